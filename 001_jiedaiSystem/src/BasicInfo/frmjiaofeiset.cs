using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 缴费费率设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmjiaofeiset : Form
    {
        public frmjiaofeiset()
        {
            this.Text = "缴费费率设置";
        }
    }
}
