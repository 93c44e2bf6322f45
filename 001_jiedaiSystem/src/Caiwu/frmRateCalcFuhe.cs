/*
 * Shows one installment of a repayment plan together with the repayment records already executed
 * for it, and lets the user record a review result through the shared approval routine.
 * BorrowhtId, Qihao, Taskid and WorkFlowName must be set before the form loads. Qihao must be a
 * whole number, because the queries and the workflow call convert it to int. OptionType only
 * changes the title.
 */
using System;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmRateCalcFuhe
    /// 功能介绍 付款复核 / 收款复核：核对一期已执行的还款记录
    /// </summary>
    public partial class frmRateCalcFuhe : Form
    {
        public string Taskid { get; set; }
        public string BorrowhtId { get; set; }
        public string Qihao { get; set; }
        //Lend 付款复核，Borrow 收款复核
        public string OptionType { get; set; }
        public string WorkFlowName { get; set; }

        public frmRateCalcFuhe()
        {
            InitializeComponent();
        }

        private void frmRateCalcFuhe_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Any OptionType other than "Lend", including null, gives the 收款复核 title.
            this.Text = (OptionType == "Lend" ? "付款复核 - " : "收款复核 - ") + BorrowhtId;
            ShowRecords();
        }

        //该期还款计划及其还款记录
        private void ShowRecords()
        {
            frmRateCalcShenhe.ShowPlan(label1_info, dataGridView1, BorrowhtId, Qihao);
            try
            {
                // Rows come from tb_borrowhuishou for the same htid and installment number as the
                // plan grid; a non-numeric Qihao throws inside Query and is caught here.
                dataGridView2.DataSource = frmRateCalcShenhe.Query("select lshid as 还款流水号,guihaidate as 归还日期,guihaibenjin as 归还本金,"
                    + "borrowlixi as 归还利息,yuqilixi as 违约金,hejibenxi as 合计,suodeshui as 所得税,paidway as 支付方式,caozuoren as 操作员 "
                    + "from tb_borrowhuishou where htid=@htid and qihao=@qihao", BorrowhtId, Qihao).DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_fuhe_Click(object sender, EventArgs e)
        {
            // The workflow call is handed over as a delegate, so its arguments, such as the record
            // key BorrowhtId|Qihao (for example HT01|3), are built only when Shenpi invokes it.
            if (frmshenhe.Shenpi("复核", comboBox1_result, textBox1_advice, () => new workflowctrlform().shenpi(comboBox1_result.Text, Taskid, "tb_borrowbackplan",
                BorrowhtId + "|" + Qihao, "htid", BorrowhtId, "qihao", Convert.ToInt32(Qihao), frmMain.TrueName, textBox1_advice.Text.Trim(), WorkFlowName)))
            {
                // After a successful review the button stays disabled, so the same step cannot be
                // submitted twice from this window, and both grids reload to show the new state.
                button1_fuhe.Enabled = false;
                ShowRecords();
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
