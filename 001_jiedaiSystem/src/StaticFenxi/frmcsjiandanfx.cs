using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticFenxi
{
    /// <summary>
    /// 客户建档分析 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmcsjiandanfx : Form
    {
        public frmcsjiandanfx()
        {
            this.Text = "客户建档分析";
        }
    }
}
