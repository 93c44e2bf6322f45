/*
 * Lists the count and totals of the repayment records for each business of the current category.
 * The title is chosen at load from the base class's IsLend flag.
 */
using System;
using System.Data;
using jiedaiSystem.StaticReport;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 付款统计（OptionType 为 Lend）/ 收款统计（Borrow）：每笔业务的还款记录合计
    /// </summary>
    public partial class frmbacktj : frmlistbase
    {
        public frmbacktj()
        {
            this.Text = "付款统计";
        }

        protected override void OnLoad(EventArgs e)
        {
            // The title is set before base.OnLoad runs, replacing the constructor's default.
            this.Text = IsLend ? "付款统计" : "收款统计";
            base.OnLoad(e);
        }

        protected override DataSet LoadData()
        {
            // The inner join drops businesses that have no repayment records; each group is one
            // 流水号 with its customer and amount columns.
            return Search.Query("select 流水号 as 登记流水号,出借客户,借款客户,借款总额,count(tb_borrowhuishou.id) as 还款次数,"
                + "sum(tb_borrowhuishou.guihaibenjin) as 归还本金,sum(tb_borrowhuishou.borrowlixi) as 归还利息,sum(tb_borrowhuishou.yuqilixi) as 违约金,"
                + "sum(tb_borrowhuishou.hejibenxi) as 合计,sum(tb_borrowhuishou.suodeshui) as 所得税 from view_bussiness,tb_borrowhuishou "
                + "where view_bussiness.流水号=tb_borrowhuishou.htid and 类别=@leibie group by 流水号,出借客户,借款客户,借款总额 order by 流水号", "@leibie", Leibie);
        }
    }
}
