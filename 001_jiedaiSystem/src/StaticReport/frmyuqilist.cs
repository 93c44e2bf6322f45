using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 逾期信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmyuqilist : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmyuqilist()
        {
            this.Text = "逾期信息";
        }
    }
}
