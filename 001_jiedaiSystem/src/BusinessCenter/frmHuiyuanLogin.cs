using System;
using System.Windows.Forms;

namespace jiedaiSystem.BusinessCenter
{
    /// <summary>
    /// 会员登录 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmHuiyuanLogin : Form
    {
        public frmHuiyuanLogin()
        {
            this.Text = "会员登录";
        }
    }
}
