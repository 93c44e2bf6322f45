using System;
using System.Windows.Forms;

namespace jiedaiSystem.BusinessCenter
{
    /// <summary>
    /// 信息中心 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmDateCenter : Form
    {
        public frmDateCenter()
        {
            this.Text = "信息中心";
        }
    }
}
