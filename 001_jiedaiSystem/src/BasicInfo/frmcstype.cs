using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 客户类别 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmcstype : Form
    {
        public frmcstype()
        {
            this.Text = "客户类别";
        }
    }
}
