using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 手续费缴费信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJiaoFeiList : Form
    {
        public frmJiaoFeiList()
        {
            this.Text = "手续费缴费信息";
        }
    }
}
