using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 信用评定 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmCustomerXinY : Form
    {
        public string OptionType { get; set; }
        public string XinyongId { get; set; }

        public frmCustomerXinY()
        {
            this.Text = "信用评定";
        }
    }
}
