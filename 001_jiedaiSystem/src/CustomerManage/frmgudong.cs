using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 股东信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmgudong : Form
    {
        public jiedaiSystem.CustomerManage.frmCustomerCom ObjfrmCustomerCom { get; set; }
        public string OptionType { get; set; }
        public int CurrentRowIndex { get; set; }

        public frmgudong()
        {
            this.Text = "股东信息";
        }
    }
}
