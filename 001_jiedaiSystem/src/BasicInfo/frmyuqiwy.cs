using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 逾期违约金设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmyuqiwy : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmyuqiwy()
        {
            this.Text = "逾期违约金设置";
        }
    }
}
