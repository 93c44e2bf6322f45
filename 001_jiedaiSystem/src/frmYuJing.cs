using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 到期预警 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmYuJing : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }
        public string OptionType { get; set; }

        public frmYuJing()
        {
            this.Text = "到期预警";
        }
    }
}
