/*
 * Lists visit registrations loaded through DbManageSql.laifangdj_select and filtered in memory
 * through the table's DefaultView. The user can add, edit or delete rows; add and edit open
 * frmLaiFang as a modal dialog. OptionType picks the mode: "Find" hides delete, shows select, and
 * makes a double-click select instead of edit. Selecting hands the current visit number to the
 * customer form named by CurFormName, through ObjfrmCustomerCom or ObjfrmCustomer, so the caller
 * must set the matching property. Every button reads the selected number through CurrentLfdjId,
 * where an empty string means there is no current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户来访：来访登记列表，新增、修改打开 frmLaiFang。Find 模式下双击一行（或按“选择”），
    /// 把该来访登记交回客户档案窗体（CurFormName：frmCustomer 或 frmCustomerCom）。
    /// </summary>
    public partial class frmLaiFangManage : Form
    {
        /// <summary>
        /// Only the value "Find" is checked here; any other value, including null, gives the
        /// add/edit/delete mode.
        /// </summary>
        public string OptionType { get; set; }
        /// <summary>
        /// Any value other than "frmCustomerCom" or "frmCustomer" makes selecting just close the
        /// form without passing anything back.
        /// </summary>
        public string CurFormName { get; set; }
        public frmCustomer ObjfrmCustomer { get; set; }
        public frmCustomerCom ObjfrmCustomerCom { get; set; }

        public frmLaiFangManage()
        {
            InitializeComponent();
        }

        private void frmLaiFangManage_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            if (OptionType == "Find")
            {
                button3_delete.Visible = false;
                button5_select.Visible = true;
            }
            // The first load uses whatever the key combo and value box hold when the form opens.
            SearchData(comboBox1_key.Text, textBox1_keyvalue.Text);
        }

        /// <summary>
        /// 按查询字段模糊查询来访登记；值为空时列出全部。
        /// </summary>
        public void SearchData(string key, string value)
        {
            try
            {
                // Each search reloads the whole table from the database and then filters it
                // locally.
                DataTable dt = DbManageSql.laifangdj_select().Tables[0];
                dt.DefaultView.RowFilter = Search.KeyFilter(dt, key, value, null);
                dataGridView1.DataSource = dt.DefaultView;
                // The count comes from the view, so it shows the filtered number of rows, not the
                // table size.
                label2_count.Text = "当前记录 " + dt.DefaultView.Count + " 条";
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source.
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button7_search_Click(object sender, EventArgs e)
        {
            SearchData(comboBox1_key.Text, textBox1_keyvalue.Text);
        }

        private void textBox1_keyvalue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchData(comboBox1_key.Text, textBox1_keyvalue.Text);
            }
        }

        private void button4_refresh_Click(object sender, EventArgs e)
        {
            // The box is cleared first so the shown text matches the unfiltered list.
            textBox1_keyvalue.Text = "";
            SearchData(comboBox1_key.Text, "");
        }

        private void button6_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string CurrentLfdjId()
        {
            if (dataGridView1.CurrentRow == null)
            {
                return "";
            }
            // Finds the cell by its column name, so the grid must keep a column called 来访登记号.
            return dataGridView1.CurrentRow.Cells["来访登记号"].Value.ToString();
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            frmLaiFang f = new frmLaiFang();
            f.OptionType = "Add";
            f.ObjfrmLaiFangManage = this;
            // The dialog is modal and gets a reference back to this list; the list is not reloaded
            // here after the dialog closes.
            f.ShowDialog();
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            string id = CurrentLfdjId();
            if (id == "")
            {
                MessageBox.Show("请选择需要修改的行！");
                return;
            }
            frmLaiFang f = new frmLaiFang();
            f.OptionType = "Edit";
            f.InfoId = id;
            f.ObjfrmLaiFangManage = this;
            f.ShowDialog();
        }

        private void button3_delete_Click(object sender, EventArgs e)
        {
            string id = CurrentLfdjId();
            if (id == "")
            {
                MessageBox.Show("请选择需要删除的行！");
                return;
            }
            DialogResult result = MessageBox.Show("您确定要删除该来访登记吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Any answer other than OK cancels the delete.
            if (!result.Equals(DialogResult.OK)) return;
            try
            {
                // A positive affected-row count counts as success; the reload keeps the current
                // filter.
                MessageBox.Show(DbManageSql.laifangdj_delete(id) > 0 ? "删除成功！" : "删除失败！");
                SearchData(comboBox1_key.Text, textBox1_keyvalue.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex < 0) return;
            if (OptionType == "Find")
            {
                button5_select_Click(sender, e);
            }
            else
            {
                button2_edit_Click(sender, e);
            }
        }

        //选择：把来访登记交回客户档案窗体
        private void button5_select_Click(object sender, EventArgs e)
        {
            string id = CurrentLfdjId();
            if (id == "")
            {
                MessageBox.Show("请选择需要的行！");
                return;
            }
            try
            {
                if (CurFormName == "frmCustomerCom")
                {
                    ObjfrmCustomerCom.LaiFangId = id;
                }
                else if (CurFormName == "frmCustomer")
                {
                    // frmCustomer 没有 LaiFangId：照 frmCustomerCom 的做法，列表里没有这条才加一行，并记下登记编号
                    DataGridView g = ObjfrmCustomer.dataGridView1_laifang;
                    bool exist = false;
                    // Stops before the grid's last row, which is the new-row entry when that grid
                    // lets users add rows.
                    for (int i = 0; i < g.RowCount - 1; i++)
                    {
                        if (g.Rows[i].Cells[0].Value.ToString() == id) exist = true;
                    }
                    if (!exist)
                    {
                        DataGridViewRow r = dataGridView1.CurrentRow;
                        // Rows.Add fills cells by position, so this order must match the column
                        // order of dataGridView1_laifang.
                        string[] cols = { "来访登记号", "业务类型", "受理状态", "客户名称", "客户类型", "客户性质", "来访原因", "登记金额", "来访日期", "来访人姓名", "来访人性别", "联系电话", "客户经理", "经办人" };
                        object[] values = new object[cols.Length];
                        for (int i = 0; i < cols.Length; i++)
                        {
                            values[i] = r.Cells[cols[i]].Value.ToString();
                        }
                        // Index 8 is 来访日期 in cols, so the date is replaced by its short form,
                        // which is formatted by the current culture.
                        values[8] = Convert.ToDateTime(r.Cells["来访日期"].Value).ToShortDateString();
                        g.Rows.Add(values);
                    }
                    // The number is written even when the row was already in the list.
                    ObjfrmCustomer.textBox1_lfdjid.Text = id;
                }
                // The form closes only after success; on an exception it stays open.
                this.Close();
            }
            catch (Exception ex)
            {
                // Outside debug mode a failure is silent.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }
    }
}
