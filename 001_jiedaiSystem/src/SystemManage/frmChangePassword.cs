using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 密码修改 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            this.Text = "密码修改";
        }
    }
}
