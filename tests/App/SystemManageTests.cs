/*
 * Tests the system-management forms by filling their controls and pressing their buttons. The
 * results are checked through IdOptions.UserValidate, frmMain's menus, the database or files on
 * disk. Each test uses its own user id, because all classes in the collection share one database.
 * AddUser inserts users directly, so a test can start from a known password without using the form
 * under test. Some tests set static frmMain fields, and the forms read them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The system-management screens (SystemManage.*) as frmMain opens them, driven as a user clicks.
    /// </summary>
    [Collection("Database")]
    public class SystemManageTests
    {
        public SystemManageTests(DatabaseFixture db)
        {
        }

        private static void AddUser(string userid, string pwd, string powers)
        {
            // Writes the user id again as the display name, and leaves the remaining fields empty.
            DataUsing.DbManageSql.usersinfo_add(userid, pwd, powers, userid, "", "", "", "", "");
        }

        [Fact]
        public void UserAddedThroughUserManageCanLogIn()
        {
            using (var f = new SystemManage.frmUserManage())
            {
                f.Show();
                Field<TextBox>(f, "textBox1_userid").Text = "zhangsan";
                Field<TextBox>(f, "textBox2_pwd").Text = "zs123";
                Field<TextBox>(f, "textBox3_xm").Text = "张三";
                // Gives the new user the administrator role.
                Field<ComboBox>(f, "comboBox1_powers").SelectedItem = "系统管理员";
                Press(f, "button1_add");
            }
            // Logging in with the new id and password proves that the form stored the user.
            Assert.True(IdOptions.UserValidate("zhangsan", "zs123"));
        }

        [Fact]
        public void TakenUserIdIsRefused()
        {
            // Creates lisi with the password "first", so the form below tries to add an id that is
            // already taken.
            AddUser("lisi", "first", "系统管理员");
            using (var f = new SystemManage.frmUserManage())
            {
                f.Show();
                Field<TextBox>(f, "textBox1_userid").Text = "lisi";
                Field<TextBox>(f, "textBox2_pwd").Text = "second";
                Field<TextBox>(f, "textBox3_xm").Text = "李四二";
                Field<ComboBox>(f, "comboBox1_powers").SelectedItem = "系统管理员";
                Press(f, "button1_add");
            }
            // The second password fails and the first still works, so the taken id was neither
            // added again nor overwritten.
            Assert.False(IdOptions.UserValidate("lisi", "second"));
            Assert.True(IdOptions.UserValidate("lisi", "first"));
        }

        private static void ChangePassword(string user, string oldpwd, string newpwd)
        {
            // frmChangePassword acts on frmMain.UserName, so it must be set before the form opens.
            frmMain.UserName = user;
            using (var f = new SystemManage.frmChangePassword())
            {
                f.Show();
                Field<TextBox>(f, "textBox1_oldpwd").Text = oldpwd;
                Field<TextBox>(f, "textBox2_newpwd").Text = newpwd;
                // The confirmation box gets the same value, so only the old-password check can
                // stop the change.
                Field<TextBox>(f, "textBox3_newpwd2").Text = newpwd;
                Press(f, "button1_ok");
            }
        }

        [Fact]
        public void ChangedPasswordIsTheOneThatWorks()
        {
            AddUser("wangwu", "old", "系统管理员");
            ChangePassword("wangwu", "old", "new");
            Assert.True(IdOptions.UserValidate("wangwu", "new"));
            Assert.False(IdOptions.UserValidate("wangwu", "old"));
        }

        [Fact]
        public void WrongOldPasswordChangesNothing()
        {
            AddUser("zhaoliu", "old", "系统管理员");
            // The old password is wrong, so the test expects the stored password to stay "old".
            ChangePassword("zhaoliu", "guess", "new");
            Assert.True(IdOptions.UserValidate("zhaoliu", "old"));
            Assert.False(IdOptions.UserValidate("zhaoliu", "new"));
        }

        [Fact]
        public void RoleRightsSavedThroughUserPowerAreWhatMainEnables()
        {
            using (var f = new SystemManage.frmUserPower())
            {
                f.Show();
                // Creates the role 出纳 before ticking modules, because the checked modules are
                // saved for the role just entered.
                Field<TextBox>(f, "textBox1_stepmenid").Text = "出纳";
                Press(f, "button1_add");
                var modules = Field<CheckedListBox>(f, "checkedListBox1_module");
                // Items are found by their text, so only 支付方式 and 利率设置 are ticked.
                modules.SetItemChecked(modules.Items.IndexOf("支付方式"), true);
                modules.SetItemChecked(modules.Items.IndexOf("利率设置"), true);
                Press(f, "button3_save");
            }
            AddUser("chuna", "cn", "出纳");
            // frmMain works out its enabled menus for this user when it is shown.
            frmMain.UserName = "chuna";
            using (var main = new frmMain())
            {
                main.Show();
                Assert.True(Field<ToolStripMenuItem>(main, "支付方式ToolStripMenuItem").Enabled);
                Assert.True(Field<ToolStripMenuItem>(main, "利率设置ToolStripMenuItem").Enabled);
                // Modules left unticked stay disabled for the role.
                Assert.False(Field<ToolStripMenuItem>(main, "参数设置ToolStripMenuItem").Enabled);
                Assert.False(Field<ToolStripMenuItem>(main, "用户管理ToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void RestoreBringsBackWhatWasBackedUp()
        {
            // A unique temp file keeps runs from reading each other's backups.
            string file = Path.Combine(Path.GetTempPath(), "jiedai_back_" + Guid.NewGuid().ToString("N") + ".xml");
            AddUser("sunqi", "sq", "系统管理员");
            // The same form class is opened once with each title, backup first and restore second,
            // and the same file is used both times.
            foreach (string text in new[] { "数据备份", "数据恢复" })
            {
                using (var f = new SystemManage.frmDataRe { Text = text })
                {
                    f.Show();
                    Field<TextBox>(f, "textBox1_file").Text = file;
                    if (text == "数据恢复")
                    {
                        // Deletes the user after the backup and checks that the user is gone. A
                        // working login at the end can then only come from the restore.
                        DataUsing.DbManageSql.usersinfo_delete("sunqi");
                        Assert.False(IdOptions.UserValidate("sunqi", "sq"));
                    }
                    Press(f, text == "数据备份" ? "button2_back" : "button3_re");
                }
            }
            // The file is deleted before the last assertion, because the restore has already read
            // it.
            File.Delete(file);
            Assert.True(IdOptions.UserValidate("sunqi", "sq"));
        }

        [Fact]
        public void DataUpdateBringsTheChangedTemplateAndLetsTheUserPrint()
        {
            // The current TrueName is kept so it can be put back after the update.
            string trueName = frmMain.TrueName;
            frmMain.TrueName = "李四";
            byte[] text = System.Text.Encoding.UTF8.GetBytes("合同编号：{borrowhtid} 新版");
            using (var cn = new DataAccess.DbObjectSql().CreateConnection())
            {
                cn.Open();
                // Inserts a new template row for 投资, whose file body is stored as binary data in
                // htfilepath.
                var cmd = new System.Data.SqlClient.SqlCommand("insert into tb_htmoban(kind, htname, htfilepath) values(@kind, @htname, @htfilepath)", cn);
                cmd.Parameters.AddWithValue("@kind", "投资");
                cmd.Parameters.AddWithValue("@htname", "更新测试合同.doc");
                // The parameter is typed Image with the byte length, so the bytes are stored
                // unchanged.
                cmd.Parameters.Add("@htfilepath", System.Data.SqlDbType.Image, text.Length).Value = text;
                cmd.ExecuteNonQuery();
            }
            // Before the update, the templates are not up to date for 李四, because of the row just
            // added.
            Assert.False(new Comm().HTMBIsUpdate("李四"));

            using (var f = new SystemManage.frmdataupdate())
            {
                f.Show();
                Press(f, "button1_update");
            }
            frmMain.TrueName = trueName;

            Assert.True(new Comm().HTMBIsUpdate("李四"));
            // The downloaded file in the HTMB folder must match the inserted bytes exactly.
            Assert.Equal(text, File.ReadAllBytes(Path.Combine(Application.StartupPath, "HTMB", "更新测试合同.doc")));
        }
    }
}
