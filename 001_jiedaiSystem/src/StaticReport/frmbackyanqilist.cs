/*
 * Lists deferred repayments per instalment period from the business view, limited to the category
 * in Leibie and sorted with the most recently handled first.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 延期还款信息：投资（LoadDataType 为 Borrow）或融资（Lend）业务各期的延期还款
    /// </summary>
    public partial class frmbackyanqilist : frmlistbase
    {
        public frmbackyanqilist()
        {
            this.Text = "延期还款信息";
        }

        protected override DataSet LoadData()
        {
            // Each row is one period record, so one business can appear several times, once per
            // deferred period. A record with no matching view row is dropped.
            return Search.Query("select tb_borrowbackyanqi.htid as 登记流水号,出借客户,借款客户,tb_borrowbackyanqi.qihao as 期号,"
                + "tb_borrowbackyanqi.backdate as 应还款日,tb_borrowbackyanqi.yanqidate as 延期还款日,tb_borrowbackyanqi.hejibenxi as 合计,"
                + "tb_borrowbackyanqi.yqhejibenxi as 延期合计,tb_borrowbackyanqi.jbren as 经办人,tb_borrowbackyanqi.jbtime as 经办时间,"
                + "tb_borrowbackyanqi.remark as 备注 from tb_borrowbackyanqi,view_bussiness "
                + "where view_bussiness.流水号=tb_borrowbackyanqi.htid and 类别=@leibie order by tb_borrowbackyanqi.jbtime desc", "@leibie", Leibie);
        }
    }
}
