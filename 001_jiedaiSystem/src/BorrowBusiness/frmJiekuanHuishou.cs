/*
 * Collects one repayment period of a chosen loan. The list form opened by the select button sets
 * ObjJieKuanKH, which fills the read-only header boxes and binds the plan and history grids. The
 * collect button checks that a loan, a plan row, a payment method and a numeric penalty are
 * present. It then reads principal and interest from the row, writes a collection record, writes a
 * voucher under the same serial and rebinds both grids. The loan must be set before collecting.
 */
using System;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 借款回收：选择到期的借款，按还款计划逐期回收；回收记入 tb_borrowhuishou 并标记该期已还，
    /// 现金回收另记现金单据，其他支付方式记银行单据。
    /// </summary>
    public partial class frmJiekuanHuishou : Form
    {
        /// <summary>
        /// Null until the setter runs; the collect handler rejects the click while it is null.
        /// </summary>
        private JieKuanKH myJieKuanKH;

        public frmJiekuanHuishou()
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
                // The borrower name shown here is also passed as the payer on the voucher.
                textBox2_jkren.Text = new Comm().GetCustomer(value.Csjieruid).Customername;
                textBox3_borrowsum.Text = value.Borrowsum.ToString();
                textBox4_enddate.Text = Convert.ToDateTime(value.Enddate).ToString("yyyy-MM-dd");
                // Rebinding here makes the plan rows match the newly set loan before any
                // collection.
                DataGridViewDataBind();
            }
        }

        private void frmJiekuanHuishou_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Fills the method list that the collect handler checks for emptiness and for the cash
            // keyword.
            Comm.GetPaidWay(comboBox1_paidway);
        }

        //还款计划与回收记录
        void DataGridViewDataBind()
        {
            dataGridView1.DataSource = DbManageSql.borrowbackplan_select(myJieKuanKH.Borrowhtid).Tables[0].DefaultView;
            dataGridView2.DataSource = DbManageSql.borrowback_select(myJieKuanKH.Borrowhtid).Tables[0].DefaultView;
        }

        //选择借款
        private void button1_select_Click(object sender, EventArgs e)
        {
            frmJieKuanKHList frm = new frmJieKuanKHList();
            frm.OptionType = "Find";
            frm.LoadDataType = "JiekuanHuishou";
            frm.CurrentFormName = "frmJiekuanHuishou";
            // Gives the list form this instance so it can set ObjJieKuanKH; ShowDialog blocks
            // until the list closes.
            frm.ObjfrmJiekuanHuishou = this;
            frm.ShowDialog();
        }

        //回收所选的一期
        private void button2_huishou_Click(object sender, EventArgs e)
        {
            if (myJieKuanKH == null)
            {
                MessageBox.Show("请先选择借款！");
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                MessageBox.Show("请选择需要回收的期次！");
                return;
            }
            // Cell 8 is compared with "是" so that a period already marked repaid is refused.
            if (row.Cells[8].Value.ToString() == "是")
            {
                MessageBox.Show("该期已经归还！");
                return;
            }
            if (comboBox1_paidway.Text == "")
            {
                MessageBox.Show("支付方式不能为空！");
                return;
            }
            double weiyue;
            // The designer presets the penalty to "0"; blank or non-numeric text stops here.
            if (!double.TryParse(textBox5_weiyue.Text.Trim(), out weiyue))
            {
                MessageBox.Show("违约金必须是数字！");
                return;
            }
            try
            {
                string htid = myJieKuanKH.Borrowhtid;
                double benjin = Convert.ToDouble(row.Cells[3].Value);
                double lixi = Convert.ToDouble(row.Cells[4].Value);
                // Example: principal 1000, interest 50 and penalty 20 give 1070. The tax on the
                // next line uses interest alone.
                double heji = benjin + lixi + weiyue;
                double suodeshui = frmRateCalcDo.GetSuodeshui(lixi);
                // The same serial is written to the collection record and to the voucher.
                string lshid = "S" + new CommDefine().strDateTimeNow;
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string remark = textBox6_remark.Text.Trim();
                int i = DbManageSql.borrowhuishou_add("Borrow", lshid, htid, Convert.ToInt32(row.Cells[0].Value), benjin, heji, lixi, weiyue,
                    now, frmMain.TrueName, remark, "正常还款", suodeshui, "Normal", comboBox1_paidway.Text, "", myJieKuanKH.Caozuoren ?? "", "");
                // A voucher is written only when the insert reports a positive count.
                if (i > 0)
                {
                    // Any method text containing "现金" gets a cash voucher. Every other method gets
                    // a bank voucher built from the bank and account boxes.
                    if (comboBox1_paidway.Text.Contains("现金"))
                        DbManageSql.borrowhshcash_add(htid, lshid, heji, "人民币", textBox2_jkren.Text, frmMain.TrueName, now, "", remark, frmMain.TrueName, now);
                    else
                        DbManageSql.borrowhshbank_add(htid, lshid, comboBox1_paidway.Text, textBox7_bankname.Text.Trim(), textBox2_jkren.Text, textBox8_zhhid.Text.Trim(),
                            now, "人民币", heji, 0, "", remark, frmMain.TrueName, now);
                    MessageBox.Show("回收成功！");
                    DataGridViewDataBind();
                }
                else
                {
                    MessageBox.Show("回收失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("回收失败！");
                // The exception detail is shown only when debug mode is on.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
