using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 关于我们 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            this.Text = "关于我们";
        }
    }
}
