using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.CustomerManage;
using Xunit;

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
        private const string Kind = "借款客户";

        public CustomerScreensTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.HTPower["客户档案"] = "客户档案";
            frmMain.HTPower["客户来访"] = "客户来访";
            SqlDataReader dr = DbManageSql.customerkind_select_bycustomerkind(Kind);
            bool exists = dr.Read();
            dr.Close();
            if (!exists)
                DbManageSql.customerKind_add(Kind, "JK");
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Text(Form form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        /// <summary>Calls a click handler as the button would, closing the message boxes it shows.</summary>
        private static void Click(Form form, string handler)
        {
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        f.Close();
                };
                closer.Start();
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
            }
        }

        /// <summary>Clicks a button that opens a dialog of type T, fills that dialog with <paramref name="use"/> and closes it.</summary>
        private static void ClickOpening<T>(Form form, string handler, Action<T> use) where T : Form
        {
            using (var opener = new Timer { Interval = 200 })
            {
                opener.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    opener.Stop();
                    use(dialog);
                    dialog.Close();
                };
                opener.Start();
                Click(form, handler);
            }
        }

        private static bool Lists(DataGridView grid, string column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[column].Value.ToString() == value);
        }

        private static void Select(DataGridView grid, string column, string value)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Cells[0];
        }

        private static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        [Fact]
        public void CustomerAddedFromTheListIsListedAndFoundInFindMode()
        {
            string name = Unique("钱七");
            string id = null;
            using (var m = new frmCustomerManage())
            {
                m.Show();
                ClickOpening<frmCustomer>(m, "button1_add_Click", f =>
                {
                    Text(f, "comboBox1_leixing1", Kind);
                    id = Field<TextBox>(f, "textBox1_id").Text;
                    Text(f, "textBox2_xm", name);
                    Text(f, "comboBox1_cardname", "身份证");
                    Text(f, "textBox1_cardid", "11010519491231002X");
                    Text(f, "textBox3_movetel", "13800138000");
                    Text(f, "textBox3_othertel", "010-12345678");
                    Text(f, "textBox4_address", "北京市");
                    Text(f, "textBox1_djmoney", "10");
                    Click(f, "toolStripButton2_save_Click");
                });
                Assert.True(Lists(Field<DataGridView>(m, "dataGridView1"), "客户名称", name));
            }

            // A lender with 10 (万元) looks for borrowers whose registered amount is at most its own.
            var lender = new frmCustomer();
            using (var m = new frmCustomerManage { OptionType = "Find", CurrentFormName = "frmCustomer2", CurrentNodeName = "借款",
                FindradioButtonName = "radioButton1_zrren", FindKeyName = "最近来访登记资金", CaoZuoFu = "<=", ObjfrmCustomer = lender })
            {
                m.textBox1_keyvalue.Text = "10";
                m.Show();
                DataGridView grid = Field<DataGridView>(m, "dataGridView1");
                Select(grid, "客户编号", id);
                Click(m, "button5_select_Click");
                Assert.Equal(id, lender.textBox1_zhdcsid.Text);
            }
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
                    lfdjid = Field<TextBox>(f, "textBox1_lfdjid").Text;
                    f.textBox2_xm.Text = "孙八";
                    f.textBox4_linktel.Text = "13800138000";
                    f.textBox6_workplace.Text = "某单位";
                    f.textBox7_address.Text = "北京市";
                    f.textBox8_csname.Text = csname;
                    f.comboBox4_cskind.Text = Kind;
                    f.comboBox5_csxingzhi.Text = "自然人";
                    Text(f, "textBox9_djmoney", "5");
                    f.textBox10_yuanyin.Text = "咨询借款";
                    f.comboBox7_bkind.SelectedIndex = 0;
                    f.comboBox6_csmanager.Text = "测试员";
                    Click(f, "toolStripButton2_save_Click");
                });
                Assert.True(Lists(Field<DataGridView>(m, "dataGridView1"), "来访登记号", lfdjid));
            }

            var customer = new frmCustomer();
            for (int i = 0; i < 2; i++)
            {
                using (var m = new frmLaiFangManage { OptionType = "Find", CurFormName = "frmCustomer", ObjfrmCustomer = customer })
                {
                    m.comboBox1_key.Text = "客户名称";
                    m.textBox1_keyvalue.Text = csname;
                    m.Show();
                    Select(Field<DataGridView>(m, "dataGridView1"), "来访登记号", lfdjid);
                    Click(m, "button5_select_Click");
                }
            }
            Assert.Equal(lfdjid, customer.textBox1_lfdjid.Text);
            Assert.Equal(2, customer.dataGridView1_laifang.RowCount);
            Assert.Equal(csname, customer.dataGridView1_laifang.Rows[0].Cells[3].Value);
        }

        [Fact]
        public void CreditRatingIsSavedAndReadBack()
        {
            string mbid = Unique("MB");
            string mbname = Unique("个人信用模板");
            DbManageSql.xinymoban_add("信用", mbid, mbname, 10, 20, 30, "");
            DbManageSql.xinymobaninfo_add(mbid, "还款记录", "无逾期", 15);
            DbManageSql.xinymobaninfo_add(mbid, "收入", "稳定", 10);
            DbManageSql.xinymobaninfo_add(mbid, "资产", "有房产", 8);
            string xyid;
            using (var f = new frmCustomerXinY { OptionType = "Add", Kind = "信用评定", CustomerId = "JK-1", CustomerName = "周九" })
            {
                f.Show();
                xyid = Field<TextBox>(f, "textBox1_xyid").Text;
                ComboBox moban = Field<ComboBox>(f, "comboBox1_moban");
                moban.SelectedIndex = moban.Items.IndexOf(mbname);
                DataGridView items = Field<DataGridView>(f, "dataGridView1");
                items.Rows[0].Cells[0].Value = true;
                items.Rows[1].Cells[0].Value = true;
                Assert.Equal("AA", Field<TextBox>(f, "textBox6_dengji").Text);
                Click(f, "button1_save_Click");
            }
            SqlDataReader dr = DbManageSql.xinyjieguo_select_dr(xyid);
            Assert.True(dr.Read());
            Assert.Equal(25.0, Convert.ToDouble(dr["ftotal"]));
            Assert.Equal("AA", dr["dengji"].ToString());
            Assert.Equal("信用评定", dr["kind"].ToString());
            dr.Close();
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
