using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticFenxi
{
    /// <summary>
    /// 客户来访分析 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmcslaifangfx : Form
    {
        public frmcslaifangfx()
        {
            this.Text = "客户来访分析";
        }
    }
}
