using System;
using System.Windows.Forms;

namespace jiedaiSystem.InfoJiaoliu
{
    /// <summary>
    /// 消息管理 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmMessageManage : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmMessageManage()
        {
            this.Text = "消息管理";
        }
    }
}
