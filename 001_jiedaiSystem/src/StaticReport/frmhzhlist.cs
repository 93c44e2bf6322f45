/*
 * Lists bad-debt businesses in the category from Leibie.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 坏账记录信息：业务状态为坏账的投资（LoadDataType 为 Borrow）或融资（Lend）业务
    /// </summary>
    public partial class frmhzhlist : frmlistbase
    {
        public frmhzhlist()
        {
            this.Text = "坏账记录信息";
        }

        protected override DataSet LoadData()
        {
            // Rows are sorted by end date ascending, so the earliest-due bad debts come first.
            return Search.Query("select 流水号 as 登记流水号,出借客户,借款客户,借款总额,借款日期,截止日期,业务状态,客户经理,担保方式,还款方式 "
                + "from view_bussiness where 类别=@leibie and 业务状态='坏账' order by 截止日期", "@leibie", Leibie);
        }
    }
}
