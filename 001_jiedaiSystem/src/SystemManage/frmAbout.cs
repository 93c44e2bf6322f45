/*
 * About dialog that fills its two blank labels on Load with the product version and the user's
 * organisation from frmMain.UserDanwei.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 关于我们：版本和软件使用单位。
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            label2_version.Text = "版本：" + Application.ProductVersion;
            label3_danwei.Text = "软件使用单位：" + frmMain.UserDanwei;
        }
    }
}
