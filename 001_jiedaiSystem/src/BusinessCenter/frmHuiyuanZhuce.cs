using System;
using System.Windows.Forms;

namespace jiedaiSystem.BusinessCenter
{
    /// <summary>
    /// 会员注册 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmHuiyuanZhuce : Form
    {
        public frmHuiyuanZhuce()
        {
            this.Text = "会员注册";
        }
    }
}
