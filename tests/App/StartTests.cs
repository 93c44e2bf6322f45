/*
 * Tests the startup login. Login fills and submits frmUserChange and returns its DialogResult. The
 * tests then check that a correct login lets frmMain show the user and enable the admin menus, and
 * adds one row to tb_logininfo, while a wrong password leaves frmMain.UserName unset.
 */
using System.Windows.Forms;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The start as Program.Main joins it: the login (frmUserChange), then frmMain.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        public StartTests(DatabaseFixture db)
        {
        }

        private static DialogResult Login(string user, string pwd)
        {
            using (var login = new SystemManage.frmUserChange())
            {
                login.Show();
                Field<TextBox>(login, "textBox1_userid").Text = user;
                Field<TextBox>(login, "textBox2_pwd").Text = pwd;
                // A refused login shows a message box; close it as the user would.
                Press(login, "button1_ok", close: true);
                // DialogResult is read inside the using block, before the form is disposed.
                return login.DialogResult;
            }
        }

        private static int LoginRecords(string user)
        {
            // Counts this user's rows in tb_logininfo. The test compares the count before and
            // after a login, so earlier logins don't affect it.
            return Count("select * from tb_logininfo where userid='" + user + "'");
        }

        [Fact]
        public void AdministratorLoginOpensMainWindowWithRights()
        {
            int before = LoginRecords("admin");
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            using (var main = new frmMain())
            {
                main.Show();
                // frmMain is built after the login and shows the logged-in user in its status bar.
                Assert.Contains("当前用户：admin", Field<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);
                Assert.True(Field<ToolStripMenuItem>(main, "参数设置ToolStripMenuItem").Enabled);
                Assert.True(Field<ToolStripMenuItem>(main, "借款开户ToolStripMenuItem").Enabled);
                // Exactly one new login record shows that the successful login wrote one row.
                Assert.Equal(before + 1, LoginRecords("admin"));
            }
        }

        [Fact]
        public void WrongPasswordDoesNotGetIn()
        {
            // UserName is cleared first, so the null check below proves the refused login set
            // nothing. Otherwise a value left by an earlier test could remain.
            frmMain.UserName = null;
            Assert.NotEqual(DialogResult.OK, Login("admin", "wrong"));
            Assert.Null(frmMain.UserName);
        }
    }
}
