using System;
using System.Windows.Forms;

namespace jiedaiSystem.Hetong
{
    /// <summary>
    /// 放款单设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmfkstrset : Form
    {
        public frmfkstrset()
        {
            this.Text = "放款单设置";
        }
    }
}
