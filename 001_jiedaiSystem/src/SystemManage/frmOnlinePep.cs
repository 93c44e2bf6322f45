using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 在线人员 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmOnlinePep : Form
    {
        public frmOnlinePep()
        {
            this.Text = "在线人员";
        }
    }
}
