/*
 * Lists early repayment records matched to the business view by serial number, limited to the
 * category in Leibie and sorted newest repayment first.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 提前还款信息：投资（LoadDataType 为 Borrow）或融资（Lend）业务的提前还款记录
    /// </summary>
    public partial class frmbacktiqianlist : frmlistbase
    {
        public frmbacktiqianlist()
        {
            this.Text = "提前还款信息";
        }

        protected override DataSet LoadData()
        {
            // The unqualified customer columns come from view_bussiness. The comma join with its
            // where condition works as an inner join, so a record with no matching view row is
            // left out.
            return Search.Query("select tb_tiqianhaikuan.htid as 登记流水号,出借客户,借款客户,tb_tiqianhaikuan.paidway as 支付方式,"
                + "tb_tiqianhaikuan.guihaibenjin as 归还本金,tb_tiqianhaikuan.guihailixi as 归还利息,tb_tiqianhaikuan.hejibenxi as 合计本息,"
                + "tb_tiqianhaikuan.tqhkdate as 还款日期,tb_tiqianhaikuan.caozuoren as 操作员,tb_tiqianhaikuan.remark as 备注 "
                + "from tb_tiqianhaikuan,view_bussiness where view_bussiness.流水号=tb_tiqianhaikuan.htid and 类别=@leibie "
                + "order by tb_tiqianhaikuan.tqhkdate desc", "@leibie", Leibie);
        }
    }
}
