using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 借款延期 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class LoanExtensionForm : Form
    {
        public jiedaiSystem.BorrowBusiness.JieKuanKH ObjJieKuanKH { get; set; }

        public LoanExtensionForm()
        {
            this.Text = "借款延期";
        }

        public void DataGridViewDataBind(string borrowhtid)
        {
        }
    }
}
