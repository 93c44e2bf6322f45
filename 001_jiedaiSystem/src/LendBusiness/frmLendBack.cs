using System;
using System.Windows.Forms;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 借款归还 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmLendBack : Form
    {
        public frmLendBack()
        {
            this.Text = "借款归还";
        }
    }
}
