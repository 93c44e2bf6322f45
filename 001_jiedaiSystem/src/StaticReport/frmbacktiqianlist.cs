using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 提前还款信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbacktiqianlist : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmbacktiqianlist()
        {
            this.Text = "提前还款信息";
        }
    }
}
