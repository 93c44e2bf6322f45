using System;
using System.Windows.Forms;

namespace jiedaiSystem.Hetong
{
    /// <summary>
    /// 合同模板设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmHtMoban : Form
    {
        public frmHtMoban()
        {
            this.Text = "合同模板设置";
        }
    }
}
