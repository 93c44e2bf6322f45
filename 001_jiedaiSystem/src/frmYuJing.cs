using System;
using System.Data;
using jiedaiSystem.StaticReport;

namespace jiedaiSystem
{
    /// <summary>
    /// 到期预警：当天到期、即将到期、逾期的业务，即 Business.getdangtiancount / getjjdaoqicount /
    /// getyuqicount 所数的各行（OptionType 为 all 时三种都列出）
    /// </summary>
    public partial class frmYuJing : frmlistbase
    {
        private frmMain myfrmMain;

        public frmYuJing()
        {
            this.Text = "到期预警";
        }

        public frmMain ObjfrmMain
        {
            set { myfrmMain = value; }
        }

        //与 Business 的计数相同的可见范围：管理员或两种权限都有的看全部，否则按权限分类别，再否则只看自己的
        private static string Visible()
        {
            if (frmMain.Powers == "系统管理员"
                || frmMain.HTPower.ContainsValue("融资付款") && frmMain.HTPower.ContainsValue("投资收款")
                || frmMain.HTPower.ContainsValue("查看所有融资付款记录") && frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
            {
                return "";
            }
            if (frmMain.HTPower.ContainsValue("融资付款") || frmMain.HTPower.ContainsValue("查看所有融资付款记录"))
            {
                return " where 类别=@lend";
            }
            if (frmMain.HTPower.ContainsValue("投资收款") || frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
            {
                return " where 类别=@borrow";
            }
            return " where 客户经理=@truename";
        }

        protected override DataSet LoadData()
        {
            const string cols = "类别,流水号 as 登记流水号,出借客户,借款客户,借款总额,借款日期,截止日期,业务状态,客户经理";
            string where = Visible();
            WarmingSet mywarmingset = new Comm().GetWarmingSet();
            string sql = "select N'当天到期' as 预警类型," + cols + " from view_bussinessdangtian" + where
                + " union all select N'即将到期'," + cols + " from (select distinct view_bussiness.* from view_bussiness,tb_borrowbackplan "
                + "where view_bussiness.流水号=tb_borrowbackplan.htid and 业务状态<>'已结' and 业务状态<>'终止' and 审批状态='审核通过' and isback='否' "
                + "and DATEDIFF(d,getdate(),backdate)>0 and ((类别=@borrow and DATEDIFF(d,getdate(),backdate)<=@bdays) "
                + "or (类别=@lend and DATEDIFF(d,getdate(),backdate)<=@ldays))) as tempx" + where
                + " union all select N'逾期'," + cols + " from view_bussinessyuqi" + where;
            DataSet ds = Search.Query(sql, "@borrow", CommDef.Borrow(), "@lend", CommDef.Lend(), "@truename", frmMain.TrueName ?? "",
                "@bdays", mywarmingset.Jijdaoqiborrow, "@ldays", mywarmingset.Jijdaoqilend);
            //主窗体的预警数随之刷新
            if (myfrmMain != null)
            {
                myfrmMain.Getdaoqiinfo();
            }
            return ds;
        }
    }
}
