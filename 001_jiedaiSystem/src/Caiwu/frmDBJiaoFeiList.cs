using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 担保费缴费信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmDBJiaoFeiList : Form
    {
        public frmDBJiaoFeiList()
        {
            this.Text = "担保费缴费信息";
        }
    }
}
