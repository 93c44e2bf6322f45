using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 网络连接 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmServerSet : Form
    {
        public frmServerSet()
        {
            this.Text = "网络连接";
        }
    }
}
