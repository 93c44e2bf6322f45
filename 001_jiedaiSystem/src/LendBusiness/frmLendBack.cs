/*
 * Records repayment of one plan period of a loan. Load fills the payment-way list and the operator
 * name, then binds the open loans. Clicking a loan binds its plan and repayment records, and
 * clicking a plan row prefills the amounts. The 归还 button writes one row through
 * borrowhuishou_add, and on success both the loan's grids and the loan list are rebound, which
 * clears the period box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 借款归还：选融资业务和还款计划中的一期，记录归还并标记该期已还（全部还清时业务为已结）。
    /// </summary>
    public partial class frmLendBack : Form
    {
        /// <summary>
        /// Holds the loan list; its default view carries the status filter and is the grid's data
        /// source. Each rebind replaces it.
        /// </summary>
        DataSet ds = new DataSet();

        public frmLendBack()
        {
            InitializeComponent();
        }

        private void frmLendBack_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            Comm.GetPaidWay(comboBox1_paidway);
            textBox3_caozuoren.Text = frmMain.TrueName;
            DataGridViewDataBind();
        }

        //未结清的融资业务
        public void DataGridViewDataBind()
        {
            try
            {
                ds = DbManageSql.lenddengji_select();
                // Only loans in state 登记 or 延期 are listed, so a loan whose state has changed drops
                // out on the next rebind.
                ds.Tables[0].DefaultView.RowFilter = "借款状态='登记' or 借款状态='延期'";
                dataGridView1_lend.DataSource = ds.Tables[0].DefaultView;
            }
            catch (Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }

        //还款计划和还款记录
        private void DataGridViewBackDataBind(string lendhtid)
        {
            dataGridView2_backplan.DataSource = DbManageSql.borrowbackplan_select(lendhtid).Tables[0].DefaultView;
            dataGridView3_backjilu.DataSource = DbManageSql.borrowback_select(lendhtid).Tables[0].DefaultView;
            // Clearing the period means a plan row must be clicked again before 归还 proceeds, so a
            // period from the previous loan can't carry over.
            textBox2_qihao.Text = "";
        }

        private void dataGridView1_lend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            textBox1_lendhtid.Text = dataGridView1_lend.Rows[e.RowIndex].Cells["登记流水号"].Value.ToString();
            DataGridViewBackDataBind(textBox1_lendhtid.Text);
        }

        private void dataGridView2_backplan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dataGridView2_backplan.Rows[e.RowIndex];
            // Principal and interest are prefilled from the plan row and can still be edited; the
            // penalty resets to 0 on each selection.
            textBox2_qihao.Text = row.Cells["期号"].Value.ToString();
            myNumberTextBox1_benjin.InputText = row.Cells["归还本金"].Value.ToString();
            myNumberTextBox2_lixi.InputText = row.Cells["归还利息"].Value.ToString();
            myNumberTextBox3_weiyue.InputText = "0";
        }

        //归还
        private void button1_back_Click(object sender, EventArgs e)
        {
            // Both a period and a current plan row are required, because the 是否归还 check below
            // reads that current row.
            if (textBox2_qihao.Text == "" || dataGridView2_backplan.CurrentRow == null)
            {
                MessageBox.Show("请选择需要归还的期次！");
                return;
            }
            if (dataGridView2_backplan.CurrentRow.Cells["是否归还"].Value.ToString() == "是")
            {
                MessageBox.Show("该期已经归还！");
                return;
            }
            if (comboBox1_paidway.Text == "")
            {
                MessageBox.Show("支付方式不能为空！");
                return;
            }
            try
            {
                double benjin = Convert.ToDouble(myNumberTextBox1_benjin.InputText);
                double lixi = Convert.ToDouble(myNumberTextBox2_lixi.InputText);
                double weiyue = Convert.ToDouble(myNumberTextBox3_weiyue.InputText);
                // The tax is computed from the interest alone.
                double suodeshui = frmRateCalcDo.GetSuodeshui(lixi);
                CommDefine cd = new CommDefine();
                // The total paid is principal + interest + penalty, e.g. 1000 + 50 + 0 gives 1050.
                // The record id is "F" plus the current time string, and the period text is
                // converted to an int.
                int i = DbManageSql.borrowhuishou_add("Lend", "F" + cd.strDateTimeNow, textBox1_lendhtid.Text, Convert.ToInt32(textBox2_qihao.Text),
                    benjin, benjin + lixi + weiyue, lixi, weiyue, DateTime.Now.ToString(), textBox3_caozuoren.Text, textBox4_remark.Text.Trim(),
                    "正常还款", suodeshui, "Normal", comboBox1_paidway.Text, "", "", "");
                // Any count above 0 counts as success; the plan, the records and the loan list are
                // then all rebound.
                if (i > 0)
                {
                    MessageBox.Show("归还成功！");
                    DataGridViewBackDataBind(textBox1_lendhtid.Text);
                    DataGridViewDataBind();
                }
                else
                {
                    MessageBox.Show("归还失败！");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("操作错误：" + exc.Message);
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
