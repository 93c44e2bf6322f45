using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.BasicInfo;
using jiedaiSystem.LendBusiness;
using Xunit;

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

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs a click while closing the message boxes it shows, as the user would.</summary>
        internal static void WithMessageBoxesClosed(Action click)
        {
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        f.Close();
                };
                closer.Start();
                click();
            }
        }

        internal static void Click(Form form, string button)
        {
            ToolStripItem item = Field<ToolStripItem>(form, button);
            Assert.True(item.Enabled, button + " is disabled");
            WithMessageBoxesClosed(() => item.PerformClick());
        }

        internal static int Count(SqlDataReader dr)
        {
            int n = 0;
            while (dr.Read()) n++;
            dr.Close();
            return n;
        }

        /// <summary>An approved financing of two instalments, stored as the registration and approval leave it.</summary>
        internal static string RegisterLoan()
        {
            if (Count(DbManageSql.rateset_select_byid("R1")) == 0) DbManageSql.rateset_add("R1", "月息", 8, 0, "按月");
            foreach (string id in new[] { "CJ001", "JK001" })
                if (Count(DbManageSql.CustomerInfo_select_byCustomerId(id)) == 0)
                    DbManageSql.CustomerInfo_add(id, id == "CJ001" ? "出借人甲" : "借款人乙", "借款客户", "男", "身份证", "11010519491231002X", "010-12345678",
                        "13800138000", "", "北京市", "未婚", "", "", "", "", "", "", "", "", "", "", "测试员", "", 0, "保存");
            string htid = "L" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DbManageSql.lenddengji_add(htid, "R1", "CJ001", "JK001", "2024-01-01", "2024-03-01", 10, "经营", "银行转账", "6222001", "6222002",
                "按月付息到期还本", "2024-01-01", "2024-03-01", "", "登记", "2024-01-01", "", "测试员", "审核通过", "", "");
            DbManageSql.borrowbackplan_add(htid, 1, 500, 0, 500, "2024-02-01", "第1期", "否");
            DbManageSql.borrowbackplan_add(htid, 2, 500, 100000, 100500, "2024-03-01", "第2期", "否");
            return htid;
        }

        [Fact]
        public void RegisteredFinancingIsStoredWithItsPlan()
        {
            using (var f = new frmLenddj { OptionType = "Add" })
            {
                f.Show();
                string htid = Field<TextBox>(f, "textBox18_lendhtid").Text;
                Assert.StartsWith("L", htid);
                Field<TextBox>(f, "textBox2_customerid").Text = "CJ001";
                Field<TextBox>(f, "textBox14").Text = "JK001";
                f.ObjRateSet = new RateSet { Rateid = "R1", Ratename = "月息", Rate = 8, Ratekind = "按月" };
                Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "10";
                foreach (string d in new[] { "myDate1_startdate", "myDate4_jixistartedate" }) Field<userctrl.MyDate>(f, d).Date = "2024-01-01";
                foreach (string d in new[] { "myDate2_enddate", "myDate5_jixienddate" }) Field<userctrl.MyDate>(f, d).Date = "2024-03-01";
                Field<ComboBox>(f, "comboBox1_backway").Text = "按月付息到期还本";
                Field<TextBox>(f, "textBox1_fuxiday").Text = "20";
                Field<ComboBox>(f, "comboBox1_jkytu").SelectedIndex = 0;
                DataGridView plan = Field<DataGridView>(f, "dataGridView1_backplan");
                plan.Rows.Add("1", "2024-02-01", "0", "500", "500", "第1期");
                plan.Rows.Add("2", "2024-03-01", "100000", "500", "100500", "第2期");
                plan.Rows.Add("", "合 计：", "100000", "1000", "101000", "");
                Click(f, "toolStripButton1");

                SqlDataReader dr = DbManageSql.lenddengji_select_bylendhtid(htid);
                Assert.True(dr.Read());
                Assert.Equal("保存", dr["state"].ToString());
                Assert.Equal("JK001", dr["csjieruid"].ToString());
                dr.Close();
                Assert.Equal(2, Count(DbManageSql.borrowbackplan_select_dr(htid)));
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
                WithMessageBoxesClosed(() => Field<Button>(f, "button1_ok").PerformClick());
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
            f.GetType().GetMethod("dataGridView9_backplan_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { plan, new DataGridViewCellEventArgs(4, 0) });
            // Both prompts are dismissed: the close is refused at the supervision prompt.
            WithMessageBoxesClosed(() => f.Close());
            Assert.False(f.IsDisposed);
            Assert.True(f.Visible);
            f.Dispose();
        }
    }
}
