using System;
using System.Windows.Forms;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 提前还款 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmLendBackTiQian : Form
    {


        public frmLendBackTiQian()
        {
            this.Text = "提前还款";
        }

        public void DataGridViewBackPlanDataBind(string lendhtid)
        {
        }

        public void DataGridViewBackJiluDataBind(string lendhtid)
        {
        }
    }
}
