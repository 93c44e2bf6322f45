using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 签收材料设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmziliaoset : Form
    {
        public frmziliaoset()
        {
            this.Text = "签收材料设置";
        }
    }
}
