using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户调查 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmCustomerDiaochalist : Form
    {
        public TextBox textBox1_csid = new TextBox();
        public TextBox textBox2_csname = new TextBox();
        public TextBox textBox3_djid = new TextBox();
        public Button button1 = new Button();
        public Button button1_csid = new Button();
        public Button button2_djid = new Button();
        public RadioButton radioButton1_cur = new RadioButton();
        public RadioButton radioButton2_all = new RadioButton();

        public frmCustomerDiaochalist()
        {
            this.Text = "客户调查";
            this.Controls.Add(this.textBox1_csid);
            this.Controls.Add(this.textBox2_csname);
            this.Controls.Add(this.textBox3_djid);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button1_csid);
            this.Controls.Add(this.button2_djid);
            this.Controls.Add(this.radioButton1_cur);
            this.Controls.Add(this.radioButton2_all);
        }
    }
}
