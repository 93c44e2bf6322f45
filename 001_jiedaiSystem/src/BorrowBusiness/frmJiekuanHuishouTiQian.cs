using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 提前还款 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJiekuanHuishouTiQian : Form
    {
        public jiedaiSystem.BorrowBusiness.JieKuanKH ObjJieKuanKH { get; set; }

        public frmJiekuanHuishouTiQian()
        {
            this.Text = "提前还款";
        }
    }
}
