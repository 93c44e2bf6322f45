using System;
using System.Windows.Forms;

namespace jiedaiSystem.BusinessCenter
{
    /// <summary>
    /// 金融论坛 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmCashLuntan : Form
    {
        public frmCashLuntan()
        {
            this.Text = "金融论坛";
        }
    }
}
