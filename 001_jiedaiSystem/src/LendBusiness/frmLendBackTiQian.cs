/*
 * Shows one financing registration, chosen by the serial number set through LendhtId, together
 * with its repayment plan and its early-repayment records, and starts an early repayment. On load,
 * the header text boxes and both grids are filled, so LendhtId must be set before the form is
 * shown. The early-repayment button totals the principal of unpaid plan rows. It then opens
 * frmLendBackTiQianCaoZuo modally with that total and passes this form to it, and reloads the
 * header once that dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 提前还款：一笔融资的还款计划和提前还款记录；提前还款在 frmLendBackTiQianCaoZuo 中录入。
    /// </summary>
    public partial class frmLendBackTiQian : Form
    {
        private string lendhtid = "";

        //融资登记流水号
        public string LendhtId
        {
            set { lendhtid = value; }
        }

        public frmLendBackTiQian()
        {
            InitializeComponent();
        }

        private void frmLendBackTiQian_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            GetLendInfo();
            DataGridViewBackPlanDataBind(lendhtid);
            DataGridViewBackJiluDataBind(lendhtid);
        }

        //融资登记信息
        private void GetLendInfo()
        {
            SqlDataReader dr = DbManageSql.lenddengji_select_bylendhtid(lendhtid);
            // Only the first returned row is read; if none comes back, the text boxes keep their
            // current contents.
            if (dr.Read())
            {
                textBox1_lendhtid.Text = dr["lendhtid"].ToString();
                textBox2_lendsum.Text = dr["lendsum"].ToString();
                textBox3_lenddate.Text = Convert.ToDateTime(dr["lenddate"]).ToShortDateString();
                textBox4_enddate.Text = Convert.ToDateTime(dr["enddate"]).ToShortDateString();
                textBox5_lendstate.Text = dr["lendstate"].ToString();
            }
            dr.Close();
        }

        //还款计划
        public void DataGridViewBackPlanDataBind(string lendhtid)
        {
            dataGridView1_backplan.DataSource = DbManageSql.borrowbackplan_select(lendhtid).Tables[0].DefaultView;
        }

        //提前还款记录
        public void DataGridViewBackJiluDataBind(string lendhtid)
        {
            DataTable dt = new DataTable();
            SqlDataReader dr = DbManageSql.tiqianhaikuan_select_dr(lendhtid);
            // DataTable.Load copies the reader's rows into the table, so the reader can be closed
            // before the table is bound.
            dt.Load(dr);
            dr.Close();
            dataGridView2_backjilu.DataSource = dt.DefaultView;
        }

        //提前还款：未还的本金全部归还
        private void button1_tiqian_Click(object sender, EventArgs e)
        {
            // The status is taken from the text box that GetLendInfo filled, so it reflects the
            // last header load.
            if (textBox5_lendstate.Text == "已结")
            {
                MessageBox.Show("该业务已经结清！");
                return;
            }
            double benjin = 0;
            foreach (DataGridViewRow row in dataGridView1_backplan.Rows)
            {
                // Every plan row not marked "是" adds its principal, e.g. unpaid rows of 1000 and
                // 500 give 1500, shown below as "1500.00".
                if (row.Cells["是否归还"].Value.ToString() != "是")
                {
                    benjin += Convert.ToDouble(row.Cells["归还本金"].Value);
                }
            }
            frmLendBackTiQianCaoZuo frmC = new frmLendBackTiQianCaoZuo();
            frmC.LendhtId = lendhtid;
            frmC.OptionType = "TiQian";
            frmC.ObjfrmLendBackTiQian = this;
            frmC.myNumberTextBox1_benjin.InputText = benjin.ToString("F2");
            // The same total fills both principal and principal-plus-interest, so the amount
            // starts with no interest added.
            frmC.myNumberTextBox2_benxi.InputText = benjin.ToString("F2");
            frmC.textBox7_caozuoren.Text = frmMain.TrueName;
            frmC.ShowDialog();
            // Runs after the modal dialog closes, so a changed status such as "已结" shows in the
            // header; the grids are not rebound here.
            GetLendInfo();
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
