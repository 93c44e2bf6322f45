using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 利息结算 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmRateCalc : Form
    {
        public string OptionType { get; set; }

        public frmRateCalc()
        {
            this.Text = "利息结算";
        }
    }
}
