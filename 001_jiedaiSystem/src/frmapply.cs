using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 我的申请 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmapply : Form
    {
        public frmapply()
        {
            this.Text = "我的申请";
        }
    }
}
