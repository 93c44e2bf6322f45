using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 服务费缴费信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmFuWuJiaoFeiList : Form
    {
        public frmFuWuJiaoFeiList()
        {
            this.Text = "服务费缴费信息";
        }
    }
}
