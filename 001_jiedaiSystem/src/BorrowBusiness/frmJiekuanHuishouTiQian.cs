/*
 * Lets a user pick an unfinished borrowing through a list dialog, shows its unpaid principal, its
 * repayment plan and its past early-repayment records, then records one early repayment from the
 * entered principal and interest. The list form hands the chosen borrowing back through the
 * ObjJieKuanKH setter, which stores it and fills the grids. The repay button depends on that
 * setter having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 提前还款：选择未到期的借款，一次归还剩余本金及利息；记入 tb_tiqianhaikuan，
    /// 还款计划各期标记已还，借款结清。
    /// </summary>
    public partial class frmJiekuanHuishouTiQian : Form
    {
        /// <summary>
        /// Null until a borrowing has been chosen; the repay button checks this before doing
        /// anything else.
        /// </summary>
        private JieKuanKH myJieKuanKH;

        public frmJiekuanHuishouTiQian()
        {
            InitializeComponent();
        }

        //选择的借款（由 frmJieKuanKHList 传回）
        public JieKuanKH ObjJieKuanKH
        {
            set
            {
                myJieKuanKH = value;
                textBox1_htid.Text = value.Borrowhtid;
                // The borrower's name is looked up by customer id on every selection rather than
                // taken from the borrowing object.
                textBox2_jkren.Text = new Comm().GetCustomer(value.Csjieruid).Customername;
                textBox3_borrowsum.Text = value.Borrowsum.ToString();
                textBox4_enddate.Text = Convert.ToDateTime(value.Enddate).ToString("yyyy-MM-dd");
                // Binding runs inside the setter, so the principal box and both grids change as
                // soon as the list form assigns a borrowing.
                DataGridViewDataBind();
            }
        }

        private void frmJiekuanHuishouTiQian_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            Comm.GetPaidWay(comboBox1_paidway);
        }

        //还款计划与提前还款记录；应还本金为计划中未还各期的本金
        void DataGridViewDataBind()
        {
            DataTable plan = DbManageSql.borrowbackplan_select(myJieKuanKH.Borrowhtid).Tables[0];
            double benjin = 0;
            foreach (DataRow r in plan.Rows)
            {
                // Any value other than exactly "是" counts as unpaid, including an empty cell; e.g.
                // three periods marked 是, 否, 否 with principal 1000 each give benjin 2000.
                if (r["是否归还"].ToString() != "是") benjin += Convert.ToDouble(r["归还本金"]);
            }
            textBox5_benjin.Text = benjin.ToString();
            dataGridView1.DataSource = plan.DefaultView;
            DataTable jilu = new DataTable();
            // The early-repayment records come as a data reader and are copied into a DataTable so
            // the grid can bind to them.
            jilu.Load(DbManageSql.tiqianhaikuan_select_dr(myJieKuanKH.Borrowhtid));
            dataGridView2.DataSource = jilu.DefaultView;
        }

        //选择借款
        private void button1_select_Click(object sender, EventArgs e)
        {
            frmJieKuanKHList frm = new frmJieKuanKHList();
            frm.OptionType = "Find";
            frm.LoadDataType = "JiekuanHuishouTiQian";
            frm.CurrentFormName = "frmJiekuanHuishouTiQian";
            frm.ObjfrmJiekuanHuishouTiQian = this;
            frm.ShowDialog();
        }

        //提前还款
        private void button2_tiqian_Click(object sender, EventArgs e)
        {
            if (myJieKuanKH == null)
            {
                MessageBox.Show("请先选择借款！");
                return;
            }
            if (comboBox1_paidway.Text == "")
            {
                MessageBox.Show("支付方式不能为空！");
                return;
            }
            double benjin, lixi;
            // The principal is read back from the text box at click time, not re-summed, and an
            // empty interest box fails the parse.
            if (!double.TryParse(textBox5_benjin.Text.Trim(), out benjin) || !double.TryParse(textBox6_lixi.Text.Trim(), out lixi))
            {
                MessageBox.Show("本金、利息必须是数字！");
                return;
            }
            // The total is passed as principal plus interest, e.g. 2000 + 150 = 2150, dated today
            // as yyyy-MM-dd and signed with the logged-in user's name.
            int i = DbManageSql.tiqianhaikuan_add("borrow", myJieKuanKH.Borrowhtid, comboBox1_paidway.Text, benjin, lixi, benjin + lixi,
                DateTime.Now.ToString("yyyy-MM-dd"), frmMain.TrueName, textBox7_remark.Text.Trim());
            if (i > 0)
            {
                MessageBox.Show("提前还款成功！");
                // Rebinding reloads the plan, the principal and the records so the screen shows
                // what the store now holds.
                DataGridViewDataBind();
            }
            else
            {
                MessageBox.Show("提前还款失败！");
            }
        }

        private void button3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
