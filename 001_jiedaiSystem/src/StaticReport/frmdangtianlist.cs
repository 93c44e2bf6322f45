/*
 * Chooses the data source from IsLend: a lend query for contracts ending today, or the Business
 * method otherwise.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 当天到期信息：Business.havebdangtiandaoqi（LoadDataType 为 Borrow）；融资（Lend）以
    /// Search.lendyuqi 的未结融资取截止日期为今天的
    /// </summary>
    public partial class frmdangtianlist : frmlistbase
    {
        public frmdangtianlist()
        {
            this.Text = "当天到期信息";
        }

        protected override DataSet LoadData()
        {
            if (IsLend)
            {
                // Lend contracts ending today are found with a DATEDIFF in days equal to 0, which
                // matches any time on today's date. The condition is added with " and" because
                // lendyuqi already has a where clause, and it runs with no parameters.
                return Search.Query(Search.lendyuqi + " and DATEDIFF(d, tb_lenddengji.enddate,getdate()) = 0");
            }
            return new Business().havebdangtiandaoqi();
        }
    }
}
