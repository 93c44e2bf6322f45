using System;
using System.Windows.Forms;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 融资登记信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmlenddjlist : Form
    {
        public ComboBox comboBox1_key = new ComboBox();
        public TextBox textBox1_keyvalue = new TextBox();
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmlenddjlist()
        {
            this.Text = "融资登记信息";
            this.Controls.Add(this.comboBox1_key);
            this.Controls.Add(this.textBox1_keyvalue);
        }

        public void SearchData(string key, string value)
        {
        }
    }
}
