using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信誉评定模板 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmmbxinyu : Form
    {
        public frmmbxinyu()
        {
            this.Text = "信誉评定模板";
        }
    }
}
