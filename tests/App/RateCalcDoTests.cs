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
                Assert.Equal(1, Field<TabControl>(f, "tabControl1").SelectedIndex);
            }
            Assert.Equal(1, Count(DbManageSql.borrowhuishou_select_drbyhtidqihao(htid, 1)));
            DataRow[] plan = DbManageSql.borrowbackplan_select(htid).Tables[0].Rows.Cast<DataRow>().OrderBy(r => r["期号"].ToString()).ToArray();
            Assert.Equal("是", plan[0]["是否归还"].ToString());
            Assert.Equal("否", plan[1]["是否归还"].ToString());
        }

        [Fact]
        public void WorkListShowsTheUnpaidInstalmentsOfApprovedLoans()
        {
            string htid = RegisterLoan();
            using (var f = new frmbacklist { OptionType = "Lend" })
            {
                f.Show();
                var rows = Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells["登记流水号"].Value.ToString() == htid).Select(r => r.Cells["期号"].Value.ToString()).OrderBy(q => q);
                Assert.Equal(new[] { "1", "2" }, rows);
            }
        }
    }
}
