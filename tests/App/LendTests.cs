/*
 * Drives the financing screens as a user would, through the reflection and message-box helpers in
 * Forms. Each test opens a form, fills its controls or calls its handlers, lets the timer answer
 * the prompts, then checks the grid, the error provider or the stored rows. Tests of a new
 * registration start from Filled and use the contract number the form makes; the rest start from
 * the two-instalment financing that RegisterLoan stores.
 */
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
        /// <summary>
        /// frmMain's statics are shared by every form and test, so the user name, the empty unit
        /// and the 融资登记 right are set again before each test.
        /// </summary>
        public LendTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.UserDanwei = "";
            frmMain.HTPower["融资登记"] = "融资登记";
            // Seeded only when the tables are empty, so repeated runs add no duplicates; later
            // steps pick item 0 of the purpose and payment way lists.
            if (DbManageSql.paidway_select().Tables[0].Rows.Count == 0) DbManageSql.paidway_add("银行转账");
            if (DbManageSql.yongtu_select().Tables[0].Rows.Count == 0) DbManageSql.yongtu_add("经营");
        }

        /// <summary>Opens a new registration filled with lender, borrower, a monthly 8‰ rate, 10 万元 from 2024-01-15..2024-04-15.</summary>
        private static frmLenddj Filled()
        {
            // In Add mode the form makes its own contract number, which the tests read from
            // textBox18_lendhtid; it is shown first so the values below are set after its
            // start-up.
            var f = new frmLenddj { OptionType = "Add" };
            f.Show();
            Field<TextBox>(f, "textBox2_customerid").Text = "CJ001";
            Field<TextBox>(f, "textBox14").Text = "JK001";
            // The rate is given directly as an object, not picked in a dialog: 8‰ a month, the
            // rate the checked plan is computed from.
            f.ObjRateSet = new RateSet { Rateid = "R1", Ratename = "月息", Rate = 8, Ratekind = "按月" };
            Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "10";
            // Loan and interest periods both run from 2024-01-15 to 2024-04-15, which is 31 + 29 +
            // 31 = 91 days in the leap year 2024.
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
                // Column 3 is each row's interest: 2426.67 / 3 = 808.89 per instalment, 3 × 808.89
                // giving back 2426.67, and the principal row carries none.
                Assert.Equal(new[] { "808.89", "808.89", "808.89", "0" }, Enumerable.Range(0, 4).Select(i => plan.Rows[i].Cells[3].Value.ToString()));
                Assert.Equal("100000", plan.Rows[3].Cells[2].Value.ToString());
                // Row 4 is the totals row: a label, 100000 principal, 2426.67 interest and 100000
                // + 2426.67 = 102426.67 in all.
                Assert.Equal(new object[] { "合 计：", "100000", "2426.67", "102426.67" }, Enumerable.Range(1, 4).Select(c => plan.Rows[4].Cells[c].Value));
                PressTool(f, "toolStripButton1");

                SqlDataReader dr = DbManageSql.lenddengji_select_bylendhtid(htid);
                Assert.True(dr.Read());
                Assert.Equal("保存", dr["state"].ToString());
                Assert.Equal("JK001", dr["csjieruid"].ToString());
                dr.Close();
                // The four stored rows are the three interest instalments and the principal one;
                // the totals row is not among them.
                Assert.Equal(4, Count(DbManageSql.borrowbackplan_select_dr(htid)));
            }
        }

        [Fact]
        public void AnUnreadablePlanCellLeavesTheStoredPlanWhole()
        {
            using (var f = Filled())
            {
                string htid = Field<TextBox>(f, "textBox18_lendhtid").Text;
                Click(f, "button6_backplan_Click");
                // Saved once first, so a full plan is already stored before the grid is spoilt and
                // the second save has rows it could lose.
                PressTool(f, "toolStripButton1");
                Field<DataGridView>(f, "dataGridView1_backplan").Rows[0].Cells[3].Value = "abc";

                // Click returns the texts of the boxes shown, so the failure message is looked for
                // among them.
                Assert.Contains("操作错误！", Click(f, "toolStripButton1_Click"));
                Assert.Equal(4, Count(DbManageSql.borrowbackplan_select_dr(htid)));
            }
        }

        [Fact]
        public void AnUnreadableGuaranteeCellLeavesTheStoredGuaranteesWhole()
        {
            using (var f = Filled())
            {
                string htid = Field<TextBox>(f, "textBox18_lendhtid").Text;
                DataGridView diya = Field<DataGridView>(f, "dataGridView3_diya");
                // One guarantee row with 1 in its fifth cell; the failing save below meets 1.5
                // there, which is not a whole number.
                diya.Rows.Add("DY" + htid, "房产", "", "", "1", "北京市", "500000", "300000", "");
                Click(f, "button6_backplan_Click");
                PressTool(f, "toolStripButton1");
                Assert.Equal(1, Count("select * from tb_diyawuinfo where htid='" + htid + "'"));
                diya.Rows[0].Cells[4].Value = "1.5";

                Assert.Contains("操作错误！", Click(f, "toolStripButton1_Click"));
                Assert.Equal(1, Count("select * from tb_diyawuinfo where htid='" + htid + "' and num=1"));
            }
        }

        [Fact]
        public void LettersForTheAmountAreRefused()
        {
            using (var f = Filled())
            {
                var sum = Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum");
                sum.InputText = "abc";
                // The box's own leave handler is called, as leaving the field would, so its check
                // of the letters runs before the save.
                Call(sum, "textBox_Leave");
                PressTool(f, "toolStripButton1");
                // The save is refused: the amount box carries the empty-amount message and no
                // registration with this number is stored.
                Assert.Equal("借款总额不能为空!", Field<ErrorProvider>(f, "errorProvider1").GetError(sum));
                Assert.Equal(0, Count(DbManageSql.lenddengji_select_bylendhtid(Field<TextBox>(f, "textBox18_lendhtid").Text)));
            }
        }

        [Fact]
        public void EarlyRepaymentStoresPrincipalAndInterestAndSettlesTheFinancing()
        {
            string htid = RegisterLoan();
            // Instalment 1 is marked repaid, so only instalment 2, 100000 principal and 500
            // interest, is left to repay early.
            new DataAccess.DbObjectSql().ExcuteSuccess("update tb_borrowbackplan set isback='是' where htid='" + htid + "' and qihao=1");
            using (var f = new frmLendBackTiQian { LendhtId = htid })
            {
                f.Show();
                // The operation dialog reaches onDialog while its ShowDialog blocks the click; OK
                // is queued with BeginInvoke so its handler runs from the dialog's message loop
                // after the timer tick returns, not inside it.
                Click(f, "button1_tiqian_Click", onDialog: d =>
                {
                    var c = (frmLendBackTiQianCaoZuo)d;
                    c.comboBox1_paidway.SelectedIndex = 0;
                    c.myNumberTextBox3_backlixi.InputText = "1120";
                    d.BeginInvoke((Action)(() => Call(d, "button1_ok_Click")));
                });
            }
            // 100000 principal + 1120 interest entered = 101120 stored; afterwards no instalment
            // is unpaid and the financing is 已结.
            Assert.Equal(1, Count("select * from tb_tiqianhaikuan where htid='" + htid + "' and guihaibenjin=100000 and guihailixi=1120 and hejibenxi=101120"));
            Assert.Equal(0, Count("select * from tb_borrowbackplan where htid='" + htid + "' and isback='否'"));
            Assert.Equal(1, Count("select * from tb_lenddengji where lendhtid='" + htid + "' and lendstate='已结'"));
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
            // The end-of-edit handler is called as the grid would after an edit of row 0, column
            // 4, with the current cell set to match, so the close meets an edited plan.
            Call(f, "dataGridView9_backplan_CellEndEdit", plan, new DataGridViewCellEventArgs(4, 0));
            // Both prompts are dismissed: the close is refused at the supervision prompt.
            Answering(f.Close, close: true);
            Assert.False(f.IsDisposed);
            Assert.True(f.Visible);
            // The refused close leaves the form alive, so it is disposed by hand.
            f.Dispose();
        }

        [Fact]
        public void AnUnreadableCellInTheEditedPlanKeepsTheViewOpenAndTheStoredPlanWhole()
        {
            string htid = RegisterLoan();
            var f = new frmLenddjInfo { LendhtId = htid, OptionType = "View" };
            f.Show();
            DataGridView plan = Field<DataGridView>(f, "dataGridView9_backplan");
            plan.CurrentCell = plan.Rows[1].Cells[4];
            Call(f, "dataGridView9_backplan_CellEndEdit", plan, new DataGridViewCellEventArgs(4, 1));
            // Emptying row 1's column 3 to DBNull gives the save a cell it cannot read.
            plan.Rows[1].Cells[3].Value = DBNull.Value;

            // The save is confirmed; the failure is shown and the view stays open.
            Assert.Contains("还款计划保存失败！", Answering(f.Close));
            Assert.True(f.Visible);
            Assert.Equal(2, Count(DbManageSql.borrowbackplan_select_dr(htid)));
            f.Dispose();
        }
    }
}
