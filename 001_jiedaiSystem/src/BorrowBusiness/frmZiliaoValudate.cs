using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 材料验证 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmZiliaoValudate : Form
    {
        public string BsDjId { get; set; }
        public string CusTomerId { get; set; }
        public string CusTomerName { get; set; }
        public string CusTomerKind { get; set; }
        public string CusTomerXingZhi { get; set; }
        public string Marrystate { get; set; }

        public frmZiliaoValudate()
        {
            this.Text = "材料验证";
        }
    }
}
