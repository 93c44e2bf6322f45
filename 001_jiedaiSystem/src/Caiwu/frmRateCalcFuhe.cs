using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 还款复核 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmRateCalcFuhe : Form
    {
        public string Taskid { get; set; }
        public string BorrowhtId { get; set; }
        public string Qihao { get; set; }
        public string OptionType { get; set; }
        public string WorkFlowName { get; set; }

        public frmRateCalcFuhe()
        {
            this.Text = "还款复核";
        }
    }
}
