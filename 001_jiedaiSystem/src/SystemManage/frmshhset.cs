/*
 * Maintains the steps of each approval workflow, where a step is a workflow name, an integer order
 * and a system role. The grid lists the existing steps. Clicking a row copies its values into the
 * edit fields and stores its id in workflowid, and update and delete act on that id. Add, update
 * and delete each write through DbManageSql, then reload the grid, and database errors are shown
 * in a message box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 审批流程设置：各审批流程的步骤（审批顺序和审批的系统角色，wf_workflow）。
    /// </summary>
    public partial class frmshhset : Form
    {
        /// <summary>
        /// Id of the row last clicked in the grid. A value of -1 means no row is selected, which
        /// blocks update and delete.
        /// </summary>
        private int workflowid = -1;

        public frmshhset()
        {
            InitializeComponent();
        }

        private void frmshhset_Load(object sender, EventArgs e)
        {
            // Names come from fixed CommDefine constants, but this combo box keeps its default
            // editable style, so whatever text is typed is what gets saved.
            comboBox1_workflowname.Items.AddRange(new string[] { CommDefine.laifangshoulishenpi, CommDefine.laifangshouli, CommDefine.csshouxin,
                CommDefine.lenddjshenpi, CommDefine.borrowkaihushenpi, CommDefine.lendfangkuan, CommDefine.borrowfangkuan,
                CommDefine.lendfangkuanfuhe, CommDefine.borrowfangkuanfuhe, CommDefine.lendjianguan, CommDefine.borrowjianguan,
                CommDefine.tiqianfukuanshenpi, CommDefine.tiqianshoukuanshenpi, CommDefine.yanqifukuanshenpi, CommDefine.yanqishoukuanshenpi,
                CommDefine.fukuanshenpi, CommDefine.shoukuanshenpi, CommDefine.fukuanfuhe, CommDefine.shoukuanfuhe, CommDefine.zixunfeijiaofei,
                CommDefine.Lshxfeijiaofei, CommDefine.Bshxfeijiaofei, CommDefine.Lfuwufeijiaofei, CommDefine.Bfuwufeijiaofei,
                CommDefine.danbaofeijiaofei });
            try
            {
                SqlDataReader dr = DbManageSql.userpower_select_dr();
                while (dr.Read())
                {
                    // Role choices are the stepmenid values of every userpower row, in the order
                    // the reader returns them.
                    comboBox2_stepmenid.Items.Add(dr["stepmenid"].ToString());
                }
                dr.Close();
                GetWorkflowList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void GetWorkflowList()
        {
            // Reset to null before binding, so the grid drops the old binding and rebinds to the
            // newly queried table.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = DbManageSql.workflow_select().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header gives RowIndex -1, which has no data row.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCellCollection cells = dataGridView1.Rows[e.RowIndex].Cells;
            // Cells are read by the header names that workflow_select returns, so renaming those
            // columns in the query breaks this lookup.
            workflowid = Convert.ToInt32(cells["编号"].Value);
            comboBox1_workflowname.Text = cells["审批流程名称"].Value.ToString();
            textBox1_stepxh.Text = cells["审批顺序"].Value.ToString();
            comboBox2_stepmenid.Text = cells["系统角色名称"].Value.ToString();
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            int stepxh;
            // All three fields are required, and the order must parse as an int: "2" passes, while
            // "2.5" or a blank fails.
            if (comboBox1_workflowname.Text.Trim() == "" || comboBox2_stepmenid.Text == "" || !int.TryParse(textBox1_stepxh.Text.Trim(), out stepxh))
            {
                MessageBox.Show("请填写审批流程、审批顺序(整数)和系统角色！");
                return;
            }
            // A false result from WorkFlowValidate is treated as an existing step, and nothing is
            // inserted.
            if (!IdOptions.WorkFlowValidate(comboBox1_workflowname.Text.Trim(), stepxh, comboBox2_stepmenid.Text))
            {
                MessageBox.Show("该审批步骤已经存在！");
                return;
            }
            try
            {
                DbManageSql.workflow_add(comboBox1_workflowname.Text.Trim(), stepxh, comboBox2_stepmenid.Text);
                GetWorkflowList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_update_Click(object sender, EventArgs e)
        {
            int stepxh;
            // Update needs only a selected row and an integer order. The name and role are sent as
            // they stand, and no existing-step check runs here.
            if (workflowid < 0 || !int.TryParse(textBox1_stepxh.Text.Trim(), out stepxh))
            {
                MessageBox.Show("请先选择要修改的审批步骤,审批顺序须为整数！");
                return;
            }
            try
            {
                DbManageSql.workflow_update(workflowid, comboBox1_workflowname.Text.Trim(), stepxh, comboBox2_stepmenid.Text);
                GetWorkflowList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_delete_Click(object sender, EventArgs e)
        {
            if (workflowid < 0)
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            if (MessageBox.Show("您确定要删除该审批步骤吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DbManageSql.workflow_delete(workflowid);
                // Reset so that a later delete or update cannot target the removed row.
                workflowid = -1;
                GetWorkflowList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
