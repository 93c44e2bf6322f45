/*
 * Validates a user name and password, then makes them the current user in frmMain's static fields.
 * When ObjForm is set, it also logs the previous user off and reloads that form's user data.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 用户切换：程序启动时作为登录窗口（ObjForm 为空），从菜单打开时切换当前用户。
    /// </summary>
    public partial class frmUserChange : Form
    {
        public frmMain ObjForm { get; set; }

        public frmUserChange()
        {
            InitializeComponent();
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            string userid = textBox1_userid.Text.Trim();
            // The name is trimmed but the password is passed as typed; on failure the dialog stays
            // open.
            if (!IdOptions.UserValidate(userid, textBox2_pwd.Text))
            {
                MessageBox.Show("用户名或密码错误！", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This must run before UserName is overwritten below, so the logout record goes to the
            // previous user and login time.
            if (ObjForm != null)
            {
                //记录原用户退出时间及离线
                DataUsing.DbManageSql.logininfo_update(frmMain.UserName, frmMain.LoginTime, DateTime.Now.ToString(), "离线");
            }
            frmMain.UserName = userid;
            frmMain.UserPassword = textBox2_pwd.Text;
            if (ObjForm != null)
            {
                //获取用户信息（同时记录登录）、权限、使用单位，刷新数据
                ObjForm.GetUserInfo(userid);
                ObjForm.GetUserPowers();
                ObjForm.GetUserDanwei();
                ObjForm.DataRefresh();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
