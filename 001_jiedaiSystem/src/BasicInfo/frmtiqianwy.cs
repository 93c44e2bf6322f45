using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 提前还款违约金设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmtiqianwy : Form
    {
        public frmtiqianwy()
        {
            this.Text = "提前还款违约金设置";
        }
    }
}
