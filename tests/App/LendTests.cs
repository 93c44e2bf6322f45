using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.BasicInfo;
using jiedaiSystem.LendBusiness;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The financing screens as a user drives them: a registration entered in frmLenddj and saved,
    /// an early repayment entered in its dialog, and the registration view closed after a plan edit.
    /// </summary>
    [Collection("Database")]
    public class LendTests
    {
        public LendTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.UserDanwei = "";
            frmMain.HTPower["融资登记"] = "融资登记";
            if (DbManageSql.paidway_select().Tables[0].Rows.Count == 0) DbManageSql.paidway_add("银行转账");
            if (DbManageSql.yongtu_select().Tables[0].Rows.Count == 0) DbManageSql.yongtu_add("经营");
        }

        [Fact]
        public void RegisteredFinancingIsStoredWithItsPlan()
        {
            using (var f = new frmLenddj { OptionType = "Add" })
            {
                f.Show();
                string htid = Field<TextBox>(f, "textBox18_lendhtid").Text;
                Assert.StartsWith("L", htid);
                Field<TextBox>(f, "textBox2_customerid").Text = "CJ001";
                Field<TextBox>(f, "textBox14").Text = "JK001";
                f.ObjRateSet = new RateSet { Rateid = "R1", Ratename = "月息", Rate = 8, Ratekind = "按月" };
                Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "10";
                foreach (string d in new[] { "myDate1_startdate", "myDate4_jixistartedate" }) Field<userctrl.MyDate>(f, d).Date = "2024-01-01";
                foreach (string d in new[] { "myDate2_enddate", "myDate5_jixienddate" }) Field<userctrl.MyDate>(f, d).Date = "2024-03-01";
                Field<ComboBox>(f, "comboBox1_backway").Text = "按月付息到期还本";
                Field<TextBox>(f, "textBox1_fuxiday").Text = "20";
                Field<ComboBox>(f, "comboBox1_jkytu").SelectedIndex = 0;
                DataGridView plan = Field<DataGridView>(f, "dataGridView1_backplan");
                plan.Rows.Add("1", "2024-02-01", "0", "500", "500", "第1期");
                plan.Rows.Add("2", "2024-03-01", "100000", "500", "100500", "第2期");
                plan.Rows.Add("", "合 计：", "100000", "1000", "101000", "");
                PressTool(f, "toolStripButton1");

                SqlDataReader dr = DbManageSql.lenddengji_select_bylendhtid(htid);
                Assert.True(dr.Read());
                Assert.Equal("保存", dr["state"].ToString());
                Assert.Equal("JK001", dr["csjieruid"].ToString());
                dr.Close();
                Assert.Equal(2, Count(DbManageSql.borrowbackplan_select_dr(htid)));
            }
        }

        [Fact]
        public void EarlyRepaymentIsStored()
        {
            string htid = RegisterLoan();
            using (var f = new frmLendBackTiQianCaoZuo { LendhtId = htid, OptionType = "TiQian", ObjfrmLendBackTiQian = new frmLendBackTiQian() })
            {
                f.Show();
                f.comboBox1_paidway.SelectedIndex = 0;
                f.myNumberTextBox1_benjin.InputText = "100000";
                f.myNumberTextBox3_backlixi.InputText = "300";
                f.myNumberTextBox2_benxi.InputText = "100300";
                f.textBox7_caozuoren.Text = "测试员";
                Press(f, "button1_ok", close: true);
            }
            SqlDataReader dr = DbManageSql.tiqianhaikuan_select_dr(htid);
            Assert.True(dr.Read());
            Assert.Equal(100000, Convert.ToDouble(dr["归还本金"]));
            dr.Close();
        }

        [Fact]
        public void CancellingTheCloseKeepsTheViewOpenAfterAPlanEdit()
        {
            string htid = RegisterLoan();
            var f = new frmLenddjInfo { LendhtId = htid, OptionType = "View", IsJianGuan = true };
            f.Show();
            Field<TabControl>(f, "tabControl1").SelectedTab = Field<TabPage>(f, "tabPage4_backplan");
            DataGridView plan = Field<DataGridView>(f, "dataGridView9_backplan");
            plan.CurrentCell = plan.Rows[0].Cells[4];
            Call(f, "dataGridView9_backplan_CellEndEdit", plan, new DataGridViewCellEventArgs(4, 0));
            // Both prompts are dismissed: the close is refused at the supervision prompt.
            Answering(f.Close, close: true);
            Assert.False(f.IsDisposed);
            Assert.True(f.Visible);
            f.Dispose();
        }
    }
}
