using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 还款审批 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmRateCalcShenhe : Form
    {
        public string Taskid { get; set; }
        public string BorrowhtId { get; set; }
        public string Qihao { get; set; }
        public string DoType { get; set; }
        public string OptionType { get; set; }
        public string BackType { get; set; }
        public string WorkFlowName { get; set; }
        public jiedaiSystem.Menu.frmdesk Objfrmdesk { get; set; }
        public jiedaiSystem.frmshenhe Objfrmshenhe { get; set; }

        public frmRateCalcShenhe()
        {
            this.Text = "还款审批";
        }
    }
}
