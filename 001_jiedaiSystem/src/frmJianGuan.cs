using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 事后监管 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJianGuan : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmJianGuan()
        {
            this.Text = "事后监管";
        }
    }
}
