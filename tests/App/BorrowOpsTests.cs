using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.BorrowBusiness;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// 借款回收、借款延期、合同选择, the guarantor dialog and the document check, driven as a user does.
    /// </summary>
    [Collection("Database")]
    public class BorrowOpsTests
    {
        public BorrowOpsTests(DatabaseFixture db)
        {
            // This operator name is used by the forms and by the records these tests insert.
            frmMain.TrueName = "测试员";
            // The tests pick 现金 by its index. Without it, IndexOf gives -1 and the combo box is
            // left empty.
            if (DbManageSql.paidway_select().Tables[0].Select("支付方式='现金'").Length == 0) DbManageSql.paidway_add("现金");
        }

        /// <summary>An approved investment of two instalments, past its end date, with its borrower.</summary>
        private static string Loan(string enddate = "2024-03-01")
        {
            // The borrower is "JK" plus this id and the lender "CJ" plus it, as inserted below.
            string htid = Unique("B", 10);
            var db = new DataAccess.DbObjectSql();
            db.ExcuteSuccess("insert into tb_customerinfo(customerid, customername, kind, marrystate) values('JK" + htid + "', '借款人丙', '个人', '未婚')");
            db.ExcuteSuccess("insert into tb_borrowkaihu(kemuid, borrowhtid, rateid, csjiechuid, csjieruid, borrowdate, enddate, borrowsum, borrowstate, state, jixistartedate, jixienddate, caozuoren) "
                + "values(1, '" + htid + "', 'R1', 'CJ" + htid + "', 'JK" + htid + "', '2024-01-01', '" + enddate + "', 100000, '登记', '审核通过', '2024-01-01', '2024-03-01', '测试员')");
            DbManageSql.borrowbackplan_add(htid, 1, 500, 0, 500, "2024-02-01", "第1期", "否");
            // Instalment 1 totals 500. Instalment 2 totals 100500, the 100000 principal plus 500.
            DbManageSql.borrowbackplan_add(htid, 2, 500, 100000, 100500, "2024-03-01", "第2期", "否");
            return htid;
        }

        [Fact]
        public void CollectedInstalmentIsRecordedAndMarksItsPlanRow()
        {
            string htid = Loan();
            using (var f = new frmJiekuanHuishou())
            {
                f.Show();
                // The loan is handed over the way the list does it, after the form is shown.
                f.ObjJieKuanKH = new Comm().GetJieKuanKH(htid);
                var paidway = Field<ComboBox>(f, "comboBox1_paidway");
                paidway.SelectedIndex = paidway.Items.IndexOf("现金");
                var plan = Field<DataGridView>(f, "dataGridView1");
                Select(plan, "期号", "1");
                Assert.Contains("回收成功！", Click(f, "button2_huishou_Click"));

                // the same instalment a second time is refused
                Select(plan, "期号", "1");
                // The second attempt must be refused, so only one collection row may be written.
                Assert.Contains("该期已经归还！", Click(f, "button2_huishou_Click"));
            }
            Assert.Equal(1, Count("select * from tb_borrowhuishou where htid='" + htid + "' and qihao=1 and hejibenxi=500 and paidway='现金'"));
            Assert.Equal(1, Count("select * from tb_borrowbackplan where htid='" + htid + "' and qihao=1 and isback='是'"));
            Assert.Equal(1, Count("select * from tb_borrowbackplan where htid='" + htid + "' and qihao=2 and isback='否'"));
            // The cash record holds the 500 collected for instalment 1.
            Assert.Equal(1, Count("select * from tb_borrowhshcash where htid='" + htid + "' and money=500"));
        }

        [Fact]
        public void EarlyRepaymentChosenInTheListStoresPrincipalAndInterestAndSettlesTheLoan()
        {
            // An end date two months ahead leaves the loan not yet due, so its repayment counts as
            // early.
            string htid = Loan(DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd"));
            // the list shows a loan with its subject and rate; instalment 1 is paid
            if (Count(DbManageSql.rateset_select_byid("R1")) == 0) DbManageSql.rateset_add("R1", "月息", 8, 0, "按月");
            var db = new DataAccess.DbObjectSql();
            // The id returned for the new subject row becomes the loan's kemuid.
            db.ExcuteSuccess("update tb_borrowkaihu set kemuid=" + db.IndertData("insert into tb_kemukind(kemukind) values('投资')") + " where borrowhtid='" + htid + "'");
            db.ExcuteSuccess("update tb_borrowbackplan set isback='是' where htid='" + htid + "' and qihao=1");
            List<string> said;
            using (var list = new frmJieKuanKHList { LoadDataType = "JiekuanHuishouTiQian" })
            {
                list.Show();
                Select(Field<DataGridView>(list, "dataGridView1"), "借款合同编号", htid);
                // The dialog's work is posted with BeginInvoke so it runs once the dialog's
                // message loop is running.
                said = Click(list, "button2_change_Click", onDialog: d => d.BeginInvoke((Action)(() =>
                {
                    if (d is frmJiekuanHuishouTiQian)
                    {
                        Field<TextBox>(d, "textBox6_lixi").Text = "120";
                        // The first press, before a pay way is chosen, must yield "支付方式不能为空！". The
                        // second one succeeds.
                        Call(d, "button2_tiqian_Click");
                        var paidway = Field<ComboBox>(d, "comboBox1_paidway");
                        paidway.SelectedIndex = paidway.Items.IndexOf("现金");
                        Call(d, "button2_tiqian_Click");
                    }
                    // Any dialog is closed, so that Click returns.
                    d.Close();
                })));
            }
            Assert.Equal(new[] { "支付方式不能为空！", "提前还款成功！" }, said);
            // The amount is 100000 principal plus the 120 interest entered, giving 100120.
            Assert.Equal(1, Count("select * from tb_tiqianhaikuan where htid='" + htid + "' and guihaibenjin=100000 and guihailixi=120 and hejibenxi=100120 and paidway='现金'"));
            Assert.Equal(0, Count("select * from tb_borrowbackplan where htid='" + htid + "' and isback='否'"));
            Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='" + htid + "' and borrowstate='已结'"));
        }

        [Fact]
        public void ExtensionEnteredThroughTheListIsStoredAndMovesTheEndDate()
        {
            string htid = Loan();
            using (var f = new LoanExtensionForm())
            {
                f.Show();
                f.ObjJieKuanKH = new Comm().GetJieKuanKH(htid);
                Form dialog = null;
                var said = Click(f, "button2_add_Click", onDialog: d =>
                {
                    dialog = d;
                    ((BorrowExtensionOperationForm)d).myDate1.Date = "2024-06-01";
                    d.BeginInvoke((Action)(() => Call(d, "button1_ok_Click")));
                });
                // A form shown with ShowDialog is not disposed on closing, so it is disposed here.
                dialog.Dispose();
                Assert.Contains("延期申请成功!", said);
                Assert.Equal(1, Field<DataGridView>(f, "dataGridView1").RowCount);
                Assert.Equal("2024-06-01", Field<TextBox>(f, "textBox3_enddate").Text);
            }
            // borrowenddate keeps the end date the loan had before the extension.
            Assert.Equal(1, Count("select * from tb_borrowyanqi where htid='" + htid + "' and enddate='2024-06-01' and borrowenddate='2024-03-01'"));
            Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='" + htid + "' and borrowstate='延期'"));
        }

        [Fact]
        public void ContractMadeFromTheTemplateHoldsTheLoansValues()
        {
            string htid = Loan();
            string mb = Path.Combine(Application.StartupPath, "HTMB");
            // HTMBNEW must exist for the generated contract. The copy overwrites, so repeated runs
            // pass.
            Directory.CreateDirectory(mb);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "HTMBNEW"));
            File.Copy(Path.Combine(DatabaseFixture.Root, "001_jiedaiSystem", "HTMB", "投资借款合同.doc"), Path.Combine(mb, "投资借款合同.doc"), true);
            using (var f = new frmhtcreate { OptionType = "BorrowShenhe", BusinessID = htid, BorrowName = "借款人丙" })
            {
                f.Show();
                var mbs = Field<DataGridView>(f, "dataGridView1");
                Select(mbs, "合同名称", "投资借款合同.doc");
                Assert.Contains("合同生成成功！", Click(f, "button1_create_Click"));
                Assert.Equal(1, Field<DataGridView>(f, "dataGridView2").RowCount);
            }
            // The contract is read as text: the checks look for the filled values and for no
            // leftover placeholder.
            string ht = File.ReadAllText(Path.Combine(Application.StartupPath, "HTMBNEW", htid + "_投资借款合同.doc"));
            Assert.Contains("合同编号：" + htid, ht);
            Assert.Contains("借款人：借款人丙", ht);
            Assert.Contains("借款金额：100000", ht);
            Assert.DoesNotContain("{borrowhtid}", ht);
            // Both the registration id and the contract id are the loan's id.
            Assert.Equal(1, Count("select * from tb_htlist where djid='" + htid + "' and htid='" + htid + "' and htname='投资借款合同.doc'"));
        }

        [Fact]
        public void GuarantorLookedUpInTheDialogFillsTheRowTheRegistrationReads()
        {
            string htid = Loan();
            using (var kh = new frmJieKuanKH { OptionType = "Add" })
            using (var f = new frmdanbao { OptionType = "Add", ObjfrmJieKuanKH = kh, CurentFormName = "frmJieKuanKH", Bstartdate = "2024-01-01", Benddate = "2024-03-01" })
            {
                f.Show();
                Field<TextBox>(f, "textBox1_csid").Text = "JK" + htid;
                // Leave is not raised when Text is set from code, so the handler that looks the
                // customer up is called directly.
                Call(f, "textBox1_csid_Leave");
                Assert.Contains("担保责任不能为空！", Click(f, "button1_ok_Click"));
                Field<ComboBox>(f, "comboBox1_zeren").Text = "连带责任";
                Call(f, "button1_ok_Click");
                var cells = kh.dataGridView1_danbao.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value));
                // Convert.ToString turns an empty cell into "", hence the empty seventh entry.
                Assert.Equal(new[] { "JK" + htid, "借款人丙", "自然人", "连带责任", "2024-01-01", "2024-03-01", "", "个人", "未婚" }, cells);
            }
        }

        [Fact]
        public void DocumentCheckListsWhatIsMissingAndSkipsSpouseDocumentsForTheUnmarried()
        {
            // A unique kind keeps document settings from other runs out of this check.
            string kind = Unique("K");
            DbManageSql.ziliaoset_add(kind, "自然人", "身份证", 2, "");
            DbManageSql.ziliaoset_add(kind, "自然人", "户口簿", 1, "");
            // Only 1 of the 2 required 身份证 is recorded, while 户口簿 is complete. 配偶身份证 must not
            // appear for an unmarried customer.
            DbManageSql.ziliaoset_add(kind, "自然人", "配偶身份证", 1, "");
            DbManageSql.csziliaolist_add("CS" + kind, "身份证", 1, 1, "", "测试员", "2024-01-01", "", "");
            DbManageSql.csziliaolist_add("CS" + kind, "户口簿", 1, 1, "", "测试员", "2024-01-01", "", "");
            using (var f = new frmZiliaoValudate { CusTomerId = "CS" + kind, CusTomerKind = kind, CusTomerXingZhi = "自然人", Marrystate = "未婚" })
            {
                f.Show();
                var rows = Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .ToDictionary(r => r.Cells[0].Value.ToString(), r => r.Cells[3].Value.ToString());
                Assert.Equal(new Dictionary<string, string> { { "身份证", "不齐全" }, { "户口簿", "齐全" } }, rows);
            }
        }
    }
}
