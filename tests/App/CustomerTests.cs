/*
 * Drives the customer forms the way a user would and checks what they store, in xUnit tests that
 * share the "Database" collection fixture. The constructor runs before each test: it sets the
 * static user name, unit and two permission entries on frmMain, and makes sure the customer kind
 * exists. Each test then fills a form (personal customer, company customer or visit), presses its
 * save or submit button, and checks the result in one of two ways. It either reads the stored row
 * back through DbManageSql, using Column to take a single field, or it opens the record again and
 * inspects the form's controls.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.CustomerManage;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The customer screens as a user drives them: a personal customer (frmCustomer), a company
    /// customer (frmCustomerCom) and a customer visit (frmLaiFang), each filled in and saved with
    /// its save button, then read back from the database or by opening the record again; a visit also
    /// prints its notice, closes with its close button, is accepted by its manager and opens its customer.
    /// </summary>
    [Collection("Database")]
    public class CustomerTests
    {
        /// <summary>
        /// The customer kind used by every test; it is registered with the code "JK", and the tests
        /// expect new customer ids to start with that code.
        /// </summary>
        private const string Kind = "借款客户";

        public CustomerTests(DatabaseFixture db)
        {
            frmMain.TrueName = "测试员";
            frmMain.UserDanwei = "";
            frmMain.HTPower["客户档案"] = "客户档案";
            frmMain.HTPower["客户来访"] = "客户来访";
            // The kind is added only when the lookup finds no row, so repeated runs against the
            // same database do not add it twice.
            if (Count(DbManageSql.customerkind_select_bycustomerkind(Kind)) == 0)
                DbManageSql.customerKind_add(Kind, "JK");
        }

        /// <summary>
        /// Reads every row and keeps the value from the last one: for two rows it returns the
        /// second row's value, and for no rows it returns null. The reader is closed before the
        /// value is returned.
        /// </summary>
        private static string Column(SqlDataReader dr, string column)
        {
            string value = null;
            while (dr.Read())
                value = dr[column].ToString();
            dr.Close();
            return value;
        }

        [Fact]
        public void NewPersonalCustomerIsSavedAndThenEdited()
        {
            string name = Unique("张三");
            using (var f = new frmCustomer { OptionType = "Add" })
            {
                f.Show();
                // In Add mode the form makes the id itself, so the test takes it from the filled
                // form and checks its "JK" prefix.
                string id = FillPersonalCustomer(f, Kind, name);
                Assert.StartsWith("JK", id);
                PressTool(f, "toolStripButton2_save");
                Assert.Equal(name, Column(DbManageSql.CustomerInfo_select_byCustomerId(id), "customername"));

                // After the first save the same form updates the row instead of adding another.
                Text(f, "textBox4_address", "上海市");
                PressTool(f, "toolStripButton2_save");
                Assert.Equal("上海市", Column(DbManageSql.CustomerInfo_select_byCustomerId(id), "address"));
                // Exactly one row with this id shows that the second press updated the row rather
                // than inserting a copy.
                Assert.Equal(1, Count("select * from tb_customerinfo where customerid='" + id + "'"));
            }
        }

        [Fact]
        public void EditingACustomerKeepsItsBankAccounts()
        {
            string id = Unique("JK");
            // The customer and its bank account are written straight to the database, so the form
            // opened in Edit mode starts from a stored record.
            DbManageSql.CustomerInfo_add(id, Unique("李四"), Kind, "男", "身份证", "11010519491231002X", "010-12345678", "13800138000",
                "", "北京市", "未婚", "", "", "", "", "", "", "", "", "", "", "测试员", "", 0, "保存");
            DbManageSql.customerbankid_add(id, "工商银行", "6222000011112222", "北京");
            using (var f = new frmCustomer { InfoId = id, OptionType = "Edit" })
            {
                f.Show();
                Assert.Equal("北京市", Field<TextBox>(f, "textBox4_address").Text);
                PressTool(f, "toolStripButton2_save");
            }
            // The bank account, added outside the form, must still be present after the form saves
            // the edited customer.
            Assert.Equal("6222000011112222", Column(DbManageSql.customerbankid_select_bycsid(id), "bankid"));
        }

        /// <summary>
        /// Fills every field of a new company customer, saves it and returns the id. The id is read
        /// right after the kind is chosen, because that is when the box holds it. The licence
        /// number is made unique on each call.
        /// </summary>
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
                PressTool(f, "toolStripButton2_save");
                return id;
            }
        }

        [Fact]
        public void AMaterialListEndingNearTheFootPrintsItsClosingBlockOnANewPage()
        {
            string id = Unique("JK");
            // On a 650 x 900 margin the 20th row ends where the statement would meet the signature lines.
            for (int i = 1; i <= 20; i++) DbManageSql.csziliaolist_add(id, "材料" + i, 1, 1, "", "测试员", "2024-01-01", "", "");
            using (var f = new frmCustomer { OptionType = "Add" })
            using (var page = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(page))
            {
                // The materials were stored under this id, so the id goes into the form's id box
                // before printing.
                Text(f, "textBox1_id", id);
                PrintDocument doc = Field<PrintDocument>(f, "printDocument3");
                // BeginPrint runs first, as a print job would do. Then PrintPage is called twice
                // on the same graphics and margin. The first page must report more pages and the
                // second must report none.
                Call(f, "printDocument3_BeginPrint", doc, new PrintEventArgs());
                var more = new System.Collections.Generic.List<bool>();
                for (int p = 0; p < 2; p++)
                {
                    var e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Call(f, "printDocument3_PrintPage", doc, e);
                    more.Add(e.HasMorePages);
                }
                Assert.Equal(new[] { true, false }, more);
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
            // The visit row is inserted with plain SQL and then linked to the company. The new
            // name includes the visit id so that it is unique.
            new DataAccess.DbObjectSql().ExcuteSuccess("insert into tb_laifangdj(lfdjid, xm, lfdate) values('" + lfdjid + "', '王五', '2024-01-01')");
            DbManageSql.cslaifangdj_add(id, lfdjid);
            using (var f = new frmCustomerCom { InfoId = id, OptionType = "Edit" })
            {
                f.Show();
                Text(f, "textBox2_csname", "改名公司" + lfdjid);
                PressTool(f, "toolStripButton2_save");
            }
            // Both the new name and the visit link must hold after the save.
            Assert.Equal("改名公司" + lfdjid, Column(DbManageSql.CustomerInfoCom_select_byCustomerId(id), "comname"));
            Assert.Equal(lfdjid, Column(DbManageSql.cslaifangdj_select_bycsid(id), "cslaifangdjid"));
        }

        [Fact]
        public void SavedVisitPrintsItsNoticeAndClosesWithItsCloseButton()
        {
            using (var m = new frmLaiFangManage())
            {
                m.Show();
                var f = new frmLaiFang { OptionType = "Add", ObjfrmLaiFangManage = m };
                f.Show();
                string lfdjid = FillVisit(f, Kind, "周五", Unique("周五"));
                PressTool(f, "toolStripButton2_save");
                // Saving through a form that has its manager set must add the visit to the
                // manager's grid.
                Assert.True(Lists(Field<DataGridView>(m, "dataGridView1"), "来访登记号", lfdjid));

                // The item opens the preview of the notice, whose page the form draws (where no printer is
                // installed Mono's preview draws nothing and says so on closing).
                PrintDocument doc = Field<PrintDocument>(f, "printDocument1");
                PrintPreviewDialog preview = null;
                // The dialog is closed with BeginInvoke, which queues the close on the dialog's
                // message loop. Meanwhile the preview is captured so that its document can be
                // compared.
                Answering(Field<ToolStripItem>(f, "业务受理通知书ToolStripMenuItem").PerformClick, close: true, onDialog: d =>
                {
                    preview = (PrintPreviewDialog)d;
                    d.BeginInvoke((System.Action)d.Close);
                });
                Assert.Same(doc, preview?.Document);
                using (var page = new Bitmap(850, 1100))
                {
                    using (Graphics g = Graphics.FromImage(page))
                        Call(f, "printDocument1_PrintPage", doc, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
                    // The bitmap starts fully transparent. Every fifth pixel is sampled (170 by
                    // 220 points), and the test passes when any sample has non-zero alpha, meaning
                    // the page handler drew something.
                    Assert.Contains(Enumerable.Range(0, 1100 / 5), y => Enumerable.Range(0, 850 / 5).Any(x => page.GetPixel(x * 5, y * 5).A != 0));
                }

                PressTool(f, "toolStripButton4_close");
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void SubmittedVisitIsAcceptedByItsManager()
        {
            string lfdjid;
            using (var m = new frmLaiFangManage())
            using (var f = new frmLaiFang { OptionType = "Add", ObjfrmLaiFangManage = m })
            {
                f.Show();
                lfdjid = FillVisit(f, Kind, "吴十", Unique("吴十"));
                // Submitting, rather than saving, must leave the visit waiting for acceptance; any
                // dialog it shows is closed.
                Click(f, "toolStripButton2_submit_Click", onDialog: d => d.BeginInvoke((System.Action)d.Close));
            }
            Assert.Equal("待受理", Column(DbManageSql.laifangdj_select_dr(lfdjid), "state"));
            // Finds the workflow tasks of the item that was created for this visit.
            string task = "select taskid from wf_task where xmid in (select xmid from wf_xm where infoid = '" + lfdjid + "')";

            // The visit is opened in ShouLi mode with the first of those tasks. The reviewer then
            // picks the approval option and writes a remark.
            using (var f = new frmLaiFang { InfoId = lfdjid, OptionType = "ShouLi", Taskid = DbManageSql.SearchData(task).Tables[0].Rows[0][0].ToString() })
            {
                f.Show();
                Field<ComboBox>(f, "comboBox1").SelectedItem = "审核通过";
                Text(f, "textBox1", "同意受理");
                Click(f, "toolStripButton1_shenhe_Click");
            }
            Assert.Equal("已受理", Column(DbManageSql.laifangdj_select_dr(lfdjid), "state"));
            // No task may be left after acceptance, and the state must read 已受理.
            Assert.Equal(0, Count(task));
        }

        [Fact]
        public void CustomerFileLinkOpensTheVisitsCustomer()
        {
            string id = Unique("JK");
            DbManageSql.CustomerInfo_add(id, "郑一", Kind, "男", "身份证", "11010519491231002X", "010-12345678", "13800138000", "", "北京市", "未婚",
                "", "", "", "", "", "", "", "", "", "", "测试员", "", 0, "保存");
            using (var f = new frmLaiFang())
            {
                f.Show();
                FillVisit(f, Kind, "郑一", "郑一");
                // The customer's id is set directly on the visit form so that the link has a
                // customer to open.
                f.textBox2_csid.Text = id;
                LinkLabel link = Field<LinkLabel>(f, "linkLabel1");
                string opened = null;
                // OnLinkClicked is protected, so it is invoked through reflection with the first
                // link, as a user's click would raise it. The form it opens reports its id box
                // before closing.
                Answering(() => typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }),
                    close: true, onDialog: d =>
                    {
                        opened = Field<TextBox>(d, "textBox1_id").Text;
                        d.Close();
                    });
                Assert.Equal(id, opened);
            }
        }

        [Fact]
        public void SavedVisitIsReadBackWhenOpenedForEdit()
        {
            string csname = Unique("赵六");
            string lfdjid;
            using (var f = new frmLaiFang())
            {
                f.Show();
                lfdjid = FillVisit(f, Kind, "赵六", csname);
                // Visit ids made by the form start with "F".
                Assert.StartsWith("F", lfdjid);
                PressTool(f, "toolStripButton2_save");
            }
            using (var f = new frmLaiFang { InfoId = lfdjid, OptionType = "Edit" })
            {
                f.Show();
                Assert.Equal(csname, f.textBox8_csname.Text);
                Assert.Equal("咨询借款", f.textBox10_yuanyin.Text);
                Assert.Equal("5", Field<TextBox>(f, "textBox9_djmoney").Text);
                // The reopened form must show the stored values, report the record's state as 保存
                // and keep the save button enabled.
                Assert.Equal("保存", Field<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text);
                Assert.True(f.toolStripButton2_save.Enabled);
            }
        }
    }
}
