/*
 * Lists the fee slips of one kind, newest first, and opens frmJiaoFei to add, edit or view them.
 * The constructor supplies the kind and its approval workflows: the default is the handling fee
 * with two workflows, and subclasses pass other kinds. The selected workflow is passed to each
 * slip that is opened, and the grid reloads after every dialog closes and after every deletion.
 */
using System;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.StaticReport;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmJiaoFeiList
    /// 功能介绍 手续费缴费信息；咨询费、服务费、担保费的缴费列表（frmZXJiaoFeiList、frmFuWuJiaoFeiList、
    /// frmDBJiaoFeiList）由它派生，只是缴费项目和缴费审批流程不同
    /// </summary>
    public partial class frmJiaoFeiList : Form
    {
        /// <summary>
        /// Fee kind used as the parameter of the grid query.
        /// </summary>
        private string kind;

        public frmJiaoFeiList()
            : this("手续费", CommDefine.Lshxfeijiaofei, CommDefine.Bshxfeijiaofei)
        {
        }

        //kind 缴费项目（tb_jiaofeiset 的项目名称），workflownames 该项目的缴费审批流程
        protected frmJiaoFeiList(string kind, params string[] workflownames)
        {
            InitializeComponent();
            this.kind = kind;
            this.Text = kind + "缴费信息";
            // At least one workflow name is required, because selecting index 0 of an empty list
            // throws. The picker and its label appear only when there is a choice, for example two
            // names.
            comboBox1_workflow.Items.AddRange(workflownames);
            comboBox1_workflow.SelectedIndex = 0;
            label1.Visible = workflownames.Length > 1;
            comboBox1_workflow.Visible = workflownames.Length > 1;
        }

        private void frmJiaoFeiList_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            DataGridViewDataBind();
        }

        private void DataGridViewDataBind()
        {
            try
            {
                // The open and delete handlers read cells by these column aliases, so renaming an
                // alias breaks them.
                string sql = "select danjuid as 单据编号,cashid as 收据号,djid as 登记编号,customerid as 客户编号,customername as 客户名称,"
                    + "rjmoney as 应缴金额,shfmoney as 实缴金额,shkprintts as 缴款日期,shoukren as 收款人,state as 状态 "
                    + "from tb_jiaofei where kind=@kind order by id desc";
                dataGridView1.DataSource = Search.Query(sql, "@kind", kind).Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //打开缴费单：未提交或审核未通过的可修改，其余查看
        private void OpenJiaoFei(string optionType, string danjuid)
        {
            frmJiaoFei frm = new frmJiaoFei();
            frm.OptionType = optionType;
            frm.Workflowname = comboBox1_workflow.Text;
            frm.textBox2_danjuid.Text = danjuid;
            frm.ShowDialog();
            // ShowDialog blocks, so the grid reloads only after the slip form closes and then
            // shows any changes.
            DataGridViewDataBind();
        }

        private void toolStripButton1_add_Click(object sender, EventArgs e)
        {
            OpenJiaoFei("Add", "");
        }

        private void toolStripButton2_open_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            string state = Convert.ToString(row.Cells["状态"].Value);
            // Empty, saved or rejected slips open for editing, and all others open view-only.
            OpenJiaoFei(state == "" || state == "保存" || state == "审核未通过" ? "Edit" : "View", Convert.ToString(row.Cells["单据编号"].Value));
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking the header opens nothing.
            if (e.RowIndex >= 0)
            {
                toolStripButton2_open_Click(sender, e);
            }
        }

        private void toolStripButton3_delete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            string state = Convert.ToString(row.Cells["状态"].Value);
            // Only empty or saved slips can be deleted; a rejected slip can still be edited but
            // cannot be deleted.
            if (state != "" && state != "保存")
            {
                MessageBox.Show("已提交审批的缴费单不能删除！");
                return;
            }
            if (MessageBox.Show("您确定要删除该缴费单吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            DbManageSql.jiaofei_delete(Convert.ToString(row.Cells["单据编号"].Value));
            DataGridViewDataBind();
        }

        private void toolStripButton4_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
