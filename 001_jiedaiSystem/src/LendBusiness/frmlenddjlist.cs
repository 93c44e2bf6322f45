/*
 * Lists financing registrations fetched by lenddengji_select and narrows them in memory with a
 * DataView RowFilter. That filter joins a mode filter with an optional field-and-keyword search.
 * LoadDataType and OptionType pick the mode and must be set before the form loads. The change
 * button, also reached by double-clicking a row, opens frmLendBackTiQian in the early-repayment
 * mode and frmLenddjInfo for viewing. Otherwise it opens frmLenddj for editing, but only on rows
 * in state 保存 or 审核未通过. The add and edit dialogs receive this list through Objfrmlenddjlist.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.CustomerManage;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 融资登记信息列表 (tb_lenddengji)。LoadDataType "JiekuanHuishouTiQian" 列出未到期的业务，
    /// 双击打开提前还款；OptionType "View" 只查看。
    /// </summary>
    public partial class frmlenddjlist : Form
    {
        /// <summary>
        /// Replaced by a fresh query on every search, so the grid always shows the latest database
        /// rows.
        /// </summary>
        DataSet ds = new DataSet();
        //操作类型
        private string myOptionType;
        private string myLoadDataType;

        public frmlenddjlist()
        {
            InitializeComponent();
        }

        //各种列表的行：列标题即 lenddengji_select 的列名
        private string RowFilter()
        {
            // LoadDataType is tested before OptionType, so the early-repayment filter wins when
            // both are set.
            if (myLoadDataType == "JiekuanHuishouTiQian")
            {
                // DataView date literals need #MM/dd/yyyy#, hence the invariant culture; comparing
                // against tomorrow leaves out loans whose due date is today or earlier.
                return "(借款状态='登记' or 借款状态='延期') and 截止日期>=#" + DateTime.Today.AddDays(1).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
            }
            else if (myOptionType == "View")
            {
                // An empty filter lets the view show every row.
                return "";
            }
            return "借款状态='登记'";
        }

        //绑定数据到DataGridView。
        public void DataGridViewDataBind()
        {
            // An empty field name makes SearchData skip the keyword clause, leaving only the mode
            // filter.
            SearchData("", "");
        }

        private void frmlenddjlist_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            DataGridViewDataBind();
            // Both modes hide add and delete, leaving the change button as the only action.
            if (myLoadDataType == "JiekuanHuishouTiQian" || myOptionType == "View")
            {
                button1_add.Visible = false;
                button3_delete.Visible = false;
                button2_change.Text = myOptionType == "View" ? "查看" : "提前还款";
            }
        }

        //新增融资登记
        private void button1_add_Click(object sender, EventArgs e)
        {
            frmLenddj frmF = new frmLenddj();
            frmF.OptionType = "Add";
            frmF.Objfrmlenddjlist = this;
            frmF.ShowDialog();
        }

        //修改（查看、提前还款）当前行
        private void button2_change_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择需要操作的行！");
                return;
            }
            // Cell names are the column headings returned by the query, so renaming a query column
            // breaks these lookups.
            string lendhtid = dataGridView1.CurrentRow.Cells["登记流水号"].Value.ToString();
            string state = dataGridView1.CurrentRow.Cells["状态"].Value.ToString();
            // The early-repayment mode is checked first; editing is offered only outside View mode
            // and only for the two editable states.
            if (myLoadDataType == "JiekuanHuishouTiQian")
            {
                frmLendBackTiQian frmT = new frmLendBackTiQian();
                frmT.LendhtId = lendhtid;
                frmT.ShowDialog();
                // Rebinding afterwards drops loans that no longer match the filter, for example
                // ones settled in the dialog.
                DataGridViewDataBind();
            }
            else if (myOptionType != "View" && (state == "保存" || state == "审核未通过"))
            {
                frmLenddj frmF = new frmLenddj();
                frmF.OptionType = "Edit";
                frmF.LendhtId = lendhtid;
                frmF.Objfrmlenddjlist = this;
                frmF.ShowDialog();
            }
            else
            {
                frmLenddjInfo frmI = new frmLenddjInfo();
                frmI.LendhtId = lendhtid;
                frmI.OptionType = "View";
                frmI.Text = CommDef.Lend() + "登记信息";
                frmI.ShowDialog();
            }
        }

        //删除融资登记
        private void button3_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            string lendhtid = dataGridView1.CurrentRow.Cells["登记流水号"].Value.ToString();
            if (MessageBox.Show("您确定要删除该记录吗?删除后所有与之关联的数据都将清除!", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Any positive affected-row count counts as success.
            if (DbManageSql.lenddengji_delete(lendhtid) > 0)
            {
                MessageBox.Show("删除成功！");
                // Repeats the current search so the list keeps its filter; the keyword here is not
                // trimmed, unlike the search button.
                SearchData(comboBox1_key.Text, textBox1_keyvalue.Text);
            }
            else
            {
                MessageBox.Show("删除失败！");
            }
        }

        //刷新
        private void button1_shaxin_Click(object sender, EventArgs e)
        {
            DataGridViewDataBind();
        }

        //关闭
        private void button6_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //查询
        private void button7_search_Click(object sender, EventArgs e)
        {
            // The combo box is a drop-down list, so its text is empty only when no field is
            // selected.
            if (comboBox1_key.Text == "")
            {
                MessageBox.Show("请选择需要检索的字段！");
                return;
            }
            SearchData(comboBox1_key.Text, textBox1_keyvalue.Text.Trim());
        }

        //方便用户按回车键查询
        private void textBox1_keyvalue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button7_search_Click(sender, e);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
            {
                button2_change_Click(sender, e);
            }
        }

        /// <summary>
        /// 按查询字段和关键字列出；查询字段为空时列出全部。
        /// </summary>
        public void SearchData(string strKey, string KeyValue)
        {
            try
            {
                // The mode filter is always applied, and the keyword clause is added on top of it
                // only when a field is given.
                string filter = RowFilter();
                if (strKey != "")
                {
                    filter = Search.And(filter, Search.Like(strKey, KeyValue));
                }
                ds = DbManageSql.lenddengji_select();
                ds.Tables[0].DefaultView.RowFilter = filter;
                dataGridView1.DataSource = ds.Tables[0].DefaultView;
                // The count is taken from the filtered view, not the whole table.
                toolStripStatusLabel1.Text = "当前记录 " + ds.Tables[0].DefaultView.Count.ToString() + " 条";
            }
            catch (Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }

        #region  接受按钮点击过来的窗口参数方法
        /// <summary>
        /// Write-only; the value is read only by RowFilter, Load and the change button.
        /// </summary>
        public string OptionType
        {
            set { this.myOptionType = value; }
        }
        public string LoadDataType
        {
            set { this.myLoadDataType = value; }
        }
        #endregion
    }
}
