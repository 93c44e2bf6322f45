using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 系统设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmSystemSet : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmSystemSet()
        {
            this.Text = "系统设置";
        }
    }
}
