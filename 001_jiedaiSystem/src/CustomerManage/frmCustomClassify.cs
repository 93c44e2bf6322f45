using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户分类 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmCustomClassify : Form
    {
        public frmCustomClassify()
        {
            this.Text = "客户分类";
        }
    }
}
