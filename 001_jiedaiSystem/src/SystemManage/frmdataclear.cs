using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据清除 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmdataclear : Form
    {
        public frmdataclear()
        {
            this.Text = "数据清除";
        }
    }
}
