using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 借款用途 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmYongtu : Form
    {
        public frmYongtu()
        {
            this.Text = "借款用途";
        }
    }
}
