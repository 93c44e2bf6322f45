/*
 * Shows the plan row of one repayment installment and, when DoType is "Shenhe", lets the user
 * approve or reject it through the workflow; any other DoType gives a view-only form. Its static
 * ShowPlan and Query are also called by frmRateCalcFuhe, so a change to either affects both forms.
 * After a successful approval the plan reloads and the calling desk or approval list is refreshed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.StaticReport;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmRateCalcShenhe
    /// 功能介绍 还款审批：一期还款（付款/收款，正常、提前或延期）提交后的审批
    /// </summary>
    public partial class frmRateCalcShenhe : Form
    {
        public string Taskid { get; set; }
        public string BorrowhtId { get; set; }
        public string Qihao { get; set; }
        //Shenhe 审批，其他为查看
        public string DoType { get; set; }
        //Lend 付款，Borrow 收款
        public string OptionType { get; set; }
        //Normal 正常，Tiqian 提前，yanqi 延期
        public string BackType { get; set; }
        public string WorkFlowName { get; set; }
        public jiedaiSystem.Menu.frmdesk Objfrmdesk { get; set; }
        public jiedaiSystem.frmshenhe Objfrmshenhe { get; set; }

        public frmRateCalcShenhe()
        {
            InitializeComponent();
        }

        private void frmRateCalcShenhe_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Any DoType other than "Shenhe", including null, disables the result box, the advice
            // box and the approve button.
            groupBox1_shh.Enabled = DoType == "Shenhe";
            button1_shenhe.Enabled = DoType == "Shenhe";
            ShowPlan(label1_info, dataGridView1, BorrowhtId, Qihao);
        }

        /// <summary>
        /// 显示业务的客户与客户经理，以及该期还款计划。
        /// </summary>
        internal static void ShowPlan(Label info, DataGridView grid, string htid, string qihao)
        {
            try
            {
                // If several business rows come back, the label ends up with the last one; if none
                // come back, the label keeps its previous text.
                SqlDataReader dr = DbManageSql.bussiness_select_bydjid(htid);
                while (dr.Read())
                {
                    info.Text = "登记流水号：" + htid + "    出借客户：" + dr["出借客户"] + "    借款客户：" + dr["借款客户"] + "    客户经理：" + dr["客户经理"];
                }
                dr.Close();
                grid.DataSource = Query("select htid as 登记流水号,qihao as 期号,backdate as 还款日期,backbenjin as 归还本金,backlixi as 归还利息,"
                    + "hejibenxi as 合计,remark as 备注,isback as 是否已还,state as 审批状态 from tb_borrowbackplan where htid=@htid and qihao=@qihao", htid, qihao).DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 按登记流水号 @htid 和期号 @qihao 查询。
        /// </summary>
        internal static DataTable Query(string sql, string htid, string qihao)
        {
            // A null htid is sent as an empty string, and qihao is converted to int, so "3"
            // becomes 3, null becomes 0, and empty or non-numeric text throws FormatException.
            // Only the first result table is returned.
            return Search.Query(sql, "@htid", htid ?? "", "@qihao", Convert.ToInt32(qihao)).Tables[0];
        }

        private void button1_shenhe_Click(object sender, EventArgs e)
        {
            // Same workflow call as the review form, but the result list offers 审核通过 or 审核未通过, and
            // the callers are refreshed afterwards.
            if (frmshenhe.Shenpi("审批", comboBox1_result, textBox1_advice, () => new workflowctrlform().shenpi(comboBox1_result.Text, Taskid, "tb_borrowbackplan",
                BorrowhtId + "|" + Qihao, "htid", BorrowhtId, "qihao", Convert.ToInt32(Qihao), frmMain.TrueName, textBox1_advice.Text.Trim(), WorkFlowName)))
            {
                button1_shenhe.Enabled = false;
                ShowPlan(label1_info, dataGridView1, BorrowhtId, Qihao);
                // Both caller references are passed as they were set, so either may be null here.
                frmshenhe.RefreshCaller(Objfrmdesk, Objfrmshenhe);
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
