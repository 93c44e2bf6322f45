using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 付款统计 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbacktj : Form
    {
        public string OptionType { get; set; }

        public frmbacktj()
        {
            this.Text = "付款统计";
        }
    }
}
