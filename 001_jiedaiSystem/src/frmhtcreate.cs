using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 合同选择 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmhtcreate : Form
    {
        public string OptionType { get; set; }
        public string BusinessID { get; set; }
        public string BorrowName { get; set; }
        public string LendName { get; set; }
        public string Khjli { get; set; }

        public frmhtcreate()
        {
            this.Text = "合同选择";
        }
    }
}
