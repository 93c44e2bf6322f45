/*
 * Shared base for the report, warning and supervision list windows. A subclass overrides LoadData,
 * and on Load the base binds the first table of that DataSet to the grid through its DefaultView
 * and fills the search-field box with its column names. Search, refresh, view and double-click all
 * work on that bound view, so DataGridViewDataBind must have run first. A row opens in the task
 * window when the grid has a 信息编号 column; otherwise it opens in the lend or borrow registration
 * window, chosen from the 类别 column or from IsLend.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommFunctions;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.LendBusiness;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 窗体名称 frmlistbase
    /// 功能介绍 统计、预警、监管列表的共用部分：数据格、查询框、查看 / 刷新 / 关闭，
    /// 各列表只给出自己的数据（LoadData）
    /// </summary>
    public partial class frmlistbase : Form
    {
        /// <summary>
        /// Set by the caller through OptionType; IsLend also counts the value "Lend" here as the
        /// lend side.
        /// </summary>
        protected string strOptionType = "";
        /// <summary>
        /// Set through LoadDataType; together with strOptionType it decides IsLend, and either one
        /// being "Lend" is enough.
        /// </summary>
        protected string loadDataType = "";

        public frmlistbase()
        {
            InitializeComponent();
        }

        public string OptionType
        {
            get { return strOptionType; }
            set { strOptionType = value; }
        }

        public string LoadDataType
        {
            get { return loadDataType; }
            set { loadDataType = value; }
        }

        /// <summary>
        /// 融资一方（LoadDataType 或 OptionType 为 Lend）
        /// </summary>
        protected bool IsLend
        {
            get { return loadDataType == "Lend" || strOptionType == "Lend"; }
        }

        protected string Leibie
        {
            get { return IsLend ? CommDef.Lend() : CommDef.Borrow(); }
        }

        /// <summary>
        /// 列表的数据
        /// </summary>
        protected virtual DataSet LoadData()
        {
            // The default yields a DataSet with no tables, which DataGridViewDataBind turns into
            // an empty grid; each list overrides this.
            return new DataSet();
        }

        /// <summary>
        /// 事后监管任务的审批角色条件（系统管理员看全部），与 workflowctrlform.getjianguan_no_num 相同；参数 @powers、@truename
        /// </summary>
        protected static string RoleFilter()
        {
            // A query that appends this filter must supply @powers and @truename. The system
            // administrator gets an empty string and so sees every task.
            return frmMain.Powers == "系统管理员" ? "" : " and (审批角色=@powers or 审批角色=@truename) ";
        }

        /// <summary>
        /// 事后监管任务的列
        /// </summary>
        protected const string TaskCols = "任务编号,项目编号,信息编号,数据库表,审批流程,审批角色,申请人,申请时间,处理状态";

        /// <summary>
        /// 事后监管任务及其最近监管日期，每个任务一行：head 加在各列之前，where 为条件，其后接审批角色条件
        /// </summary>
        protected static string TaskSql(string head, string where)
        {
            // head is pasted straight before the column list, so a non-empty head must end in a
            // comma. The role filter starts with " and", so where must be a complete condition.
            // Example: TaskSql("", "X") builds "select 任务编号,…,处理状态,max(jianguantime) as 最近监管日期
            // from … where X", then the role filter, then "group by" the same nine columns. The
            // left join keeps tasks with no tb_bsjianguan row, whose 最近监管日期 is then null, and
            // grouping folds several supervision rows into one row per task.
            return "select " + head + TaskCols + ",max(jianguantime) as 最近监管日期 from view_tasktome_no left join tb_bsjianguan "
                + "on view_tasktome_no.信息编号=tb_bsjianguan.djid where " + where + RoleFilter() + " group by " + TaskCols;
        }

        //绑定数据到DataGridView
        public void DataGridViewDataBind()
        {
            try
            {
                DataSet ds = LoadData();
                // With no table there is nothing to show, so the grid is cleared; the search
                // handler then finds no DataView and does nothing.
                if (ds.Tables.Count == 0)
                {
                    dataGridView1.DataSource = null;
                    return;
                }
                // Binding the DefaultView rather than the table lets the search handler cast
                // DataSource back to DataView and set RowFilter on it.
                dataGridView1.DataSource = ds.Tables[0].DefaultView;
                // The field list is filled only the first time, so a refresh adds no duplicate
                // names; columns that appear in a later load are not added.
                if (toolStripComboBox1_key.Items.Count == 0)
                {
                    foreach (DataColumn col in ds.Tables[0].Columns)
                    {
                        toolStripComboBox1_key.Items.Add(col.ColumnName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only in debug mode; otherwise they are swallowed and the grid
                // keeps what it had.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void frmlistbase_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            DataGridViewDataBind();
        }

        //查询：在当前数据中按所选查询项筛选
        private void toolStripButton1_search_Click(object sender, EventArgs e)
        {
            // DataSource is null when LoadData returned no table, so there is nothing to filter.
            DataView dv = dataGridView1.DataSource as DataView;
            if (dv == null)
            {
                return;
            }
            string keyvalue = toolStripTextBox1_keyvalue.Text.Trim();
            // An empty field or value removes the filter and shows all rows again.
            if (toolStripComboBox1_key.Text == "" || keyvalue == "")
            {
                dv.RowFilter = "";
                return;
            }
            dv.RowFilter = Search.Like(toolStripComboBox1_key.Text, keyvalue);
        }

        private void toolStripTextBox1_keyvalue_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the value box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                toolStripButton1_search_Click(sender, e);
            }
        }

        //查看所选行的业务登记信息
        private void toolStripButton2_view_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有数据可以查看！");
                return;
            }
            OpenRow(dataGridView1.CurrentRow);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and opens nothing.
            if (e.RowIndex >= 0)
            {
                toolStripButton2_view_Click(sender, e);
            }
        }

        /// <summary>
        /// 打开一行的业务：事后监管任务见下；有“类别”列时按它分投资 / 融资，流水号取“登记流水号”列，没有时取第一列
        /// </summary>
        private void OpenRow(DataGridViewRow row)
        {
            //事后监管任务：如业务审核一样按任务打开，业务在事后监管阶段（终止、监管确认）
            if (dataGridView1.Columns.Contains("信息编号"))
            {
                // Task lists carry 信息编号 from TaskCols, so its presence marks a supervision task
                // list, whose rows open through frmshenhe.OpenTask instead of the registration
                // windows.
                frmshenhe.OpenTask(row, "Shenhe", this);
                return;
            }
            // A 类别 column decides lend or borrow per row by matching its text against
            // CommDef.Lend(); without that column the whole list follows IsLend.
            bool lend = dataGridView1.Columns.Contains("类别") ? Convert.ToString(row.Cells["类别"].Value) == CommDef.Lend() : IsLend;
            // Without a 登记流水号 column the first column is taken as the serial number, so such lists
            // must put the number first.
            string htid = Convert.ToString(row.Cells[dataGridView1.Columns.Contains("登记流水号") ? "登记流水号" : dataGridView1.Columns[0].Name].Value);
            OpenInfo(lend, htid);
        }

        private void OpenInfo(bool lend, string htid)
        {
            // Both windows open modally, so the list waits until the user closes the record.
            if (lend)
            {
                frmLenddjInfo frm = new frmLenddjInfo();
                frm.LendhtId = htid;
                frm.OptionType = "View";
                frm.ShowDialog();
            }
            else
            {
                frmJieKuanKHInfo frm = new frmJieKuanKHInfo();
                frm.BorrowhtId = htid;
                frm.Text = CommDef.Borrow() + "登记信息";
                frm.ShowDialog();
            }
        }

        private void toolStripButton3_shaxin_Click(object sender, EventArgs e)
        {
            // Reloads through LoadData. A new table's view carries no RowFilter, so an active
            // search is dropped, while the field list stays as it was.
            DataGridViewDataBind();
        }

        private void toolStripButton4_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
