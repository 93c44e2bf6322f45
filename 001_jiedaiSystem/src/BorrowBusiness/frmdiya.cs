using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 抵押信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmdiya : Form
    {
        public string OptionType { get; set; }
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public string CurentFormName { get; set; }
        public int CurrentRowIndex { get; set; }

        public frmdiya()
        {
            this.Text = "抵押信息";
        }
    }
}
