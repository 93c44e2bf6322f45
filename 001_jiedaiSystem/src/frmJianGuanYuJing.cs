using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 监管预警 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJianGuanYuJing : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }
        public string OptionType { get; set; }

        public frmJianGuanYuJing()
        {
            this.Text = "监管预警";
        }
    }
}
