using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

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

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static DialogResult Login(string user, string pwd)
        {
            using (var login = new SystemManage.frmUserChange())
            using (var closer = new Timer { Interval = 200 })
            {
                // A refused login shows a message box; close it as the user would.
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        f.Close();
                };
                closer.Start();
                login.Show();
                Field<TextBox>(login, "textBox1_userid").Text = user;
                Field<TextBox>(login, "textBox2_pwd").Text = pwd;
                Field<Button>(login, "button1_ok").PerformClick();
                return login.DialogResult;
            }
        }

        private static int LoginRecords(string user)
        {
            return DataUsing.DbManageSql.SearchData("select * from tb_logininfo where userid='" + user + "'").Tables[0].Rows.Count;
        }

        [Fact]
        public void AdministratorLoginOpensMainWindowWithRights()
        {
            int before = LoginRecords("admin");
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            using (var main = new frmMain())
            {
                main.Show();
                Assert.Contains("当前用户：admin", Field<ToolStripStatusLabel>(main, "toolStripStatusLabel2").Text);
                Assert.True(Field<ToolStripMenuItem>(main, "参数设置ToolStripMenuItem").Enabled);
                Assert.True(Field<ToolStripMenuItem>(main, "借款开户ToolStripMenuItem").Enabled);
                Assert.Equal(before + 1, LoginRecords("admin"));
            }
        }

        [Fact]
        public void WrongPasswordDoesNotGetIn()
        {
            frmMain.UserName = null;
            Assert.NotEqual(DialogResult.OK, Login("admin", "wrong"));
            Assert.Null(frmMain.UserName);
        }
    }
}
