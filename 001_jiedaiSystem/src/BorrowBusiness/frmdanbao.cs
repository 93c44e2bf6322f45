using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 担保信息 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmdanbao : Form
    {
        public string OptionType { get; set; }
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }
        public string CurentFormName { get; set; }
        public int CurrentRowIndex { get; set; }
        public string Bstartdate { get; set; }
        public string Benddate { get; set; }

        public frmdanbao()
        {
            this.Text = "担保信息";
        }
    }
}
