using System;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem
{
    /// <summary>
    /// 窗体名称 frmapply
    /// 功能介绍 我的申请：我提交审批的项目、状态及当前审批环节，可查看或撤消送审
    /// </summary>
    public partial class frmapply : Form
    {
        public frmapply()
        {
            InitializeComponent();
        }

        private void frmapply_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            DataBind();
        }

        private void DataBind()
        {
            try
            {
                string sql = "select wf_xm.xmid as 项目编号,wf_xm.infoid as 信息编号,wf_xm.tablename as 数据库表,wf_xm.workflowname as 审批流程,"
                    + "wf_xm.applytime as 申请时间,wf_xm.xmstate as 状态,wf_task.taskid as 任务编号,wf_task.stepmenid as 当前审批角色 "
                    + "from wf_xm left join wf_task on wf_task.xmid=wf_xm.xmid where wf_xm.applyerxm=@xm order by wf_xm.applytime desc";
                dataGridView1.DataSource = Search.Query(sql, "@xm", frmMain.TrueName ?? "").Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_view_Click(object sender, EventArgs e)
        {
            frmshenhe.OpenTask(dataGridView1.CurrentRow, "View", this);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                button1_view_Click(sender, e);
            }
        }

        //撤消送审：还没有人处理（状态为“申请”）的项目才能撤消
        private void button3_cancel_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            if (Convert.ToString(row.Cells["状态"].Value) != "申请")
            {
                MessageBox.Show("该申请已经在处理中，不能撤消！");
                return;
            }
            if (MessageBox.Show("您确定要撤消该送审吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            workflowctrl wfc = new workflowctrl();
            wfc.apply_delete(Convert.ToString(row.Cells["项目编号"].Value), Convert.ToString(row.Cells["数据库表"].Value), Convert.ToString(row.Cells["信息编号"].Value));
            DataBind();
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
