using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 即将到期信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmjjdaoqilist : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmjjdaoqilist()
        {
            this.Text = "即将到期信息";
        }
    }
}
