using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据更新 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmdataupdate : Form
    {
        public frmdataupdate()
        {
            this.Text = "数据更新";
        }
    }
}
