/*
 * Tests the financing list and the repayment screen against the database. The constructor seeds
 * the operator, the 融资登记 power and the payment way and purpose entries the tests select. Most
 * tests start from Forms.RegisterLoan, an approved financing with two instalments. Invoke and Ids
 * drive the forms' handlers and grids through reflection, and SQL counts check what was stored.
 */
using System;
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
    /// The financing list (frmlenddjlist) and the repayment screen (frmLendBack) as a user drives them.
    /// </summary>
    [Collection("Database")]
    public class LendOpsTests
    {
        public LendOpsTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.HTPower["融资登记"] = "融资登记";
            // 银行转账 is added only when DataTable.Select finds no row with that payment way.
            if (DbManageSql.paidway_select().Tables[0].Select("支付方式='银行转账'").Length == 0) DbManageSql.paidway_add("银行转账");
            // Any existing purpose is enough, since the tests pick the purpose combo box by index
            // 0.
            if (DbManageSql.yongtu_select().Tables[0].Rows.Count == 0) DbManageSql.yongtu_add("经营");
        }

        /// <summary>
        /// Passes the event arguments that a handler expects, such as DataGridViewCellEventArgs,
        /// with message boxes closed.
        /// </summary>
        private static void Invoke(Form f, string handler, EventArgs args)
        {
            Answering(() => Call(f, handler, null, args), close: true);
        }

        /// <summary>
        /// Column 0 of every row as text; a null cell value would throw.
        /// </summary>
        private static string[] Ids(Form f, string grid)
        {
            return Field<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void FinancingRegisteredFromTheListIsFoundByItsSearch()
        {
            RegisterLoan();
            using (var list = new frmlenddjlist())
            using (var f = new frmLenddj { OptionType = "Add", Objfrmlenddjlist = list })
            {
                list.Show();
                f.Show();
                // The form generates the financing id when it is shown; it is read here and used
                // as the list's search value.
                string htid = Field<TextBox>(f, "textBox18_lendhtid").Text;
                list.comboBox1_key.SelectedItem = "登记流水号";
                list.textBox1_keyvalue.Text = htid;
                Field<TextBox>(f, "textBox2_customerid").Text = "CJ001";
                Field<TextBox>(f, "textBox14").Text = "JK001";
                // The rate object is set directly, so no rate picker has to be used.
                f.ObjRateSet = new RateSet { Rateid = "R1", Ratename = "月息", Rate = 8, Ratekind = "按月" };
                Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "10";
                Field<ComboBox>(f, "comboBox1_backway").Text = "利随本清";
                Field<ComboBox>(f, "comboBox1_jkytu").SelectedIndex = 0;
                DataGridView plan = Field<DataGridView>(f, "dataGridView1_backplan");
                // One instalment of 100000 principal and 500 interest, followed by the total row
                // that the plan grid carries.
                plan.Rows.Add("1", "2024-02-01", "100000", "500", "100500", "");
                plan.Rows.Add("", "合 计：", "100000", "500", "100500", "");
                // PressTool fails the test if the save button is disabled; its message boxes are
                // closed.
                PressTool(f, "toolStripButton1");

                Assert.Equal(new[] { htid }, Ids(list, "dataGridView1"));
            }
        }

        [Fact]
        public void EarlyRepaymentListShowsOnlyFinancingNotYetDue()
        {
            // RegisterLoan's financing ends on a fixed date in the past, while the second one ends
            // two months from today.
            string due = RegisterLoan();
            string open = Unique("L", 10);
            DbManageSql.lenddengji_add(open, "R1", "CJ001", "JK001", "2024-01-01", DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd"), 10, "经营", "银行转账", "", "",
                "按月付息到期还本", "2024-01-01", "2024-03-01", "", "登记", "2024-01-01", "", "测试员", "审核通过", "", "");
            // This load type lists financings for early repayment, so only the one not yet due may
            // appear.
            using (var list = new frmlenddjlist { LoadDataType = "JiekuanHuishouTiQian" })
            {
                list.Show();
                string[] ids = Ids(list, "dataGridView1");
                Assert.Contains(open, ids);
                Assert.DoesNotContain(due, ids);
            }
        }

        /// <summary>Opens frmLendBack, picks the financing and its first instalment, and clicks 归还.</summary>
        private static frmLendBack RepayFirstInstalment(string htid)
        {
            var f = new frmLendBack();
            f.Show();
            DataGridView lend = Field<DataGridView>(f, "dataGridView1_lend");
            // IndexOf gives -1 if the financing is not listed, and the row lookup below then
            // throws.
            int row = Array.IndexOf(Ids(f, "dataGridView1_lend"), htid);
            // The current cell is set and the cell-click handler is invoked, as a user's click
            // would do both.
            lend.CurrentCell = lend.Rows[row].Cells[0];
            Invoke(f, "dataGridView1_lend_CellClick", new DataGridViewCellEventArgs(0, row));
            DataGridView plan = Field<DataGridView>(f, "dataGridView2_backplan");
            // Row 0 is the first instalment, with 500 interest and no principal.
            plan.CurrentCell = plan.Rows[0].Cells[0];
            Invoke(f, "dataGridView2_backplan_CellClick", new DataGridViewCellEventArgs(0, 0));
            Field<ComboBox>(f, "comboBox1_paidway").Text = "银行转账";
            Invoke(f, "button1_back_Click", EventArgs.Empty);
            return f;
        }

        [Fact]
        public void RepaymentMarksItsPlanRow()
        {
            string htid = RegisterLoan();
            // The form is disposed at once; only the stored rows are checked.
            using (RepayFirstInstalment(htid)) { }

            // Only instalment 1 is marked repaid; instalment 2 stays 否, and the financing remains
            // 登记 because an instalment is still open.
            Assert.Equal(1, Count("select * from tb_borrowbackplan where htid='" + htid + "' and qihao=1 and isback='是'"));
            Assert.Equal(1, Count("select * from tb_borrowbackplan where htid='" + htid + "' and qihao=2 and isback='否'"));
            Assert.Equal(1, Count("select * from tb_borrowhuishou where htid='" + htid + "' and qihao=1 and borrowlixi=500 and paidway='银行转账'"));
            Assert.Equal(1, Count("select * from tb_lenddengji where lendhtid='" + htid + "' and lendstate='登记'"));
        }

        [Fact]
        public void RepaidInstalmentIsNotRepaidAgain()
        {
            string htid = RegisterLoan();
            using (var f = RepayFirstInstalment(htid))
            {
                DataGridView plan = Field<DataGridView>(f, "dataGridView2_backplan");
                // The already repaid first instalment is picked again and 归还 clicked a second
                // time.
                plan.CurrentCell = plan.Rows[0].Cells[0];
                Invoke(f, "dataGridView2_backplan_CellClick", new DataGridViewCellEventArgs(0, 0));
                Invoke(f, "button1_back_Click", EventArgs.Empty);
            }
            // Still one repayment row, so the second click stored nothing.
            Assert.Equal(1, Count("select * from tb_borrowhuishou where htid='" + htid + "'"));
        }
    }
}
