using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户来访 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmLaiFangManage : Form
    {
        public ComboBox comboBox1_key = new ComboBox();
        public TextBox textBox1_keyvalue = new TextBox();
        public string OptionType { get; set; }
        public string CurFormName { get; set; }
        public jiedaiSystem.CustomerManage.frmCustomer ObjfrmCustomer { get; set; }
        public jiedaiSystem.CustomerManage.frmCustomerCom ObjfrmCustomerCom { get; set; }

        public frmLaiFangManage()
        {
            this.Text = "客户来访";
            this.Controls.Add(this.comboBox1_key);
            this.Controls.Add(this.textBox1_keyvalue);
        }

        public void SearchData(string key, string value)
        {
        }
    }
}
