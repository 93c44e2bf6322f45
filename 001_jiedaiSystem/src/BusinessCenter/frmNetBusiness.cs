using System;
using System.Windows.Forms;

namespace jiedaiSystem.BusinessCenter
{
    /// <summary>
    /// 网上业务 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmNetBusiness : Form
    {
        public frmNetBusiness()
        {
            this.Text = "网上业务";
        }
    }
}
