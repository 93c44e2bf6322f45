/*
 * Password change dialog for the signed-in user. It checks the old password with
 * IdOptions.UserValidate and requires both new entries to match. It then saves through DbManageSql
 * and updates frmMain.UserPassword.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 密码修改：验证当前用户的原密码后保存新密码。
    /// </summary>
    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            // The old password is checked first, so a wrong one stops before the new entries are
            // compared.
            if (!IdOptions.UserValidate(frmMain.UserName, textBox1_oldpwd.Text))
            {
                MessageBox.Show("原密码错误！");
                return;
            }
            if (textBox2_newpwd.Text != textBox3_newpwd2.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！");
                return;
            }
            try
            {
                DbManageSql.usersinfo_pwdupdate(frmMain.UserName, textBox2_newpwd.Text);
                // Keeps the in-memory copy in frmMain in line with the stored one; this step is
                // skipped if the save throws.
                frmMain.UserPassword = textBox2_newpwd.Text;
                MessageBox.Show("密码修改成功！");
                // Setting DialogResult closes the form when it was opened with ShowDialog; after
                // an error the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
