/*
 * Maintains the rate table through a grid plus an editing row, and in "Find" mode acts as a
 * picker. GetList fills the grid, using the type-filtered query in Find mode and the full table
 * otherwise, and runs again after every successful add, edit or delete. Clicking a row reloads
 * that rate by id into the input fields, and ReadInput turns those fields into a RateSet for add
 * or edit. Delete takes the id from the grid's current row instead.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 利率设置（tb_rateset）。OptionType 为 "Find" 时作为选择窗口：只列名称含 DataType（投资/融资）的利率，
    /// 双击一行把该利率交给 CurrentFormName 所指的登记窗口。
    /// </summary>
    public partial class frmRateSet : Form
    {
        /// <summary>
        /// Only the exact value "Find" turns on picker mode; any other value, null included, lists
        /// all rates and ignores double-clicks.
        /// </summary>
        public string OptionType { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// Chooses which of the two form properties below receives the picked rate; the matching
        /// property must be set before the form is shown.
        /// </summary>
        public string CurrentFormName { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }

        public frmRateSet()
        {
            InitializeComponent();
        }

        private void frmRateSet_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // A load failure is reported in a message box, and the form still opens with an empty
            // grid.
            try
            {
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void GetList()
        {
            if (OptionType == "Find")
            {
                dataGridView1.DataSource = DbManageSql.rateset_select_bytype(DataType ?? "").Tables[0].DefaultView;
            }
            else
            {
                dataGridView1.DataSource = DbManageSql.rateset_select().Tables[0].DefaultView;
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The record is fetched again by the id in the 利率编号 column rather than read from the
            // grid cells.
            RateSet rs = new Comm().GetRateSetByRateid(dataGridView1.Rows[e.RowIndex].Cells["利率编号"].Value.ToString());
            textBox1_rateid.Text = rs.Rateid;
            textBox2_ratename.Text = rs.Ratename;
            comboBox1_ratekind.Text = rs.Ratekind;
            textBox3_rate.Text = rs.Rate.ToString();
            textBox4_yuqirate.Text = rs.Yuqirate.ToString();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || OptionType != "Find")
            {
                return;
            }
            RateSet rs = new Comm().GetRateSetByRateid(dataGridView1.Rows[e.RowIndex].Cells["利率编号"].Value.ToString());
            if (CurrentFormName == "frmLenddj")
            {
                ObjfrmLenddj.ObjRateSet = rs;
            }
            else if (CurrentFormName == "frmJieKuanKH")
            {
                ObjfrmJieKuanKH.ObjRateSet = rs;
            }
            // The form also closes when CurrentFormName matches neither name, and then no rate is
            // handed over.
            this.Close();
        }

        /// <summary>
        /// 读出输入的利率；有缺项或利率不是数字时提示并返回 null。
        /// </summary>
        private RateSet ReadInput()
        {
            RateSet rs = new RateSet();
            rs.Rateid = textBox1_rateid.Text.Trim();
            rs.Ratename = textBox2_ratename.Text.Trim();
            rs.Ratekind = comboBox1_ratekind.Text.Trim();
            if (rs.Rateid == "" || rs.Ratename == "" || rs.Ratekind == "")
            {
                MessageBox.Show("利率编号、利率名称和利率类别不能为空！");
                return null;
            }
            double rate, yuqirate;
            // Short-circuiting skips the overdue rate once the loan rate fails, and either way
            // only one message is shown; "1.5" parses to 1.5, while "abc" is rejected.
            if (!double.TryParse(textBox3_rate.Text.Trim(), out rate) || !double.TryParse(textBox4_yuqirate.Text.Trim(), out yuqirate))
            {
                MessageBox.Show("借款利率和逾期利率必须是数字！");
                return null;
            }
            rs.Rate = rate;
            rs.Yuqirate = yuqirate;
            return rs;
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            RateSet rs = ReadInput();
            if (rs == null)
            {
                return;
            }
            // Only adding checks for a duplicate name; editing saves the name without this check.
            if (!IdOptions.RatesetnameValidate(rs.Ratename))
            {
                MessageBox.Show("该利率名称已经存在！");
                return;
            }
            try
            {
                DbManageSql.rateset_add(rs.Rateid, rs.Ratename, rs.Rate, rs.Yuqirate, rs.Ratekind);
                // The grid reloads only after a successful insert, so a failed insert leaves it
                // unchanged.
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            RateSet rs = ReadInput();
            if (rs == null)
            {
                return;
            }
            try
            {
                DbManageSql.rateset_update(rs.Rateid, rs.Ratename, rs.Rate, rs.Yuqirate, rs.Ratekind);
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            // Delete acts on the highlighted grid row, not on the id in the input fields, so
            // editing those fields does not change which rate is removed.
            string rateid = dataGridView1.CurrentRow.Cells["利率编号"].Value.ToString();
            if (MessageBox.Show("您确定要删除利率[" + rateid + "]吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DbManageSql.rateset_delete(rateid);
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
