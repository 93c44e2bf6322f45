/*
 * Reuses the inherited interest-settlement form for matured, unsettled business by narrowing its
 * loan-list query.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 到期计帐：利息结算（frmRateCalc）用于已到期未结清的业务。
    /// </summary>
    public partial class frmDaoqiCalc : frmRateCalc
    {
        public frmDaoqiCalc()
        {
            this.Text = "到期计帐";
        }

        //已到期未结清的业务
        protected override string LoanListSql()
        {
            // A zero-or-positive day difference keeps only business ending today or earlier.
            return (OptionType == "Lend" ? Search.lendyuqi : Search.borrowyuqi) + " and DATEDIFF(d,enddate,getdate())>=0";
        }
    }
}
