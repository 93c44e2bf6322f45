/*
 * Tests the due-date lists, the warning screens, supervision confirmation and the data update
 * against the database. Register seeds a complete approved investment under a fixed id: its
 * borrower, subject, rate and one instalment due a given number of days from today. Rows shows a
 * list form and reads one column of its grid. Where another test's data could affect a count, a
 * test takes the count before and after its own registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;
using jiedaiSystem.StaticReport;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The due-date lists and warnings over registered investments, and a post-loan supervision
    /// confirmed from the 事后监管 list.
    /// </summary>
    [Collection("Database")]
    public class ListsTests
    {
        public ListsTests(DatabaseFixture db)
        {
            // Every record that Register writes names this operator.
            frmMain.Powers = "系统管理员";
            frmMain.TrueName = "管理员";
        }

        /// <summary>An approved investment with borrower, subject and rate, its one instalment due on the end date.</summary>
        private static void Register(string htid, int enddays)
        {
            // The end date is relative to today, so "due today" and "overdue" hold whenever the
            // tests run.
            string end = DateTime.Today.AddDays(enddays).ToString("yyyy-MM-dd");
            DbManageSql.CustomerInfo_add("JK" + htid, "借款人" + htid, "个人", "男", "身份证", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "管理员", "", 0, "正常");
            DbManageSql.kemukind_add("科目" + htid, "", "", "", "", "");
            DbManageSql.rateset_add("R" + htid, "利率" + htid, 0.01, 0.02, "月利率");
            // The new subject's id is looked up by its unique name, because the borrowing record
            // needs that id.
            int kemuid = Convert.ToInt32(DbManageSql.SearchData("select id from tb_kemukind where kemukind='科目" + htid + "'").Tables[0].Rows[0][0]);
            DbManageSql.borrowkaihu_add(kemuid, htid, "R" + htid, "CJ" + htid, "JK" + htid, "2024-01-01", end, 100000, "经营", "现金", "", "", "到期还本付息",
                "2024-01-01", end, "", "2024-01-01", "", "登记", "正常", "正常", "管理员", "审核通过", "", "");
            // The only instalment: 500 interest plus 100000 principal, due on the end date.
            DbManageSql.borrowbackplan_add(htid, 1, 500, 100000, 100500, end, "", "否");
        }

        private static List<string> Rows(frmlistbase list, string column)
        {
            list.Show();
            var grid = Field<DataGridView>(list, "dataGridView1");
            // Convert.ToString turns null cells into empty strings instead of throwing.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        [Fact]
        public void LoanDueTodayIsListedAndCountedInTheWarnings()
        {
            // Counted before registering, so other rows already due today don't affect the
            // comparison.
            int before = new Business().getdangtiancount();
            Register("LS1", 0);

            using (var list = new frmdangtianlist { OptionType = "View", LoadDataType = "Borrow" })
                Assert.Contains("LS1", Rows(list, "借款合同编号"));
            Assert.Equal(before + 1, new Business().getdangtiancount());
            using (var warn = new frmYuJing { OptionType = "all" })
            {
                var kinds = Rows(warn, "预警类型");
                // Both columns come from the same grid, so the id's index in one finds its row in
                // the other.
                Assert.Equal("当天到期", kinds[Rows(warn, "登记流水号").IndexOf("LS1")]);
            }
        }

        [Fact]
        public void OverdueLoanIsListedAsOverdueOnly()
        {
            // Three days past due: listed as overdue, not as due today.
            Register("LS2", -3);

            using (var list = new frmyuqilist { OptionType = "View", LoadDataType = "Borrow" })
                Assert.Contains("LS2", Rows(list, "借款合同编号"));
            using (var list = new frmdangtianlist { OptionType = "View", LoadDataType = "Borrow" })
                Assert.DoesNotContain("LS2", Rows(list, "借款合同编号"));
        }

        /// <summary>Clicks 监管确认; the dialog it opens is confirmed and every message box answered OK.</summary>
        private static List<string> Confirm(frmJianGuan list)
        {
            // Outside the tick, so that the timer goes on answering the boxes the click shows.
            return Click(list, "toolStripButton5_jgok_Click", onDialog: m => m.BeginInvoke((Action)(() =>
            {
                // Queued with BeginInvoke, so the confirm handler and Close run after the tick
                // returns.
                Call(m, "button1_ok_Click");
                m.Close();
            })));
        }

        [Fact]
        public void SupervisionConfirmedFromTheTaskListIsRecordedOnce()
        {
            Register("LS3", 30);
            // A post-loan check record for LS3, which the first confirmation must take up.
            DbManageSql.customerdch_add("DLS3", "LS3", "JKLS3", "贷后检查", "经营正常", "正常", "管理员", "2024-02-01");
            // Passes LS3 through the review step, after which it appears in the supervision list.
            new workflowctrlform().shenpiafter("tb_borrowkaihu", "borrowhtid", "LS3", CommDefine.borrowfangkuanfuhe);

            using (var list = new frmJianGuan())
            {
                var grid = Field<DataGridView>(list, "dataGridView1");
                Assert.Contains("LS3", Rows(list, "信息编号"));
                Select(grid, "信息编号", "LS3");

                // The first confirmation records the check DLS3 together with the operator.
                Assert.Contains("监管确认成功！", Confirm(list));
                Assert.Equal(1, Count("select * from tb_bsjianguan where djid='LS3' and jianguanids='DLS3' and jianguanmen='管理员'"));

                // The survey is confirmed already, so a second confirmation records the supervision alone.
                Select(grid, "信息编号", "LS3");
                Assert.Contains("监管确认成功！", Confirm(list));
                // The second confirmation adds a record with no check ids.
                Assert.Equal(1, Count("select * from tb_bsjianguan where djid='LS3' and jianguanids=''"));
            }
        }

        [Fact]
        public void TaskSupervisedRecentlyIsNotOverdueForAnOlderSupervision()
        {
            Register("LS4", 30);
            new workflowctrlform().shenpiafter("tb_borrowkaihu", "borrowhtid", "LS4", CommDefine.borrowfangkuanfuhe);
            // A supervision dated today is stored before the overdue count is taken.
            DbManageSql.bsjianguan_add("LS4", "", "管理员", DateTime.Today.ToString("yyyy-MM-dd"), "");
            int before = new Business().getyuqijgcount();

            // An older supervision must not make LS4 overdue while a recent one exists.
            DbManageSql.bsjianguan_add("LS4", "", "管理员", DateTime.Today.AddDays(-100).ToString("yyyy-MM-dd"), "");

            Assert.Equal(before, new Business().getyuqijgcount());
            using (var warn = new frmJianGuanYuJing { OptionType = "all" })
                Assert.DoesNotContain("LS4", Rows(warn, "信息编号"));
        }

        [Fact]
        public void DataUpdateGradesALoanPastTheLossThresholdsAsBadDebtAndLoss()
        {
            // Thresholds only this loan passes, so the other tests' loans keep their state.
            DbManageSql.riskkind_add(5000, 6000, 7000, 8000, 5000, 6000, 7000, 8000);
            try
            {
                // 9000 days overdue passes every threshold seeded above, from 5000 to 8000.
                Register("LS5", -9000);
                using (var f = new SystemManage.frmdataupdate())
                {
                    f.Show();
                    Press(f, "button1_update");
                }
                Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='LS5' and fourfx='坏账' and fivefx='损失' and borrowstate='坏账'"));
            }
            finally
            {
                // Runs even when an assertion fails, removing the threshold row by a value no
                // other row is expected to have.
                DbManageSql.SearchData("delete from tb_riskkind where fivekindguanzhu=5000");
            }
        }
    }
}
