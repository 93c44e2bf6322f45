using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.BasicInfo;

namespace jiedaiSystem
{
    /// <summary>
    /// 利息结算：OptionType 为 Borrow（投资）或 Lend（融资）。选择未结清的业务，按其利率设置
    /// 计算计息期间的正常利息和到结算日的逾期利息（Business.CalcRate）；结算还款计划中的一期
    /// 由执行窗体 frmRateCalcDo 完成。到期计帐（frmDaoqiCalc）沿用本窗体，只换业务列表。
    /// </summary>
    public partial class frmRateCalc : Form
    {
        public string OptionType { get; set; }
        private string htid = "";
        private string rateid = "";
        private string bstate = "";

        public frmRateCalc()
        {
            InitializeComponent();
        }

        //未结清的业务
        protected virtual string LoanListSql()
        {
            return OptionType == "Lend" ? Search.lendjjdaoqi : Search.borrowjjdaoqi;
        }

        private void frmRateCalc_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            dataGridView1.DataSource = new Search().SearchData(LoanListSql()).Tables[0].DefaultView;
        }

        //选择业务：取本金、计息期间和利率，显示还款计划并计算
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                htid = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                bstate = dataGridView1.Rows[e.RowIndex].Cells["业务状态"].Value.ToString();
                SqlDataReader dr = OptionType == "Lend" ? DbManageSql.getjixistartedate_L(htid) : DbManageSql.getjixistartedate_B(htid);
                if (dr.Read())
                {
                    textBox1_benjin.Text = dr[OptionType == "Lend" ? "lendsum" : "borrowsum"].ToString();
                    textBox2_start.Text = Convert.ToDateTime(dr["jixistartedate"]).ToString("yyyy-MM-dd");
                    textBox3_end.Text = Convert.ToDateTime(dr["jixienddate"]).ToString("yyyy-MM-dd");
                    rateid = dr["rateid"].ToString();
                }
                dr.Close();
                dataGridView2.DataSource = DbManageSql.borrowbackplan_select(htid).Tables[0].DefaultView;
                button1_calc_Click(sender, e);
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //计算：正常利息按计息期间，逾期利息从计息截止日到结算日
        private void button1_calc_Click(object sender, EventArgs e)
        {
            if (htid == "")
            {
                MessageBox.Show("请选择需要结算的业务！");
                return;
            }
            RateSet rs = new Comm().GetRateSetByRateid(rateid);
            Business b = new Business();
            double benjin = Convert.ToDouble(textBox1_benjin.Text);
            Rate zc = b.CalcRate(benjin, textBox2_start.Text, textBox3_end.Text, textBox3_end.Text, rs);
            Rate all = b.CalcRate(benjin, textBox2_start.Text, textBox3_end.Text, myDate1_jsdate.Date, rs);
            textBox4_zclixi.Text = zc.Backlixi.ToString();
            textBox5_yqlixi.Text = Math.Round(all.Backlixi - zc.Backlixi, 2).ToString();
            textBox6_heji.Text = all.Backbenxi.ToString();
        }

        //结算所选的一期：由 frmRateCalcDo 执行收款（付款）
        private void button2_jiesuan_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView2.CurrentRow;
            if (htid == "" || row == null)
            {
                MessageBox.Show("请选择需要结算的期次！");
                return;
            }
            if (row.Cells[8].Value.ToString() == "是")
            {
                MessageBox.Show("该期已经归还！");
                return;
            }
            frmRateCalcDo frm = new frmRateCalcDo();
            frm.OptionType = OptionType;
            frm.BorrowhtId = htid;
            frm.Qihao = row.Cells[0].Value.ToString();
            frm.BackType = bstate == "延期" ? "yanqi" : "Normal";
            frm.ShowDialog();
            dataGridView2.DataSource = DbManageSql.borrowbackplan_select(htid).Tables[0].DefaultView;
        }

        private void button3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
