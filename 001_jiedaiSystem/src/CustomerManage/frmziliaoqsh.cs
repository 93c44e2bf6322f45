using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 材料签收 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmziliaoqsh : Form
    {
        public jiedaiSystem.CustomerManage.frmCustomer ObjfrmCustomer { get; set; }
        public jiedaiSystem.CustomerManage.frmCustomerCom ObjfrmCustomerCom { get; set; }
        public string CurentFormName { get; set; }
        public string OptionType { get; set; }
        public string ParantOptionType { get; set; }
        public int Id { get; set; }
        public int CurrentRowIndex { get; set; }

        public frmziliaoqsh()
        {
            this.Text = "材料签收";
        }
    }
}
