using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 到期计帐 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmDaoqiCalc : Form
    {
        public string OptionType { get; set; }

        public frmDaoqiCalc()
        {
            this.Text = "到期计帐";
        }
    }
}
