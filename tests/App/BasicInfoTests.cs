using System;
using System.Collections.Generic;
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
    /// The basic-data screens (BasicInfo.*) as frmMain and the registration forms open them, driven as a user clicks.
    /// </summary>
    [Collection("Database")]
    public class BasicInfoTests
    {
        /// <summary>
        /// The collection fixture is taken but not used. These tests work on the shared database as
        /// they find it.
        /// </summary>
        public BasicInfoTests(DatabaseFixture db)
        {
        }

        /// <summary>Clicks the grid row whose cell in the column holds the value.</summary>
        private static void ClickRow(Form form, string column, string value)
        {
            DataGridView grid = Field<DataGridView>(form, "dataGridView1");
            // First throws when no row holds the value, so a missing entry fails the test here
            // instead of at a later assert.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            grid.CurrentCell = row.Cells[column];
            // Setting CurrentCell from code does not raise CellClick, so the form's click handler
            // is called directly.
            Call(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
        }

        /// <summary>
        /// These are the pay ways a combo box gets from Comm.GetPaidWay, which is what the other
        /// forms offer the user.
        /// </summary>
        private static List<string> PaidWays()
        {
            var cb = new ComboBox();
            Comm.GetPaidWay(cb);
            return cb.Items.Cast<string>().ToList();
        }

        [Fact]
        public void PaidWayAddedEditedAndDeletedIsWhatTheFormsOffer()
        {
            using (var f = new frmPaidWay())
            {
                f.Show();
                Field<TextBox>(f, "textBox1_name").Text = "商业汇票";
                Press(f, "button1_add");
                Assert.Contains("商业汇票", PaidWays());

                // Edit and delete are each preceded by a click on the row, as a user would do it.
                ClickRow(f, "支付方式", "商业汇票");
                Field<TextBox>(f, "textBox1_name").Text = "银行承兑汇票";
                Press(f, "button2_edit");
                Assert.Contains("银行承兑汇票", PaidWays());
                Assert.DoesNotContain("商业汇票", PaidWays());

                ClickRow(f, "支付方式", "银行承兑汇票");
                Press(f, "button3_delete");
                Assert.DoesNotContain("银行承兑汇票", PaidWays());
            }
        }

        [Fact]
        public void WarningDaysSavedInSettingsCountInTheMainWindow()
        {
            // Ticks keeps the contract id unique from run to run in the shared database.
            string htid = "BIJJ" + DateTime.Now.Ticks;
            // Nine days ahead is outside the 7-day window shown at first but inside the 10 days
            // saved below. The count must therefore rise.
            string due = DateTime.Today.AddDays(9).ToString("yyyy-MM-dd");
            var db = new DataAccess.DbObjectSql();
            db.ExcuteSuccess("insert into tb_borrowkaihu(borrowhtid,borrowstate,state,enddate) values('" + htid + "','登记','审核通过','" + due + "')");
            db.ExcuteSuccess("insert into tb_borrowbackplan(htid,qihao,backdate,isback) values('" + htid + "',1,'" + due + "','否')");
            frmMain.UserName = "admin";
            try
            {
                using (var main = new frmMain())
                {
                    main.Show();
                    int before = new Business().getjjdaoqicount();
                    using (var f = new frmWarmingSet { ObjfrmMain = main })
                    {
                        f.Show();
                        Assert.Equal("7", Field<TextBox>(f, "textBox3_jijdaoqiborrow").Text);
                        Field<TextBox>(f, "textBox1_userdanwei").Text = "测试担保公司";
                        Field<TextBox>(f, "textBox3_jijdaoqiborrow").Text = "10";
                        Press(f, "button1_save");
                    }
                    var bus = new Business();
                    // The test only asserts an increase, because other rows in the shared database
                    // may also fall in the window.
                    Assert.True(bus.getjjdaoqicount() > before);
                    // The main window's link shows the sum of the due-today, soon-due and overdue
                    // counts.
                    Assert.Equal((bus.getdangtiancount() + bus.getjjdaoqicount() + bus.getyuqicount()).ToString(), Field<LinkLabel>(main, "linkLabel1_yjcount").Text);
                    Assert.Contains("测试担保公司", main.Text);
                }
            }
            finally
            {
                // This restores the 7-day settings even when an assert fails, so later tests see
                // the value asserted above.
                DbManageSql.businessset_update(7, 7, "投资担保有限公司", "投资担保", 30, 30, 0, 0, 1, 1, 0, 0, 0);
            }
        }

        [Fact]
        public void RatePickedFromTheRegistrationIsHandedBack()
        {
            // One rate is for lending and one for borrowing. The picker opened from frmLenddj must
            // list only the lending one.
            DbManageSql.rateset_add("BIRL1", CommDef.Lend() + "月息8厘", 8, 12, "按月");
            DbManageSql.rateset_add("BIRB1", CommDef.Borrow() + "月息9厘", 9, 13, "按月");
            List<string> listed = null;
            using (var lend = new frmLenddj { OptionType = "Add" })
            {
                lend.Show();
                // If BIRL1 is not listed, the dialog is closed rather than left open. The test
                // then fails on the asserts instead of hanging.
                Answering(Field<Button>(lend, "button3_jiekuankind").PerformClick, onDialog: f =>
                {
                    DataGridView grid = Field<DataGridView>(f, "dataGridView1");
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["利率编号"].Value.ToString()).ToList();
                    if (listed.Contains("BIRL1"))
                        Call(f, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, listed.IndexOf("BIRL1")));
                    else
                        f.Close();
                });
                Assert.Contains("BIRL1", listed);
                Assert.DoesNotContain("BIRB1", listed);
                Assert.Equal("BIRL1", Field<Label>(lend, "label_rateid").Text);
                Assert.Equal("8", Field<TextBox>(lend, "textBox24_rate").Text);
                Assert.Equal("按月", Field<TextBox>(lend, "textBox15_ratekind").Text);
            }
        }

        [Fact]
        public void RateWithATakenNameIsRefused()
        {
            using (var f = new frmRateSet())
            {
                f.Show();
                // Two ids are saved under the same rate name. Only the first may be stored.
                foreach (string rateid in new[] { "BIRD1", "BIRD2" })
                {
                    Field<TextBox>(f, "textBox1_rateid").Text = rateid;
                    Field<TextBox>(f, "textBox2_ratename").Text = "日息5厘";
                    Field<ComboBox>(f, "comboBox1_ratekind").Text = "按天";
                    Field<TextBox>(f, "textBox3_rate").Text = "0.5";
                    Field<TextBox>(f, "textBox4_yuqirate").Text = "1";
                    Press(f, "button1_add");
                }
            }
            Assert.Equal("日息5厘", new Comm().GetRateSetByRateid("BIRD1").Ratename);
            // A lookup of an id that was never stored returns an object whose Rateid is null.
            Assert.Null(new Comm().GetRateSetByRateid("BIRD2").Rateid);
        }
    }
}
