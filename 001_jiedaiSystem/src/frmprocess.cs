/*
 * Lists the approval steps the current user handled, newest first, and opens the selected one
 * through frmshenhe.OpenTask in View mode. TaskHistory takes its filter as a condition string, so
 * the same joined query can serve other filters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem
{
    /// <summary>
    /// 窗体名称 frmprocess
    /// 功能介绍 已办事项：我处理过的审批记录，可打开对应业务查看
    /// </summary>
    public partial class frmprocess : Form
    {
        public frmprocess()
        {
            InitializeComponent();
        }

        private void frmprocess_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                // @xm is bound to the current user's name, so only steps that user handled appear.
                // If the query fails, the grid stays empty.
                dataGridView1.DataSource = TaskHistory(" and wf_taskhistory.domenxm=@xm").DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 审批记录（wf_taskhistory）及其项目，condition 为附加条件，可用参数 @powers（当前系统角色）、@xm（当前用户姓名）。
        /// </summary>
        internal static DataTable TaskHistory(string condition)
        {
            // condition is appended as raw SQL after the join, so it must begin with " and". The
            // Chinese aliases become the grid's column headers.
            string sql = "select wf_taskhistory.taskid as 任务编号,wf_taskhistory.xmid as 项目编号,wf_xm.infoid as 信息编号,wf_xm.tablename as 数据库表,"
                + "wf_xm.workflowname as 审批流程,wf_taskhistory.stepxh as 审批顺序,wf_xm.applyerxm as 申请人,wf_xm.applytime as 申请时间,"
                + "wf_taskhistory.result as 处理结果,wf_taskhistory.remark as 处理意见,wf_taskhistory.domenxm as 处理人,wf_taskhistory.dotime as 处理时间,"
                + "wf_xm.xmstate as 项目状态 from wf_taskhistory,wf_xm where wf_taskhistory.xmid=wf_xm.xmid" + condition
                + " order by wf_taskhistory.dotime desc";
            // Both parameters are always supplied, with null values sent as empty strings, so a
            // condition may use either or neither.
            return Search.Query(sql, "@powers", frmMain.Powers ?? "", "@xm", frmMain.TrueName ?? "").Tables[0];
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

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
