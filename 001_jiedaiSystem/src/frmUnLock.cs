using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 解除锁定：输入当前用户的密码后解除系统锁定。
    /// </summary>
    public partial class frmUnLock : Form
    {
        public frmUnLock()
        {
            InitializeComponent();
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            if (IdOptions.UserValidate(frmMain.UserName, textBox1_pwd.Text))
            {
                frmMain.UnLock();
                this.Close();
            }
            else
            {
                MessageBox.Show("密码错误，不能解除锁定！", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button2_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
