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
    /// The customer screens as a user drives them: a personal customer (frmCustomer), a company
    /// customer (frmCustomerCom) and a customer visit (frmLaiFang), each filled in and saved with
    /// its save button, then read back from the database or by opening the record again.
    /// </summary>
    [Collection("Database")]
    public class CustomerTests
    {
        private const string Kind = "借款客户";

        public CustomerTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.UserDanwei = "";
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

        /// <summary>Clicks an enabled toolbar button; the message boxes the save shows are closed as the user would.</summary>
        private static void Click(Form form, string button)
        {
            ToolStripItem item = Field<ToolStripItem>(form, button);
            Assert.True(item.Enabled, button + " is disabled");
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        f.Close();
                };
                closer.Start();
                item.PerformClick();
            }
        }

        private static string Column(SqlDataReader dr, string column)
        {
            string value = null;
            while (dr.Read())
                value = dr[column].ToString();
            dr.Close();
            return value;
        }

        private static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        [Fact]
        public void NewPersonalCustomerIsSavedAndThenEdited()
        {
            string name = Unique("张三");
            using (var f = new frmCustomer { OptionType = "Add" })
            {
                f.Show();
                Text(f, "comboBox1_leixing1", Kind);
                string id = Field<TextBox>(f, "textBox1_id").Text;
                Assert.StartsWith("JK", id);
                Text(f, "textBox2_xm", name);
                Text(f, "comboBox1_cardname", "身份证");
                Text(f, "textBox1_cardid", "11010519491231002X");
                Text(f, "textBox3_movetel", "13800138000");
                Text(f, "textBox3_othertel", "010-12345678");
                Text(f, "textBox4_address", "北京市");
                Text(f, "textBox1_djmoney", "10");
                Click(f, "toolStripButton2_save");
                Assert.Equal(name, Column(DbManageSql.CustomerInfo_select_byCustomerId(id), "customername"));

                // After the first save the same form updates the row instead of adding another.
                Text(f, "textBox4_address", "上海市");
                Click(f, "toolStripButton2_save");
                Assert.Equal("上海市", Column(DbManageSql.CustomerInfo_select_byCustomerId(id), "address"));
                Assert.Equal(1, DbManageSql.SearchData("select * from tb_customerinfo where customerid='" + id + "'").Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void EditingACustomerKeepsItsBankAccounts()
        {
            string id = Unique("JK");
            DbManageSql.CustomerInfo_add(id, Unique("李四"), Kind, "男", "身份证", "11010519491231002X", "010-12345678", "13800138000",
                "", "北京市", "未婚", "", "", "", "", "", "", "", "", "", "", "测试员", "", 0, "保存");
            DbManageSql.customerbankid_add(id, "工商银行", "6222000011112222", "北京");
            using (var f = new frmCustomer { InfoId = id, OptionType = "Edit" })
            {
                f.Show();
                Assert.Equal("北京市", Field<TextBox>(f, "textBox4_address").Text);
                Click(f, "toolStripButton2_save");
            }
            Assert.Equal("6222000011112222", Column(DbManageSql.customerbankid_select_bycsid(id), "bankid"));
        }

        private static string SaveNewCompany(string name)
        {
            using (var f = new frmCustomerCom { OptionType = "Add" })
            {
                f.Show();
                Text(f, "comboBox1_leixing", Kind);
                string id = Field<TextBox>(f, "textBox1_csid").Text;
                Assert.StartsWith("JK", id);
                Text(f, "textBox2_csname", name);
                Text(f, "textBox3_comaddress", "北京市海淀区");
                Text(f, "textBox4_comtype", "有限责任公司");
                Text(f, "textBox5_yyfanwei", "咨询");
                Text(f, "textBox6_zhizhaoid", Unique("ZZ"));
                Text(f, "textBox7_zhuceid", "ZC001");
                Text(f, "textBox8_zhucezb", "100");
                Text(f, "textBox9_shishzb", "80");
                Text(f, "textBox10_comtel", "010-12345678");
                Text(f, "comboBox2_shuikind", "一般纳税人");
                Text(f, "textBox12_shuihao", "SH001");
                Text(f, "textBox13_comdaima", "DM001");
                Text(f, "textBox14_rhdaima", "RH001");
                Text(f, "textBox15_basickaihh", "工商银行");
                Text(f, "textBox16_kaihhid", "6222000033334444");
                Text(f, "textBox18_farenxm", "王五");
                Text(f, "textBox19_zhiwu", "董事长");
                Text(f, "textBox20_shenfenid", "11010519491231002X");
                Text(f, "textBox21_movetel", "13800138000");
                Text(f, "textBox22_othertel", "010-87654321");
                Text(f, "textBox23_address", "北京市");
                Click(f, "toolStripButton2_save");
                return id;
            }
        }

        [Fact]
        public void NewCompanyCustomerIsSaved()
        {
            string name = Unique("某某公司");
            string id = SaveNewCompany(name);
            Assert.Equal(name, Column(DbManageSql.CustomerInfoCom_select_byCustomerId(id), "comname"));
        }

        [Fact]
        public void EditingACompanyCustomerKeepsItsVisits()
        {
            string id = SaveNewCompany(Unique("某某公司"));
            string lfdjid = Unique("LF");
            new DataAccess.DbObjectSql().ExcuteSuccess("insert into tb_laifangdj(lfdjid, xm, lfdate) values('" + lfdjid + "', '王五', '2024-01-01')");
            DbManageSql.cslaifangdj_add(id, lfdjid);
            using (var f = new frmCustomerCom { InfoId = id, OptionType = "Edit" })
            {
                f.Show();
                Text(f, "textBox2_csname", "改名公司" + lfdjid);
                Click(f, "toolStripButton2_save");
            }
            Assert.Equal("改名公司" + lfdjid, Column(DbManageSql.CustomerInfoCom_select_byCustomerId(id), "comname"));
            Assert.Equal(lfdjid, Column(DbManageSql.cslaifangdj_select_bycsid(id), "cslaifangdjid"));
        }

        [Fact]
        public void SavedVisitIsReadBackWhenOpenedForEdit()
        {
            string csname = Unique("赵六");
            string lfdjid;
            using (var f = new frmLaiFang())
            {
                f.Show();
                lfdjid = Field<TextBox>(f, "textBox1_lfdjid").Text;
                Assert.StartsWith("F", lfdjid);
                f.textBox2_xm.Text = "赵六";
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
                Click(f, "toolStripButton2_save");
            }
            using (var f = new frmLaiFang { InfoId = lfdjid, OptionType = "Edit" })
            {
                f.Show();
                Assert.Equal(csname, f.textBox8_csname.Text);
                Assert.Equal("咨询借款", f.textBox10_yuanyin.Text);
                Assert.Equal("5", Field<TextBox>(f, "textBox9_djmoney").Text);
                Assert.Equal("保存", Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text);
                Assert.True(f.toolStripButton2_save.Enabled);
            }
        }
    }
}
