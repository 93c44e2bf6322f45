using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 坏账记录信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmhzhlist : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmhzhlist()
        {
            this.Text = "坏账记录信息";
        }
    }
}
