using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户档案 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmCustomerManage : Form
    {
        public TextBox textBox1_keyvalue = new TextBox();
        public ComboBox comboBox1_key = new ComboBox();
        public TreeView treeView1 = new TreeView();
        public string OptionType { get; set; }
        public string CurrentFormName { get; set; }
        public string CurrentNodeName { get; set; }
        public string FindradioButtonName { get; set; }
        public string FindKeyName { get; set; }
        public string CaoZuoFu { get; set; }
        public jiedaiSystem.CustomerManage.frmCustomer ObjfrmCustomer { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }

        public frmCustomerManage()
        {
            this.Text = "客户档案";
            this.Controls.Add(this.textBox1_keyvalue);
            this.Controls.Add(this.comboBox1_key);
            this.Controls.Add(this.treeView1);
        }

        public void SearchCustomers(string node, string key, string value)
        {
        }
    }
}
