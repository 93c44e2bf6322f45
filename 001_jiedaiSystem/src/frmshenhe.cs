using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 业务审核 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmshenhe : Form
    {
        public ComboBox comboBox1_key = new ComboBox();
        public TextBox textBox2_searchvalue = new TextBox();
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmshenhe()
        {
            this.Text = "业务审核";
            this.Controls.Add(this.comboBox1_key);
            this.Controls.Add(this.textBox2_searchvalue);
            this.Name = "frmshenhe";
        }

        public void MyRefresh()
        {
        }

        public void databind_tasktome_no(string key, string value)
        {
        }

        public void databind_tasktome_ok(string key, string value)
        {
        }

        public void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
