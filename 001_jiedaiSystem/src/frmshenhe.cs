/*
 * Lists the audit tasks for the current user in two grids: pending tasks on the first tab and
 * handled ones on the second. It also opens the business form of a selected row. Load, search and
 * RefreshCaller all run the same steps in the same order: bind the pending grid, bind the handled
 * grid, then run the tab handler. The tab handler reads the grids' row counts into the label, so
 * it must come last. Both binders pass their rows through KeyFilter, using the field chosen in
 * comboBox1_key and the trimmed search text. The static helpers are shared with the business
 * forms: OpenTask opens a task row, the Shenpi overloads confirm and run an audit step, and
 * RefreshCaller reloads whichever window did the opening.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem
{
    /// <summary>
    /// 窗体名称 frmshenhe
    /// 功能介绍 业务审核：交给我（我的系统角色或姓名）的待审核任务，以及已审核的任务
    /// </summary>
    public partial class frmshenhe : Form
    {
        /// <summary>
        /// Main window whose pending count MyRefresh updates; it stays null unless ObjfrmMain is
        /// set, and MyRefresh then does nothing.
        /// </summary>
        private frmMain myfrmMain = null;

        public frmshenhe()
        {
            InitializeComponent();
        }

        public frmMain ObjfrmMain
        {
            set { myfrmMain = value; }
        }

        private void frmshenhe_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Selecting the first search field gives the combo a value before binding; the empty
            // key and value passed below leave both grids unfiltered.
            comboBox1_key.SelectedIndex = 0;
            databind_tasktome_no("", "");
            databind_tasktome_ok("", "");
            tabControl1_SelectedIndexChanged(sender, e);
        }

        //刷新主窗口的待审核数
        public void MyRefresh()
        {
            if (myfrmMain != null)
            {
                myfrmMain.Getworkflowinfo();
            }
        }

        //待审核任务
        public void databind_tasktome_no(string key, string value)
        {
            try
            {
                DataSet ds;
                // When Powers is exactly "系统管理员", every pending task is loaded; otherwise only
                // tasks matched by role and name are loaded, with null values passed on as empty
                // strings.
                if (frmMain.Powers == "系统管理员")
                {
                    ds = DbManageSql.task_no_select_all();
                }
                else
                {
                    ds = DbManageSql.task_no_select_byStepmenid(frmMain.Powers ?? "", frmMain.TrueName ?? "");
                }
                // ds.Tables[0] throws when the query returns no table; the catch below then leaves
                // the grid showing its earlier data.
                dataGridView1_no.DataSource = KeyFilter(ds.Tables[0], key, value);
            }
            catch (Exception ex)
            {
                // Errors are shown only when CommDefine.Debug() is true; otherwise they are
                // dropped silently.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //已审核任务：交给我的系统角色或姓名、已处理的审批记录
        public void databind_tasktome_ok(string key, string value)
        {
            try
            {
                // Workflows whose name contains '事后监管' are always left out of the handled list.
                string condition = " and wf_xm.workflowname not like '%事后监管%'";
                if (frmMain.Powers != "系统管理员")
                {
                    // Non-administrators see only history rows whose stepmenid equals @powers or
                    // @xm; this method sets no values for those parameters.
                    condition += " and (wf_taskhistory.stepmenid=@powers or wf_taskhistory.stepmenid=@xm)";
                }
                dataGridView2_ok.DataSource = KeyFilter(frmprocess.TaskHistory(condition), key, value);
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //查询字段包含查询值的记录
        private static DataView KeyFilter(DataTable table, string key, string value)
        {
            DataView view = table.DefaultView;
            // A filter is set only when key and value are both non-empty and the key names a
            // column of the table, so an unknown field shows all rows instead of failing.
            if (key != "" && value != "" && table.Columns.Contains(key))
            {
                view.RowFilter = Search.Like(key, value);
            }
            return view;
        }

        public void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is the pending list, where the button audits; any other tab is the handled
            // list, where the button only views.
            if (tabControl1.SelectedIndex == 0)
            {
                button2_open.Text = "审 核";
                label1_count.Text = "待审核业务：" + dataGridView1_no.RowCount + " 条";
            }
            else
            {
                button2_open.Text = "查 看";
                label1_count.Text = "已审核业务：" + dataGridView2_ok.RowCount + " 条";
            }
        }

        private void button1_search_Click(object sender, EventArgs e)
        {
            databind_tasktome_no(comboBox1_key.Text, textBox2_searchvalue.Text.Trim());
            databind_tasktome_ok(comboBox1_key.Text, textBox2_searchvalue.Text.Trim());
            tabControl1_SelectedIndexChanged(sender, e);
        }

        //打开任务对应的业务窗口：待审核的进行审核，已审核的查看
        private void button2_open_Click(object sender, EventArgs e)
        {
            // The open mode follows the selected tab, and the row is that grid's current row; a
            // grid with no current row passes null, which OpenTask ignores.
            if (tabControl1.SelectedIndex == 0)
            {
                OpenTask(dataGridView1_no.CurrentRow, "Shenhe", this);
            }
            else
            {
                OpenTask(dataGridView2_ok.CurrentRow, "View", this);
            }
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header gives row index -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                button2_open_Click(sender, e);
            }
        }

        private void button3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 按任务列表的一行（审批流程、数据库表、任务编号、项目编号、信息编号）打开业务窗口。
        /// </summary>
        internal static void OpenTask(DataGridViewRow row, string optionType, Form parent)
        {
            if (row == null)
            {
                return;
            }
            try
            {
                workflowctrlform wfc = new workflowctrlform();
                // The five cells are read by column name; a missing column throws and is caught
                // below, and Convert.ToString turns a DBNull cell into an empty string.
                wfc.OpenForm(Convert.ToString(row.Cells["审批流程"].Value), Convert.ToString(row.Cells["数据库表"].Value),
                    Convert.ToString(row.Cells["任务编号"].Value), Convert.ToString(row.Cells["项目编号"].Value),
                    Convert.ToString(row.Cells["信息编号"].Value), optionType, parent);
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 检查审核结果和意见，确认后执行审核（shenpi 返回大于 0 为成功），并提示结果。
        /// </summary>
        internal static bool Shenpi(string action, ComboBox result, TextBox advice, Func<int> shenpi)
        {
            // Both the result and the trimmed advice must be filled before the confirmation; each
            // failure shows its own message and returns false without calling shenpi.
            if (result.Text == "")
            {
                MessageBox.Show(action + "结果不能为空！");
                return false;
            }
            if (advice.Text.Trim() == "")
            {
                MessageBox.Show(action + "意见不能为空！");
                return false;
            }
            return Shenpi(action, shenpi);
        }

        /// <summary>
        /// 确认后执行审核（shenpi 返回大于 0 为成功），并提示结果；放款、复核这类不填结果和意见的操作直接用它。
        /// </summary>
        internal static bool Shenpi(string action, Func<int> shenpi)
        {
            // Cancel returns false without running shenpi or showing a result.
            if (MessageBox.Show("您确定要进行" + action + "吗?" + action + "后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return false;
            }
            // Only a positive return counts as success: 1 shows "成功！", while 0 or -1 shows "失败！".
            // Exceptions from shenpi are not caught here.
            bool ok = shenpi() > 0;
            MessageBox.Show(action + (ok ? "成功！" : "失败！"));
            return ok;
        }

        /// <summary>
        /// 审核完成后刷新打开该业务的桌面或业务审核窗口。
        /// </summary>
        internal static void RefreshCaller(jiedaiSystem.Menu.frmdesk desk, frmshenhe shenhe)
        {
            // The desk takes precedence when both are given; when both are null, nothing is
            // refreshed.
            if (desk != null)
            {
                desk.刷新ToolStripMenuItem_Click(null, EventArgs.Empty);
            }
            else if (shenhe != null)
            {
                shenhe.MyRefresh();
                // Rebinding with the form's own search field and text keeps the user's current
                // filter after the reload.
                shenhe.databind_tasktome_no(shenhe.comboBox1_key.Text, shenhe.textBox2_searchvalue.Text.Trim());
                shenhe.databind_tasktome_ok(shenhe.comboBox1_key.Text, shenhe.textBox2_searchvalue.Text.Trim());
                shenhe.tabControl1_SelectedIndexChanged(null, EventArgs.Empty);
            }
        }
    }
}
