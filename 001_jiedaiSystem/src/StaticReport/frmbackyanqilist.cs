using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 延期还款信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbackyanqilist : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmbackyanqilist()
        {
            this.Text = "延期还款信息";
        }
    }
}
