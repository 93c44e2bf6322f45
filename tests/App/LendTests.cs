using System;
using System.Data.SqlClient;
using System.Linq;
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

        /// <summary>Opens a new registration filled with lender, borrower, a monthly 8‰ rate, 10 万元 from 2024-01-15..2024-04-15.</summary>
        private static frmLenddj Filled()
        {
            var f = new frmLenddj { OptionType = "Add" };
            f.Show();
            Field<TextBox>(f, "textBox2_customerid").Text = "CJ001";
            Field<TextBox>(f, "textBox14").Text = "JK001";
            f.ObjRateSet = new RateSet { Rateid = "R1", Ratename = "月息", Rate = 8, Ratekind = "按月" };
            Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "10";
            foreach (string d in new[] { "myDate1_startdate", "myDate4_jixistartedate" }) Field<userctrl.MyDate>(f, d).Date = "2024-01-15";
            foreach (string d in new[] { "myDate2_enddate", "myDate5_jixienddate" }) Field<userctrl.MyDate>(f, d).Date = "2024-04-15";
            Field<ComboBox>(f, "comboBox1_backway").Text = "按月付息到期还本";
            Field<TextBox>(f, "textBox1_fuxiday").Text = "15";
            Field<ComboBox>(f, "comboBox1_jkytu").SelectedIndex = 0;
            return f;
        }

        [Fact]
        public void RegisteredFinancingIsStoredWithItsComputedPlan()
        {
            using (var f = Filled())
            {
                string htid = Field<TextBox>(f, "textBox18_lendhtid").Text;
                Assert.StartsWith("L", htid);
                Click(f, "button6_backplan_Click");
                // 100000 x 8‰ a month over 91 days = 2426.67, paid in three equal parts on the 15th; the principal at the end.
                DataGridView plan = Field<DataGridView>(f, "dataGridView1_backplan");
                Assert.Equal(new[] { "808.89", "808.89", "808.89", "0" }, Enumerable.Range(0, 4).Select(i => plan.Rows[i].Cells[3].Value.ToString()));
                Assert.Equal("100000", plan.Rows[3].Cells[2].Value.ToString());
                Assert.Equal(new object[] { "合 计：", "100000", "2426.67", "102426.67" }, Enumerable.Range(1, 4).Select(c => plan.Rows[4].Cells[c].Value));
                PressTool(f, "toolStripButton1");

                SqlDataReader dr = DbManageSql.lenddengji_select_bylendhtid(htid);
                Assert.True(dr.Read());
                Assert.Equal("保存", dr["state"].ToString());
                Assert.Equal("JK001", dr["csjieruid"].ToString());
                dr.Close();
                Assert.Equal(4, Count(DbManageSql.borrowbackplan_select_dr(htid)));
            }
        }

        [Fact]
        public void LettersForTheAmountAreRefused()
        {
            using (var f = Filled())
            {
                var sum = Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum");
                sum.InputText = "abc";
                Call(sum, "textBox_Leave");
                PressTool(f, "toolStripButton1");
                Assert.Equal("借款总额不能为空!", Field<ErrorProvider>(f, "errorProvider1").GetError(sum));
                Assert.Equal(0, Count(DbManageSql.lenddengji_select_bylendhtid(Field<TextBox>(f, "textBox18_lendhtid").Text)));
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
