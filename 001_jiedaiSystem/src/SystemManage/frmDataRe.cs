using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据恢复 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmDataRe : Form
    {
        public frmDataRe()
        {
            this.Text = "数据恢复";
        }
    }
}
