using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 所得税设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmsuodeshui : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmsuodeshui()
        {
            this.Text = "所得税设置";
        }
    }
}
