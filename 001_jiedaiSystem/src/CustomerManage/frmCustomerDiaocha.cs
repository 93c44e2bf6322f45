using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户调查 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmCustomerDiaocha : Form
    {
        public string OptionType { get; set; }
        public string DCHId { get; set; }

        public frmCustomerDiaocha()
        {
            this.Text = "客户调查";
        }
    }
}
