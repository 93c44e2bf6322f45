using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 审批流程设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmshhset : Form
    {
        public frmshhset()
        {
            this.Text = "审批流程设置";
        }
    }
}
