/*
 * Shows the user-switch form as a modal login dialog and starts the main window's message loop
 * only after a successful login.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录（用户切换窗口），再打开主窗口。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            jiedaiSystem.SystemManage.frmUserChange login = new jiedaiSystem.SystemManage.frmUserChange();
            login.Text = "用户登录";
            // Any result other than OK, such as closing the dialog, ends Main without calling
            // Application.Run, so the program exits.
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain());
            }
        }
    }
}
