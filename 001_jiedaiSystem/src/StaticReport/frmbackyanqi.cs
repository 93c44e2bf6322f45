/*
 * Lists extension records matched to the business view, limited to the category in Leibie and
 * sorted by application date with the latest first.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 借款延期信息：投资（LoadDataType 为 Borrow）或融资（Lend）业务的延期记录
    /// </summary>
    public partial class frmbackyanqi : frmlistbase
    {
        public frmbackyanqi()
        {
            this.Text = "借款延期信息";
        }

        protected override DataSet LoadData()
        {
            // 借款总额 comes from the view and is shown next to the original and extended end dates. A
            // record with no matching view row is dropped by the join.
            return Search.Query("select tb_borrowyanqi.htid as 登记流水号,出借客户,借款客户,借款总额,tb_borrowyanqi.shqdate as 申请日期,"
                + "tb_borrowyanqi.borrowenddate as 原截止日期,tb_borrowyanqi.enddate as 延期截止日期,tb_borrowyanqi.caozuoren as 操作员,"
                + "tb_borrowyanqi.remark as 备注 from tb_borrowyanqi,view_bussiness "
                + "where view_bussiness.流水号=tb_borrowyanqi.htid and 类别=@leibie order by tb_borrowyanqi.shqdate desc", "@leibie", Leibie);
        }
    }
}
