using System;
using System.Linq;
using System.Windows.Forms;
using jiedaiSystem.BorrowBusiness;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// 投资登记 (frmJieKuanKH) as the user fills and submits it, and the list it refreshes.
    /// </summary>
    [Collection("Database")]
    public class BorrowTests
    {
        public BorrowTests(DatabaseFixture db)
        {
            // This operator name is recorded on what the registration saves.
            frmMain.TrueName = "管理员";
            // R5 is the rate Filled uses. It is created only when the shared database lacks it.
            if (Count(DataUsing.DbManageSql.rateset_select_byid("R5")) == 0) DataUsing.DbManageSql.rateset_add("R5", "月息", 5, 6, "按月");
        }

        /// <summary>
        /// Opens the form in Add mode and fills borrower, lender, a monthly 5‰ rate, 12 万元 from 2024-01-15 to 2024-04-15
        /// repaid 等额本金 on the 15th, a guarantor, and has the plan computed.
        /// </summary>
        private static frmJieKuanKH Filled(string htid)
        {
            var f = new frmJieKuanKH();
            f.OptionType = "Add";
            f.Show();
            if (htid != null) Field<TextBox>(f, "textBox18_borrowhtid").Text = htid;
            Field<TextBox>(f, "textBox2").Text = "JK" + htid;
            Field<TextBox>(f, "textBox1").Text = "借款人";
            Field<TextBox>(f, "textBox14").Text = "CJ" + htid;
            Field<TextBox>(f, "textBox13").Text = "出借人";
            Field<TextBox>(f, "textBox15_kemuid").Text = "1";
            Field<Label>(f, "label_rateid").Text = "R5";
            // The amount is entered in 万元. "12" gives a plan over 120000 while borrowsum stores
            // 12.
            Field<userctrl.MyNumberTextBox>(f, "myNumberTextBox1_borrowsum").InputText = "12";
            foreach (var d in new[] { "myDate1_startdate", "myDate4_jixistartedate" }) Field<userctrl.MyDate>(f, d).Date = "2024-01-15";
            foreach (var d in new[] { "myDate2_enddate", "myDate5_jixienddate" }) Field<userctrl.MyDate>(f, d).Date = "2024-04-15";
            Field<ComboBox>(f, "comboBox1_backway").Text = "等额本金还本付息";
            Field<userctrl.MyDate>(f, "myDate3_shouxixidate").Date = "2024-02-15";
            Field<ComboBox>(f, "comboBox1_jkytu").Text = "经营";
            Field<ComboBox>(f, "comboBox1_paidway").Text = "现金";
            // The guarantor row is put straight into the registration's grid, with the columns
            // frmdanbao fills.
            f.dataGridView1_danbao.Rows.Add("DB" + htid, "担保人", "自然人", "连带责任", "2024-01-01", "2024-03-01", "", "个人", "未婚");
            // The plan is computed before returning, so callers can read its rows.
            Click(f, "button6_backplan_Click");
            return f;
        }

        [Fact]
        public void NewInvestmentIsSavedWithPlanAndGuarantorAndListed()
        {
            var db = new DataAccess.DbObjectSql();
            // These ids match those Filled builds from "BT1" for the borrower and the guarantor.
            db.ExcuteSuccess("insert into tb_customerinfo(customerid, customername) values('JKBT1', '借款人')");
            db.ExcuteSuccess("insert into tb_customerinfo(customerid, customername) values('DBBT1', '担保人')");
            int kemuid = db.IndertData("insert into tb_kemukind(kemukind) values('投资')");
            var f = Filled("BT1");
            // 120000 in three equal parts of 40000; a month's interest is 5‰ of what is still owed: 600, 400, 200.
            var plan = Field<DataGridView>(f, "dataGridView1_backplan");
            Assert.Equal(new[] { "600", "400", "200" }, Enumerable.Range(0, 3).Select(i => plan.Rows[i].Cells[3].Value.ToString()));
            // Row 3 is the total: 120000 principal, 600+400+200 = 1200 interest, 121200 in all.
            Assert.Equal(new object[] { "合 计：", "120000", "1200", "121200" }, Enumerable.Range(1, 4).Select(c => plan.Rows[3].Cells[c].Value));
            // The new subject's id is set just before saving.
            Field<TextBox>(f, "textBox15_kemuid").Text = kemuid.ToString();
            // Saving first stores the row as 保存. Submitting then moves that same row to 提交待审核.
            PressTool(f, "toolStripButton1");
            Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='BT1' and state='保存'"));
            Click(f, "toolStripButton2_Click");

            Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='BT1' and csjieruid='JKBT1' and csjiechuid='CJBT1' and borrowsum=12 and state='提交待审核'"));
            Assert.Equal(3, Count("select * from tb_borrowbackplan where htid='BT1'"));
            Assert.Equal(1, Count("select * from tb_danbaoinfo where htid='BT1' and danbaocustomerid='DBBT1'"));
            using (var list = new frmJieKuanKHList())
            {
                list.Show();
                Assert.Contains(Field<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(),
                    r => Convert.ToString(r.Cells[0].Value) == "BT1");
            }
            // f is never disposed. Open forms are closed so they do not reach later tests.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
        }

        [Fact]
        public void GuarantorNotYetSavedStopsTheSubmit()
        {
            // No customer DBBT3 exists, so the guarantor row names nobody in tb_customerinfo.
            var f = Filled("BT3");
            var said = Click(f, "toolStripButton2_Click");

            Assert.Contains("担保信息填写不完整，请填写担保信息！", said);
            Assert.Equal(0, Count("select * from tb_borrowkaihu where borrowhtid='BT3'"));
            f.Close();
        }

        [Fact]
        public void ContractNumberAlreadyRegisteredIsRefused()
        {
            new DataAccess.DbObjectSql().ExcuteSuccess("insert into tb_borrowkaihu(borrowhtid, borrowstate, state) values('BT2', '登记', '提交待审核')");
            var f = Filled("BT2");
            // With no guarantor row, the duplicate number is what must stop the submit.
            f.dataGridView1_danbao.Rows.Clear();
            var said = Click(f, "toolStripButton2_Click");

            Assert.Contains("登记流水号已经存在,请使用其他的流水号！", said);
            Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='BT2'"));
            // A refused submit writes no plan rows either.
            Assert.Equal(0, Count("select * from tb_borrowbackplan where htid='BT2'"));
            f.Close();
        }
    }
}
