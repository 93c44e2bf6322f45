/*
 * Tests for paying loan instalments: each test registers a fresh loan through RegisterLoan, whose
 * plan holds two unpaid instalments, numbered 1 and 2. The tests then drive frmRateCalcDo or
 * frmbacklist and check the rows they write or list. The constructor sets the static frmMain user
 * and rights, and makes sure a payment method exists, because the payment combo box is set to its
 * first item. Instalment 2 is already overdue, so the test of overdue interest gives the loan a
 * daily rate and adds a third instalment that is not yet due.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataUsing;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// 融资付款: the work list of unpaid instalments, and one instalment paid through frmRateCalcDo
    /// as the list opens it.
    /// </summary>
    [Collection("Database")]
    public class RateCalcDoTests
    {
        /// <summary>
        /// The user name and rights are static on frmMain, so they are set again for every test in
        /// the shared collection. The 融资直接付款 right is added to HTPower. A payment method is added
        /// only when the table is empty, because SelectedIndex = 0 needs at least one item.
        /// </summary>
        public RateCalcDoTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.UserDanwei = "";
            frmMain.HTPower["融资直接付款"] = "融资直接付款";
            if (DbManageSql.paidway_select().Tables[0].Rows.Count == 0) DbManageSql.paidway_add("银行转账");
        }

        [Fact]
        public void PayingAnInstalmentRecordsItAndMarksThePlanRow()
        {
            string htid = RegisterLoan();
            using (var f = new frmRateCalcDo { OptionType = "Lend", BorrowhtId = htid, Qihao = "1", BackType = "Normal" })
            {
                f.Show();
                Field<ComboBox>(f, "comboBox1_paidway").SelectedIndex = 0;
                PressTool(f, "toolStripButton1_do");
                // After a successful payment the form moves to its second tab, so index 1 is how
                // the test knows the payment went through.
                Assert.Equal(1, Field<TabControl>(f, "tabControl1").SelectedIndex);
            }
            Assert.Equal(1, Count(DbManageSql.borrowhuishou_select_drbyhtidqihao(htid, 1)));
            // Sorting by the text of 期号 puts instalment 1 in plan[0] and instalment 2 in plan[1].
            DataRow[] plan = DbManageSql.borrowbackplan_select(htid).Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["期号"].ToString()).ToArray();
            Assert.Equal("是", plan[0]["是否归还"].ToString());
            Assert.Equal("否", plan[1]["是否归还"].ToString());
        }

        [Fact]
        public void LateInstalmentChargesOverdueInterestOnItsPrincipalAndOnTimeNone()
        {
            string htid = RegisterLoan();
            // The rate set RCD1 is added only when it is missing, because every test class in the
            // collection uses the same database.
            if (Count(DbManageSql.rateset_select_byid("RCD1")) == 0) DbManageSql.rateset_add("RCD1", "日息", 0, 0.5, "按天");
            // Points the new loan at RCD1 directly in tb_lenddengji. The form reads this rate when
            // it works out overdue interest.
            new DataAccess.DbObjectSql().ExcuteSuccess("update tb_lenddengji set rateid='RCD1' where lendhtid='" + htid + "'");
            // Instalment 3 falls due five days from today, with principal 100, interest 500 and a
            // total of 600, so it can't be late.
            DbManageSql.borrowbackplan_add(htid, 3, 100, 500, 600, System.DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"), "第3期", "否");
            // Instalment 2: principal 100000 * 0.5/1000 per day late since 2024-03-01; instalment 3 is not yet due.
            double late = 50.0 * (System.DateTime.Today - new System.DateTime(2024, 3, 1)).Days;
            // The expected total for instalment 2 is its own 100500 plus the late charge. For
            // example, 30 days late gives late = 1500 and a total of 101500. Instalment 3 expects
            // no charge and a total of 600.
            foreach (var q in new[] { new { qihao = "2", weiyue = late, heji = 100500 + late }, new { qihao = "3", weiyue = 0.0, heji = 600.0 } })
                using (var f = new frmRateCalcDo { OptionType = "Lend", BorrowhtId = htid, Qihao = q.qihao, BackType = "Normal" })
                {
                    f.Show();
                    DataGridViewRow row = Field<DataGridView>(f, "dataGridView1").Rows[0];
                    // Column 5 of the first grid row holds the overdue interest and column 6 the
                    // total. Both are compared to 2 decimal places.
                    Assert.Equal(q.weiyue, System.Convert.ToDouble(row.Cells[5].Value), 2);
                    Assert.Equal(q.heji, System.Convert.ToDouble(row.Cells[6].Value), 2);
                    Field<ComboBox>(f, "comboBox1_paidway").SelectedIndex = 0;
                    PressTool(f, "toolStripButton1_do");
                    // Reads back the stored payment for the same instalment, to show that the
                    // figures in the grid are the ones written to tb_borrowhuishou.
                    DataRow saved = DbManageSql.SearchData("select * from tb_borrowhuishou where htid='" + htid + "' and qihao=" + q.qihao).Tables[0].Rows[0];
                    Assert.Equal(q.weiyue, System.Convert.ToDouble(saved["yuqilixi"]), 2);
                    Assert.Equal(q.heji, System.Convert.ToDouble(saved["hejibenxi"]), 2);
                }
        }

        [Fact]
        public void WorkListShowsTheUnpaidInstalmentsOfApprovedLoans()
        {
            string htid = RegisterLoan();
            using (var f = new frmbacklist { OptionType = "Lend" })
            {
                f.Show();
                // Rows are filtered by 登记流水号, because loans from other tests share the list.
                var rows = Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells["登记流水号"].Value.ToString() == htid).Select(r => r.Cells["期号"].Value.ToString()).OrderBy(q => q);
                Assert.Equal(new[] { "1", "2" }, rows);
            }
        }
    }
}
