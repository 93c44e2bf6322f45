/*
 * Survey records are loaded, filtered in memory through the table's DefaultView, and shown in the
 * grid with a row count. GetTable and BaseFilter feed DataBind, and the two radio buttons choose
 * whether the customer and business textboxes narrow the rows. The customer is picked through
 * frmCustomerManage in Find mode, which writes the id and name back into textBox1_csid and
 * textBox2_csname; the business number comes from a popup grid. Add and edit pass the textbox
 * values to the form built by DetailForm, and delete goes through DeleteRecord before rebinding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户调查列表（tb_customerdch）。“当前客户”只列 textBox1_csid 这个客户（填了业务编号时再按业务编号）的记录，“全部”列出所有记录。
    /// 新增、修改打开 frmCustomerDiaocha。信用/信誉评定列表（frmCustomerXinYlist）由本窗体派生，只换查询、详情窗体和删除。
    /// </summary>
    public partial class frmCustomerDiaochalist : Form
    {
        /// <summary>
        /// Rows come newest first by tb_customerdch.id; the left join keeps a survey row even when
        /// view_customer has no matching customer, leaving 客户名称 empty.
        /// </summary>
        private const string DchSql = "select dchid as 调查编号,djid as 业务编号,customerid as 客户编号,客户名称,mudi as 调查目的,dchren as 调查人,dchtime as 调查时间 from tb_customerdch left join view_customer on tb_customerdch.customerid=view_customer.客户编号 order by tb_customerdch.id desc";
        /// <summary>
        /// Loaded whole for the business picker; rows are narrowed to the chosen customer in
        /// memory, not in SQL.
        /// </summary>
        private const string BusinessSql = "select 流水号,类别,出借客户编号,出借客户,借款客户编号,借款客户,借款总额,借款日期,业务状态 from view_bussiness";

        public frmCustomerDiaochalist()
        {
            InitializeComponent();
        }

        #region 派生的列表换掉的部分
        /// <summary>列表数据：第 0 列为记录编号，含“客户编号”“业务编号”列。</summary>
        protected virtual DataTable GetTable()
        {
            return DbManageSql.SearchData(DchSql).Tables[0];
        }

        /// <summary>列表固定的筛选条件。</summary>
        protected virtual string BaseFilter()
        {
            // An empty string adds no condition of its own; DataBind combines whatever this
            // returns with the customer filters through Search.And.
            return "";
        }

        protected virtual Form DetailForm(string optionType, string id)
        {
            // The detail form takes the current customer, name and business number from the
            // textboxes and a reference back to this list; for Add the id passed is empty.
            frmCustomerDiaocha f = new frmCustomerDiaocha();
            f.OptionType = optionType;
            f.DCHId = id;
            f.CustomerId = textBox1_csid.Text;
            f.CustomerName = textBox2_csname.Text;
            f.DjId = textBox3_djid.Text;
            f.ObjfrmList = this;
            return f;
        }

        protected virtual int DeleteRecord(string id)
        {
            // The customerdchfjlist rows for the id are deleted first, then the record itself;
            // only the second call's count is returned and decides the message.
            DbManageSql.customerdchfjlist_delete(id);
            return DbManageSql.customerdch_delete(id);
        }
        #endregion

        private void frmCustomerDiaochalist_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // With no preset customer the list starts on the 'all' view, since there is no
            // customer to filter by.
            if (textBox1_csid.Text == "")
            {
                radioButton2_all.Checked = true;
            }
            DataBind();
        }

        public void DataBind()
        {
            try
            {
                // Each call reloads from the database, so the grid picks up changes saved
                // elsewhere; narrowing is done on the DataView.
                DataTable dt = GetTable();
                string filter = BaseFilter();
                if (radioButton1_cur.Checked)
                {
                    filter = Search.And(filter, Search.Equal("客户编号", textBox1_csid.Text));
                    // Example: in 'current' mode with customer C1 and an empty business number,
                    // every survey of C1 is listed; filling in a business number narrows it to
                    // C1's surveys for that business.
                    if (textBox3_djid.Text != "")
                    {
                        filter = Search.And(filter, Search.Equal("业务编号", textBox3_djid.Text));
                    }
                }
                dt.DefaultView.RowFilter = filter;
                dataGridView1.DataSource = dt.DefaultView;
                label4_count.Text = "当前记录 " + dt.DefaultView.Count + " 条";
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataBind();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button losing its check, so acting only on the
            // checked one binds once per switch; the Visible test skips binding while the form is
            // not on screen, since Load binds on its own.
            if (((RadioButton)sender).Checked && this.Visible)
            {
                DataBind();
            }
        }

        //选择客户
        private void button1_csid_Click(object sender, EventArgs e)
        {
            frmCustomerManage f = new frmCustomerManage();
            f.OptionType = "Find";
            f.CurrentFormName = "frmCustomerList";
            f.ObjfrmCustomerList = this;
            f.ShowDialog();
            // Runs even if the picker was closed without a choice; the business number is cleared
            // because it belonged to the earlier customer.
            textBox3_djid.Text = "";
            radioButton1_cur.Checked = true;
            DataBind();
        }

        //选择该客户的业务
        private void button2_djid_Click(object sender, EventArgs e)
        {
            if (textBox1_csid.Text == "")
            {
                MessageBox.Show("请先选择客户！");
                return;
            }
            try
            {
                DataTable dt = DbManageSql.SearchData(BusinessSql).Tables[0];
                // Keeps businesses in which the customer is either the lender or the borrower.
                dt.DefaultView.RowFilter = Search.Equal("出借客户编号", textBox1_csid.Text) + " or " + Search.Equal("借款客户编号", textBox1_csid.Text);
                Form f = new Form();
                f.Text = "选择业务 - " + textBox2_csname.Text;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Size = new System.Drawing.Size(640, 360);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DataSource = dt.DefaultView;
                grid.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs a)
                {
                    // RowIndex is -1 for the header row; column 0 is 流水号, written back as the
                    // business number.
                    if (a.RowIndex < 0) return;
                    textBox3_djid.Text = grid.Rows[a.RowIndex].Cells[0].Value.ToString();
                    f.Close();
                };
                f.Controls.Add(grid);
                f.ShowDialog();
                // Rebinds after the picker closes, whether or not a row was chosen.
                DataBind();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private string CurrentId()
        {
            if (dataGridView1.CurrentRow == null)
            {
                return "";
            }
            // Column 0 holds the record id, as GetTable requires.
            return dataGridView1.CurrentRow.Cells[0].Value.ToString();
        }

        private void button3_add_Click(object sender, EventArgs e)
        {
            if (textBox1_csid.Text == "")
            {
                MessageBox.Show("请先选择客户！");
                return;
            }
            DetailForm("Add", "").ShowDialog();
        }

        private void button4_edit_Click(object sender, EventArgs e)
        {
            string id = CurrentId();
            if (id == "")
            {
                MessageBox.Show("请选择需要修改的行！");
                return;
            }
            DetailForm("Edit", id).ShowDialog();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks are ignored; a row double-click edits the current row.
            if (e.RowIndex >= 0)
            {
                button4_edit_Click(sender, e);
            }
        }

        private void button5_delete_Click(object sender, EventArgs e)
        {
            string id = CurrentId();
            if (id == "")
            {
                MessageBox.Show("请选择需要删除的行！");
                return;
            }
            DialogResult result = MessageBox.Show("您确定要删除该记录吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Only OK continues; Cancel leaves the record in place.
            if (!result.Equals(DialogResult.OK)) return;
            try
            {
                MessageBox.Show(DeleteRecord(id) > 0 ? "删除成功！" : "删除失败！");
                DataBind();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button6_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
