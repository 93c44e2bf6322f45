using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 借款延期信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbackyanqi : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmbackyanqi()
        {
            this.Text = "借款延期信息";
        }
    }
}
