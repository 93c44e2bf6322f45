using System;
using System.Windows.Forms;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 当天到期信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmdangtianlist : Form
    {
        public string OptionType { get; set; }
        public string LoadDataType { get; set; }

        public frmdangtianlist()
        {
            this.Text = "当天到期信息";
        }
    }
}
