using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信用评定模板 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmmbxinyong : Form
    {
        public frmmbxinyong()
        {
            this.Text = "信用评定模板";
        }
    }
}
