using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 参数设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmWarmingSet : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmWarmingSet()
        {
            this.Text = "参数设置";
        }
    }
}
