using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 部门职务 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmBumenDuty : Form
    {
        public frmBumenDuty()
        {
            this.Text = "部门职务";
        }
    }
}
