using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 咨询费缴费信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmZXJiaoFeiList : Form
    {
        public frmZXJiaoFeiList()
        {
            this.Text = "咨询费缴费信息";
        }
    }
}
