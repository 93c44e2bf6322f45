using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 缴费单 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJiaoFei : Form
    {
        public TextBox textBox2_danjuid = new TextBox();
        public string Taskid { get; set; }
        public string Workflowname { get; set; }
        public string OptionType { get; set; }
        public jiedaiSystem.Menu.frmdesk Objfrmdesk { get; set; }
        public jiedaiSystem.frmshenhe Objfrmshenhe { get; set; }

        public frmJiaoFei()
        {
            this.Text = "缴费单";
            this.Controls.Add(this.textBox2_danjuid);
        }
    }
}
