using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 科目类别 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmKemuKind : Form
    {
        public frmKemuKind()
        {
            this.Text = "科目类别";
        }
    }
}
