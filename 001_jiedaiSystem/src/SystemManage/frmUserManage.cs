using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 用户管理 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmUserManage : Form
    {
        public frmUserManage()
        {
            this.Text = "用户管理";
        }
    }
}
