using System;
using System.Windows.Forms;

namespace jiedaiSystem.Tools
{
    /// <summary>
    /// 利息计算器 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmRateCalc : Form
    {
        public frmRateCalc()
        {
            this.Text = "利息计算器";
        }
    }
}
