/*
 * Shows supervision warnings as one union query of three kinds: due today, overdue, and settled
 * projects to stop. The warning settings switch the lend and borrow branches on or off and give
 * each its day limit. Every reload also refreshes the main form's counts when ObjfrmMain is set.
 */
using System;
using System.Data;
using CommFunctions;
using jiedaiSystem.StaticReport;

namespace jiedaiSystem
{
    /// <summary>
    /// 监管预警：今日应监管、逾期未监管、已结待停用的事后监管任务，即 Business.getdangtianjgcount /
    /// getyuqijgcount / getstopcount 所数的各行（OptionType 为 all 时三种都列出）
    /// </summary>
    public partial class frmJianGuanYuJing : frmlistbase
    {
        private frmMain myfrmMain;

        public frmJianGuanYuJing()
        {
            this.Text = "监管预警";
        }

        public frmMain ObjfrmMain
        {
            set { myfrmMain = value; }
        }

        //距申请（未监管过时）或监管之日的天数与提醒天数相比：今日监管用 =，逾期用 >
        private static string JianGuanSql(string kind, string op)
        {
            // Example: with @ldays at 3, a lend task applied 3 days ago and never supervised
            // matches the = query as due today; at 4 days it matches the > query as overdue.
            return TaskSql("N'" + kind + "' as 预警类型,", "("
                + "(@ljg=1 and 审批流程=@lflow and ((DATEDIFF(d,申请时间,getdate())" + op + "@ldays and jianguantime is null) or " + Business.LatestJianguanDays + "" + op + "@ldays)) or "
                + "(@bjg=1 and 审批流程=@bflow and ((DATEDIFF(d,申请时间,getdate())" + op + "@bdays and jianguantime is null) or " + Business.LatestJianguanDays + "" + op + "@bdays)))");
        }

        protected override DataSet LoadData()
        {
            WarmingSet mywarmingset = new Comm().GetWarmingSet();
            string sql = JianGuanSql("今日监管", "=") + " union all " + JianGuanSql("逾期监管", ">")
                + " union all select N'停用项目' as 预警类型," + TaskCols + ",null from view_tasktome_no,view_bussiness "
                + "where view_tasktome_no.信息编号=view_bussiness.流水号 and 业务状态='已结' "
                + "and view_bussiness.流水号 not in (select htid from tb_borrowbackplan where state='待复核') and 审批流程 like '%事后监管%'" + RoleFilter();
            // Flags become 1 or 0, so a disabled side's branch matches nothing; flow names are
            // compared by equality, so they must match the stored text exactly.
            DataSet ds = Search.Query(sql, "@ljg", mywarmingset.LJGTiXing ? 1 : 0, "@bjg", mywarmingset.BJGTiXing ? 1 : 0,
                "@lflow", CommDefine.Lend() + "事后监管", "@bflow", CommDefine.Borrow() + "事后监管",
                "@ldays", mywarmingset.Jgtixinglend, "@bdays", mywarmingset.Jgtixingborrow, "@powers", frmMain.Powers ?? "", "@truename", frmMain.TrueName ?? "");
            //主窗体的监管预警数随之刷新
            if (myfrmMain != null)
            {
                myfrmMain.Getdaoqiinfo();
            }
            return ds;
        }
    }
}
