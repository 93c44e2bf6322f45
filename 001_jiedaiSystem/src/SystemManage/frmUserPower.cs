using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 系统角色设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmUserPower : Form
    {
        public frmUserPower()
        {
            this.Text = "系统角色设置";
        }
    }
}
