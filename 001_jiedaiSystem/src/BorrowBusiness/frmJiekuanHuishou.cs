using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 借款回收 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJiekuanHuishou : Form
    {
        public jiedaiSystem.BorrowBusiness.JieKuanKH ObjJieKuanKH { get; set; }

        public frmJiekuanHuishou()
        {
            this.Text = "借款回收";
        }
    }
}
