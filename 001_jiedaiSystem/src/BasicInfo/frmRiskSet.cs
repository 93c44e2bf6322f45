using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 风险分类 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmRiskSet : Form
    {
        public frmRiskSet()
        {
            this.Text = "风险分类";
        }
    }
}
