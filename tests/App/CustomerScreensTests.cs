/*
 * Drives the customer and visit list screens through the reflection helpers in Forms. Each add
 * test opens a list form and clicks its add button. The dialog that opens is filled and saved
 * inside the onDialog callback, and the list's grid is checked afterwards. Find mode is tested by
 * setting the list's properties before Show, selecting a row and invoking the select handler,
 * which writes the choice into a target frmCustomer. The credit rating test seeds its template
 * through DbManageSql, saves through frmCustomerXinY, and reads the result back both with a reader
 * and by reopening in View mode.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.CustomerManage;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The customer list screens as a user drives them: a customer added from 客户档案 and a visit added
    /// from 客户来访 show up in their lists and are handed back in Find mode; a credit rating saved
    /// through its screen is read back.
    /// </summary>
    [Collection("Database")]
    public class CustomerScreensTests
    {
        /// <summary>
        /// Customer kind used by every test here; the constructor makes sure it exists before any
        /// customer or visit of that kind is saved.
        /// </summary>
        private const string Kind = "借款客户";

        /// <summary>
        /// xUnit builds a new instance per test, so this runs before each one, filling the static
        /// frmMain operator name and power entries that the screens share.
        /// </summary>
        public CustomerScreensTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.HTPower["客户档案"] = "客户档案";
            frmMain.HTPower["客户来访"] = "客户来访";
            // The kind is inserted only when the lookup finds no rows, so runs against the same
            // database don't add it twice.
            if (Count(DbManageSql.customerkind_select_bycustomerkind(Kind)) == 0)
                DbManageSql.customerKind_add(Kind, "JK");
        }

        /// <summary>Clicks a button that opens a dialog of type T, fills that dialog with <paramref name="use"/> and closes it.</summary>
        private static void ClickOpening<T>(Form form, string handler, Action<T> use) where T : Form
        {
            // With close: true, message boxes raised during the click are closed as by their close
            // button instead of being answered OK.
            Click(form, handler, close: true, onDialog: dialog =>
            {
                // This runs from the timer tick while the dialog is shown modally, so the filling
                // and saving happen inside ShowDialog; closing it lets ShowDialog return and the
                // click handler finish.
                use((T)dialog);
                dialog.Close();
            });
        }

        [Fact]
        public void CustomerAddedFromTheListIsListedAndFoundInFindMode()
        {
            // Unique appends six hex characters of a new Guid, so each run adds a name of its own.
            string name = Unique("钱七");
            // Set inside the dialog callback; it stays null if no dialog opens.
            string id = null;
            using (var m = new frmCustomerManage())
            {
                m.Show();
                ClickOpening<frmCustomer>(m, "button1_add_Click", f =>
                {
                    id = FillPersonalCustomer(f, Kind, name);
                    Click(f, "toolStripButton2_save_Click", close: true);
                });
                // Checked as soon as the dialog has closed, so the list must already show the
                // saved customer without being reopened.
                Assert.True(Lists(Field<DataGridView>(m, "dataGridView1"), "客户名称", name));
            }

            // A lender with 10 (万元) looks for borrowers whose registered amount is at most its own.
            var lender = new frmCustomer();
            // The customer was saved with 10 registered, so the "<=" comparison against a key
            // value of 10 keeps it in the result.
            using (var m = new frmCustomerManage { OptionType = "Find", CurrentFormName = "frmCustomer2", CurrentNodeName = "借款",
                FindradioButtonName = "radioButton1_zrren", FindKeyName = "最近来访登记资金", CaoZuoFu = "<=", ObjfrmCustomer = lender })
            {
                // Set before Show so that the rows the form loads already reflect the search.
                m.textBox1_keyvalue.Text = "10";
                m.Show();
                DataGridView grid = Field<DataGridView>(m, "dataGridView1");
                Select(grid, "客户编号", id);
                // The select handler hands the chosen customer back to the lender form, whose
                // textBox1_zhdcsid must then hold the id.
                Click(m, "button5_select_Click", close: true);
                Assert.Equal(id, lender.textBox1_zhdcsid.Text);
            }
            // Since 10 <= 5 is false, the same customer must be missing from this search; nothing
            // is selected, so no target form is given.
            using (var m = new frmCustomerManage { OptionType = "Find", CurrentNodeName = "借款", FindKeyName = "最近来访登记资金", CaoZuoFu = "<=" })
            {
                m.textBox1_keyvalue.Text = "5";
                m.Show();
                Assert.False(Lists(Field<DataGridView>(m, "dataGridView1"), "客户编号", id));
            }
        }

        [Fact]
        public void VisitAddedFromTheListIsListedAndHandedBackOnce()
        {
            string csname = Unique("孙八");
            string lfdjid = null;
            using (var m = new frmLaiFangManage())
            {
                m.Show();
                ClickOpening<frmLaiFang>(m, "button1_add_Click", f =>
                {
                    lfdjid = FillVisit(f, Kind, "孙八", csname);
                    Click(f, "toolStripButton2_save_Click", close: true);
                });
                Assert.True(Lists(Field<DataGridView>(m, "dataGridView1"), "来访登记号", lfdjid));
            }

            var customer = new frmCustomer();
            // Two passes hand the same visit back to one frmCustomer; the assertions after the
            // loop fix what that form holds afterwards.
            for (int i = 0; i < 2; i++)
            {
                using (var m = new frmLaiFangManage { OptionType = "Find", CurFormName = "frmCustomer", ObjfrmCustomer = customer })
                {
                    // csname carries a unique suffix, so this search finds only the visit added
                    // above.
                    m.comboBox1_key.Text = "客户名称";
                    m.textBox1_keyvalue.Text = csname;
                    m.Show();
                    Select(Field<DataGridView>(m, "dataGridView1"), "来访登记号", lfdjid);
                    Click(m, "button5_select_Click", close: true);
                }
            }
            Assert.Equal(lfdjid, customer.textBox1_lfdjid.Text);
            Assert.Equal(2, customer.dataGridView1_laifang.RowCount);
            // Column 3 of the first visit row holds the customer name.
            Assert.Equal(csname, customer.dataGridView1_laifang.Rows[0].Cells[3].Value);
        }

        [Fact]
        public void CreditRatingIsSavedAndReadBack()
        {
            // Unique id and name let the template be found in the combo box among templates left
            // by earlier runs.
            string mbid = Unique("MB");
            string mbname = Unique("个人信用模板");
            DbManageSql.xinymoban_add("信用", mbid, mbname, 10, 20, 30, "");
            // Items worth 15, 10 and 8; ticking the first two gives a total of 15 + 10 = 25.
            DbManageSql.xinymobaninfo_add(mbid, "还款记录", "无逾期", 15);
            DbManageSql.xinymobaninfo_add(mbid, "收入", "稳定", 10);
            DbManageSql.xinymobaninfo_add(mbid, "资产", "有房产", 8);
            string xyid;
            // In Add mode the form shows a new rating id once it is shown, and that id is read
            // before anything is changed.
            using (var f = new frmCustomerXinY { OptionType = "Add", Kind = "信用评定", CustomerId = "JK-1", CustomerName = "周九" })
            {
                f.Show();
                xyid = Field<TextBox>(f, "textBox1_xyid").Text;
                ComboBox moban = Field<ComboBox>(f, "comboBox1_moban");
                // The template is chosen by its unique name; its items then fill the grid in the
                // order they were added.
                moban.SelectedIndex = moban.Items.IndexOf(mbname);
                DataGridView items = Field<DataGridView>(f, "dataGridView1");
                items.Rows[0].Cells[0].Value = true;
                items.Rows[1].Cells[0].Value = true;
                // The grade is already shown after the ticks, before the save handler runs.
                Assert.Equal("AA", Field<TextBox>(f, "textBox6_dengji").Text);
                Click(f, "button1_save_Click", close: true);
            }
            // The reader is closed after the checks so later database calls don't meet an open
            // reader.
            SqlDataReader dr = DbManageSql.xinyjieguo_select_dr(xyid);
            Assert.True(dr.Read());
            Assert.Equal(25.0, Convert.ToDouble(dr["ftotal"]));
            Assert.Equal("AA", dr["dengji"].ToString());
            Assert.Equal("信用评定", dr["kind"].ToString());
            dr.Close();
            // View mode reloads the saved rating by its id: the ticks, the total and a disabled
            // save button must all match what was saved.
            using (var f = new frmCustomerXinY { OptionType = "View", XinyongId = xyid })
            {
                f.Show();
                DataGridView items = Field<DataGridView>(f, "dataGridView1");
                Assert.Equal(new[] { true, true, false }, items.Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells[0].Value).ToArray());
                Assert.Equal("25", Field<TextBox>(f, "textBox5_total").Text);
                Assert.False(Field<Button>(f, "button1_save").Enabled);
            }
        }
    }
}
