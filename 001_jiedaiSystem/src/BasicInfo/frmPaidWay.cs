using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 支付方式 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmPaidWay : Form
    {
        public frmPaidWay()
        {
            this.Text = "支付方式";
        }
    }
}
