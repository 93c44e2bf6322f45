using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 银行帐号 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmBankid : Form
    {
        public jiedaiSystem.CustomerManage.frmCustomer ObjfrmCustomer { get; set; }
        public jiedaiSystem.CustomerManage.frmCustomerCom ObjfrmCustomerCom { get; set; }
        public string CurentFormName { get; set; }

        public frmBankid()
        {
            this.Text = "银行帐号";
        }
    }
}
