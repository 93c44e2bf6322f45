/*
 * Builds T-SQL text and runs it for several areas: repayment records, contract state changes,
 * early repayment, risk-level settings, lend registrations, and the warning, tax and penalty
 * settings tables. Every method follows one pattern. A placeholder array and a value array are
 * paired by index, a loop swaps each placeholder in a SQL template for its value, and then one
 * DbObjectSql call runs the result. Reads return an ExcuteReader reader or an ExcuteDataSet
 * DataSet. Writes go through ExcuteSuccess, and when a method runs several statements in sequence,
 * their int results are added up. Substitution is plain string Replace, so placeholder order and
 * spelling decide what text each template ends up with.
 */
using System;
using System.Data;
using DataAccess;
using System.Data.SqlClient;

namespace DataUsing
{
    public partial class DbManageSql
    {
        #region//--tb_borrowhuishou 还款信息表-----
        //条件查询
        public static SqlDataReader borrowhuishou_select_dr(string htid, string backkind)
        {
            // parameters and values are matched by index, so both arrays must keep the same length
            // and order. A null htid or backkind throws on ToString before any SQL is built.
            string[] parameters = { "@htid", "@backkind" };
            string[] values = { htid.ToString(), backkind.ToString() };
            // Columns come back under the Chinese aliases, so code reading this result must ask
            // for those names or use ordinals, not the table's column names. Both placeholders sit
            // inside single quotes in the text.
            string sql = "select " +
                " id as 编号," +
                " htid as 登记流水号," +
                " paidway as 支付方式," +
                " guihaibenjin as 归还本金," +
                " guihailixi as 归还利息," +
                " hejibenxi as 合计本息," +
                " borrowlixi as 借款利息," +
                " yuqilixi as 逾期利息," +
                " fulilixi as 复利利息," +
                " guihaidate as 还款日期," +
                " caozuoren as 操作员," +
                " remark as 备注" +
                " from tb_borrowhuishou where htid='@htid' and backkind='@backkind'";

            // Each pass replaces every occurrence of one placeholder, doubling single quotes
            // first. Example: htid a'b becomes a''b, giving htid='a''b', which T-SQL reads back as
            // the original a'b.
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            // A new DbObjectSql is made per call, and the reader goes straight back to the caller,
            // which reads and closes it.
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //条件查询
        public static SqlDataReader borrowhuishou_select_drbyhtid(string htid)
        {
            string[] parameters = { "@htid" };
            string[] values = { htid.ToString() };
            // select * returns the raw column names, unlike the aliased query above.
            string sql = "select * from tb_borrowhuishou where htid='@htid'";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //条件查询
        public static SqlDataReader borrowhuishou_select_drbyhtidqihao(string htid,int qihao)
        {
            string[] parameters = { "@htid", "@qihao" };
            string[] values = { htid.ToString(), qihao.ToString() };
            // qihao is an int, so its placeholder is unquoted. Example: htid A1 and qihao 3 give
            // where htid='A1' and qihao=3.
            string sql = "select * from tb_borrowhuishou where htid='@htid' and qihao=@qihao ";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }

        #endregion

        #region//--对各表状态操作
        //条件查询
        public static SqlDataReader busstate_select_drbydjid(string djid)
        {
            string[] parameters = { "@djid" };
            string[] values = { djid.ToString() };
            // Filters the view on its Chinese-named 流水号 column rather than on a table column.
            string sql = "select * from view_bussiness where 流水号='@djid'";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //业务状态修改
        public static int bussate_update(string strtype, string djid, string state)
        {

            // Only two placeholders; which table gets them depends on strtype below.
            string[] parameters = { "@djid", "@state" };
            string[] values = { djid.ToString(), state.ToString() };
            string sql = "";
            // strtype is compared exactly and case-sensitively: Borrow updates tb_borrowkaihu,
            // Lend updates tb_lenddengji. Any other value leaves sql empty, and the loop keeps it
            // empty. These are capitalised, unlike the lowercase borrow/lend checks in the
            // early-repayment methods.
            if (strtype == "Borrow")
            {
                sql = "update tb_borrowkaihu set borrowstate='@state' where borrowhtid='@djid'";

            }
            if (strtype == "Lend")
            {
                sql = "update tb_lenddengji set lendstate='@state' where lendhtid='@djid'";


            }
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            // nRows starts at zero and just takes the single ExcuteSuccess result.
            int nRows = 0;
            nRows = nRows + obj.ExcuteSuccess(sql);
            return nRows;

        }


        #endregion

        #region//--tb_tiqianhaikuan 提前还款操作
        /// <summary>
        /// Records an early repayment and closes the contract by running three statements. It
        /// inserts the repayment row, marks the whole repayment plan for the htid as repaid, then
        /// sets the borrow or lend state to 已结.
        /// </summary>
        public static int tiqianhaikuan_add(string strtype, string htid, string paidway, double guihaibenjin, double guihailixi, double hejibenxi, string tqhkdate, string caozuoren, string remark)
        {

            // @htid is shared by all three templates, so one loop over the same arrays fills every
            // statement.
            string[] parameters = { "@htid", "@paidway", "@guihaibenjin", "@guihailixi", "@hejibenxi", "@tqhkdate", "@caozuoren", "@remark" };
            string[] values = { htid.ToString(), paidway.ToString(), guihaibenjin.ToString(), guihailixi.ToString(), hejibenxi.ToString(), tqhkdate.ToString(), caozuoren.ToString(), remark.ToString() };
            // The three amounts are doubles and go in unquoted, while text fields and the date
            // string are quoted.
            string sql = "insert into tb_tiqianhaikuan(htid,paidway,guihaibenjin,guihailixi,hejibenxi,tqhkdate,caozuoren,remark) values('@htid','@paidway',@guihaibenjin,@guihailixi,@hejibenxi,'@tqhkdate','@caozuoren','@remark')";
            // There is no period filter, so every tb_borrowbackplan row for this htid gets
            // isback='是'. tiqianhaikuan_cancle reverses this only partly.
            string sqlht = "update tb_borrowbackplan set isback='是' where htid='@htid'";

            string sqlstate = "";
            // The lowercase borrow and lend are checked here, and any other strtype leaves
            // sqlstate empty.
            if (strtype == "borrow")
            {
                sqlstate = "update tb_borrowkaihu set borrowstate='已结' where borrowhtid='@htid'";

            }
            if (strtype == "lend")
            {
                sqlstate = "update tb_lenddengji set lendstate='已结' where lendhtid='@htid'";

            }
            // Replace on a template lacking a placeholder changes nothing, so applying all eight
            // placeholders to each of the three strings is harmless.
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlht = sqlht.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlstate = sqlstate.Replace(parameters[i], values[i].Replace("'", "''"));

            }
            DbObjectSql obj = new DbObjectSql();
            int nRows = 0;
            // The three statements run as separate calls in this order, and the method returns the
            // sum of their three ints.
            nRows = nRows + obj.ExcuteSuccess(sql);
            nRows = nRows + obj.ExcuteSuccess(sqlht);
            nRows = nRows + obj.ExcuteSuccess(sqlstate);
            return nRows;
        }
        //取消提前还款
        public static int tiqianhaikuan_cancle(string strtype, int id, string htid)
        {
            // Reverses tiqianhaikuan_add: it deletes the early-repayment row by id, reopens unpaid
            // plan periods and sets the contract state back to 登记.
            string[] parameters = { "@id", "@htid" };
            string[] values = { id.ToString(), htid.ToString() };

            // id is an int and goes in unquoted. The @id placeholder cannot match inside @htid,
            // because the character after @ differs.
            string sql = "delete from tb_tiqianhaikuan where id=@id";
            // Only periods with no tb_borrowhuishou row for the same htid return to '否'. Example:
            // plan periods 1 to 5, with periods 1 and 2 repaid normally, reset only 3, 4 and 5.
            string sqlht = "update tb_borrowbackplan set isback='否' where htid='@htid' and qihao not in (select qihao from tb_borrowhuishou where htid='@htid')";

            string sqlstate = "";
            // Same lowercase strtype rule as in tiqianhaikuan_add, and an unmatched value leaves
            // sqlstate empty.
            if (strtype == "borrow")
            {
                sqlstate = "update tb_borrowkaihu set borrowstate='登记' where borrowhtid='@htid'";

            }
            if (strtype == "lend")
            {
                sqlstate = "update tb_lenddengji set lendstate='登记' where lendhtid='@htid'";

            }

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlht = sqlht.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlstate = sqlstate.Replace(parameters[i], values[i].Replace("'", "''"));

            }
            // Delete, plan reset and state reset run as three calls in this order, and their ints
            // are summed.
            DbObjectSql obj = new DbObjectSql();
            int nRows = 0;
            nRows = nRows + obj.ExcuteSuccess(sql);
            nRows = nRows + obj.ExcuteSuccess(sqlht);
            nRows = nRows + obj.ExcuteSuccess(sqlstate);
            return nRows;
        }
        //条件查询
        public static SqlDataReader tiqianhaikuan_select_dr(string htid)
        {
            string[] parameters = { "@htid" };
            string[] values = { htid.ToString() };
            // tqhkdate is shown under the same 还款日期 alias that borrowhuishou_select_dr uses for
            // guihaidate, so both lists share that header.
            string sql = "select " +
                " id as 编号," +
                " htid as 登记流水号," +
                " paidway as 支付方式," +
                " guihaibenjin as 归还本金," +
                " guihailixi as 归还利息," +
                " hejibenxi as 合计本息," +
                " tqhkdate as 还款日期," +
                " caozuoren as 操作员," +
                " remark as 备注" +
                " from tb_tiqianhaikuan where htid='@htid'";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        #endregion

        #region//--tb_riskkind 风险处置级别表-----
        //条件查询
        public static SqlDataReader riskkind_select()
        {
            // Empty arrays make the loop a no-op, so the SQL runs exactly as written. The same
            // holds for every parameterless select below.
            string[] parameters = { };
            string[] values = { };
            // Reads only the row with the highest id, which pairs with riskkind_add appending a
            // new row on each call.
            string sql = "select top 1 * from tb_riskkind order by id desc";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //增加信息
        public static int riskkind_add(int fivekindguanzhu, int fivekindciji, int fivekindkeyi, int fivekindsunshi, int fourkindyuqi, int fourkinddaizhi, int fourkinddaizh, int fourkindhuaizh)
        {
            // Order matters because @fourkinddaizh is a prefix of @fourkinddaizhi. The longer name
            // is at index 5 and is replaced before index 6, so it is gone by then. Swapped, the
            // longer placeholder would become the daizh value followed by i, for example 7i.
            string[] parameters = { "@fivekindguanzhu", "@fivekindciji", "@fivekindkeyi", "@fivekindsunshi", "@fourkindyuqi", "@fourkinddaizhi", "@fourkinddaizh", "@fourkindhuaizh" };
            string[] values = { fivekindguanzhu.ToString(), fivekindciji.ToString(), fivekindkeyi.ToString(), fivekindsunshi.ToString(), fourkindyuqi.ToString(), fourkinddaizhi.ToString(), fourkinddaizh.ToString(), fourkindhuaizh.ToString() };
            string sql = "insert into tb_riskkind(fivekindguanzhu,fivekindciji,fivekindkeyi,fivekindsunshi,fourkindyuqi,fourkinddaizhi,fourkinddaizh,fourkindhuaizh) values(@fivekindguanzhu,@fivekindciji,@fivekindkeyi,@fivekindsunshi,@fourkindyuqi,@fourkinddaizhi,@fourkinddaizh,@fourkindhuaizh)";

            // Every value is an int, so quote doubling is skipped and every placeholder is
            // unquoted in the SQL.
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //修改信息
        public static int riskkind_update(int fivekindguanzhu, int fivekindciji, int fivekindkeyi, int fivekindsunshi, int fourkindyuqi, int fourkinddaizhi, int fourkinddaizh, int fourkindhuaizh)
        {
            string[] parameters = { "@fivekindguanzhu", "@fivekindciji", "@fivekindkeyi", "@fivekindsunshi", "@fourkindyuqi", "@fourkinddaizhi", "@fourkinddaizh", "@fourkindhuaizh" };
            string[] values = { fivekindguanzhu.ToString(), fivekindciji.ToString(), fivekindkeyi.ToString(), fivekindsunshi.ToString(), fourkindyuqi.ToString(), fourkinddaizhi.ToString(), fourkinddaizh.ToString(), fourkindhuaizh.ToString() };
            // There is no WHERE clause, so every row in tb_riskkind receives these eight values.
            string sql = "update tb_riskkind set fivekindguanzhu=@fivekindguanzhu,fivekindciji=@fivekindciji,fivekindkeyi=@fivekindkeyi, fivekindsunshi=@fivekindsunshi,fourkindyuqi=@fourkindyuqi,fourkinddaizhi=@fourkinddaizhi,fourkinddaizh=@fourkinddaizh,fourkindhuaizh=@fourkindhuaizh ";

            for (int i = 0; i < values.Length; i++)
            {
                // Relies on the same replacement order as riskkind_add for the daizhi/daizh pair.
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        #endregion

        #region//---tb_lenddengji 借款登记表-----
        //增加信息
        public static int lenddengji_add(string lendhtid, string rateid, string csjiechuid, string csjieruid, string lenddate, string enddate, double lendsum, string yongtu, string paidway, string bankzhhjk, string bankzhhchj, string backway, string jixistartedate, string jixienddate, string danbao, string lendstate, string dengjidate, string remark, string caozuoren, string state, string csjiechulfdjid, string csjierulfdjid)
        {
            // 22 placeholders are paired by index with 22 values. lendsum is the only one left
            // unquoted in the SQL, and all others are quoted text.
            string[] parameters = { "@lendhtid", "@rateid", "@csjiechuid", "@csjieruid", "@lenddate", "@enddate", "@lendsum", "@yongtu", "@paidway", "@bankzhhjk", "@bankzhhchj", "@backway", "@jixistartedate", "@jixienddate", "@danbao", "@lendstate", "@dengjidate", "@remark", "@caozuoren", "@state", "@csjiechulfdjid", "@csjierulfdjid" };
            string[] values = { lendhtid.ToString(), rateid.ToString(), csjiechuid.ToString(), csjieruid.ToString(), lenddate.ToString(), enddate.ToString(), lendsum.ToString(), yongtu.ToString(), paidway.ToString(), bankzhhjk.ToString(), bankzhhchj.ToString(), backway.ToString(), jixistartedate.ToString(), jixienddate.ToString(), danbao.ToString(), lendstate.ToString(), dengjidate.ToString(), remark.ToString(), caozuoren.ToString(), state.ToString(), csjiechulfdjid.ToString(), csjierulfdjid.ToString() };
            string sql = "insert into tb_lenddengji(lendhtid,rateid,csjiechuid,csjieruid,lenddate,enddate,lendsum,yongtu,paidway,bankzhhjk,bankzhhchj,backway,jixistartedate,jixienddate,danbao,lendstate,dengjidate,remark,caozuoren,state,csjiechulfdjid,csjierulfdjid) values('@lendhtid','@rateid','@csjiechuid','@csjieruid','@lenddate','@enddate',@lendsum,'@yongtu','@paidway','@bankzhhjk','@bankzhhchj','@backway','@jixistartedate','@jixienddate','@danbao','@lendstate','@dengjidate','@remark','@caozuoren','@state','@csjiechulfdjid','@csjierulfdjid')";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //修改信息
        public static int lenddengji_update(string lendhtid, string rateid, string csjiechuid, string csjieruid, string lenddate, string enddate, double lendsum, string yongtu, string paidway, string bankzhhjk, string bankzhhchj, string backway, string jixistartedate, string jixienddate, string danbao, string lendstate, string dengjidate, string remark, string caozuoren, string state, string csjiechulfdjid, string csjierulfdjid)
        {
            string[] parameters = { "@lendhtid", "@rateid", "@csjiechuid", "@csjieruid", "@lenddate", "@enddate", "@lendsum", "@yongtu", "@paidway", "@bankzhhjk", "@bankzhhchj", "@backway", "@jixistartedate", "@jixienddate", "@danbao", "@lendstate", "@dengjidate", "@remark", "@caozuoren", "@state", "@csjiechulfdjid", "@csjierulfdjid" };
            string[] values = { lendhtid.ToString(), rateid.ToString(), csjiechuid.ToString(), csjieruid.ToString(), lenddate.ToString(), enddate.ToString(), lendsum.ToString(), yongtu.ToString(), paidway.ToString(), bankzhhjk.ToString(), bankzhhchj.ToString(), backway.ToString(), jixistartedate.ToString(), jixienddate.ToString(), danbao.ToString(), lendstate.ToString(), dengjidate.ToString(), remark.ToString(), caozuoren.ToString(), state.ToString(), csjiechulfdjid.ToString(), csjierulfdjid.ToString() };
            // lendhtid appears only in the WHERE clause, so this cannot change a registration's
            // serial. A serial with no row updates nothing.
            string sql = "update tb_lenddengji set rateid='@rateid',csjiechuid='@csjiechuid',csjieruid='@csjieruid',lenddate='@lenddate',enddate='@enddate',lendsum=@lendsum,yongtu='@yongtu',paidway='@paidway',bankzhhjk='@bankzhhjk',bankzhhchj='@bankzhhchj',backway='@backway',jixistartedate='@jixistartedate',jixienddate='@jixienddate',danbao='@danbao',lendstate='@lendstate',dengjidate='@dengjidate',remark='@remark',caozuoren='@caozuoren',state='@state',csjiechulfdjid='@csjiechulfdjid',csjierulfdjid='@csjierulfdjid' where lendhtid='@lendhtid'";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //删除信息
        public static int lenddengji_delete(string lendhtid)
        {
            string[] parameters = { "@lendhtid" };
            string[] values = { lendhtid.ToString() };

            // Dependent rows keyed by htid are removed from five tables first, and the
            // tb_lenddengji row itself goes last.
            string sqldb = "delete from tb_danbaoinfo where htid='@lendhtid'";//消除担保信息
            string sqldyw = "delete from tb_diyawuinfo where htid='@lendhtid'";//消除抵押物
            string sqlzyw = "delete from tb_zhiyawuinfo where htid='@lendhtid'";//消除质押物
            string sqlhk = "delete from tb_borrowhuishou where htid='@lendhtid'";//消除对方还款信息
            string sqlht = "delete from tb_borrowbackplan where htid='@lendhtid'";
            string sql = "delete from tb_lenddengji where lendhtid='@lendhtid'";


            // One loop fills all six templates, since each uses only @lendhtid.
            for (int i = 0; i < values.Length; i++)
            {
                sqldb = sqldb.Replace(parameters[i], values[i].Replace("'", "''"));
                sqldyw = sqldyw.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlzyw = sqlzyw.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlhk = sqlhk.Replace(parameters[i], values[i].Replace("'", "''"));
                sqlht = sqlht.Replace(parameters[i], values[i].Replace("'", "''"));
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            // Six separate calls run in the order built above, and the result is the sum of their
            // six ints.
            int nRows = 0;
            nRows = nRows + obj.ExcuteSuccess(sqldb);
            nRows = nRows + obj.ExcuteSuccess(sqldyw);
            nRows = nRows + obj.ExcuteSuccess(sqlzyw);
            nRows = nRows + obj.ExcuteSuccess(sqlhk);
            nRows = nRows + obj.ExcuteSuccess(sqlht);
            nRows = nRows + obj.ExcuteSuccess(sql);
            return nRows;
        }
        //条件查询
        public static DataSet lenddengji_select()
        {
            string[] parameters = { };
            string[] values = { };
            // There is no filter, so every registration comes back as a DataSet with Chinese
            // column headers.
            string sql = "select lendhtid as 登记流水号,"
                    + "rateid as 利率编号,"
                    + "borrowmouthrate as 借款月利率,"
                    + "csjiechuid as 出借客户编号,"
                    + "csjieruid as 借款客户编号,"
                    + "lenddate as 借款日期,"
                    + "enddate as 截止日期,"
                    + "lendsum as 借款总额,"
                    + "paidway as 付款方式,"
                    + "backway as 还款方式,"
                    + "lendstate as 借款状态,"
                    + "dengjidate as 登记日期,"
                    + "remark as 备注,"
                    + "caozuoren as 操作员,"
                    + "state as 状态"
                    + " from tb_lenddengji";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteDataSet(sql);
        }
        //条件查询
        public static DataSet lenddengji_select_noht()
        {
            string[] parameters = { };
            string[] values = { };
            // Lists only registrations whose state is exactly 审核通过 and whose lendhtid has no
            // matching djid in tb_htlist.
            string sql = "select lendhtid as 登记流水号,"
                    + "csjiechuid as 出借客户编号,"
                    + "csjieruid as 借款客户编号,"
                    + "borrowmouthrate as 借款月利率,"
                    + "lenddate as 借款日期,"
                    + "enddate as 截止日期,"
                    + "lendsum as 借款总额,"
                    + "paidway as 付款方式,"
                    + "backway as 还款方式,"
                    + "lendstate as 借款状态,"
                    + "dengjidate as 登记日期,"
                    + "remark as 备注,"
                    + "caozuoren as 操作员,"
                    + "state as 状态"
                    + " from tb_lenddengji where state='审核通过' and lendhtid not in (select djid from tb_htlist)";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteDataSet(sql);
        }
        //条件查询
        public static DataSet borrowkaihu_select_nodb()
        {
            string[] parameters = { };
            string[] values = { };
            // This reads tb_borrowkaihu, not tb_lenddengji. It drops rows whose danbao equals
            // '|信用担保' exactly, leading | included, so other danbao text still passes. state must
            // be 保存 or 审批未通过.
            string sql = "select borrowhtid as 登记流水号,"
                    + "csjiechuid as 出借客户编号,"
                    + "csjieruid as 借款客户编号,"
                    + "danbao as 担保类型,"
                    + "borrowmouthrate as 借款月利率,"
                    + "yuqimouthrate as 逾期月利率,"
                    + "borrowdate as 借款日期,"
                    + "enddate as 截止日期,"
                    + "borrowsum as 借款总额,"
                    + "borrowytu as 借款用途,"
                    + "paidway as 付款方式,"
                    + "backway as 还款方式,"
                    + "kaihudate as 登记日期,"
                    + "remark as 备注,"
                    + "borrowstate as 借款状态,"
                    + "fivefx as 五级风险,"
                    + "fourfx as 四级风险,"
                    + "caozuoren as 操作员,"
                    + "state as 状态"
                    + " from tb_borrowkaihu where"
                    + " danbao<>'|信用担保'"
                    + " and (state='保存' or state='审批未通过')";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteDataSet(sql);
        }
        //条件查询
        public static SqlDataReader lenddengji_select_bylendhtid(string lendhtid)
        {
            string[] parameters = { "@lendhtid" };
            string[] values = { lendhtid.ToString() };
            string sql = "select * from tb_lenddengji where lendhtid='@lendhtid'";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //条件查询
        public static SqlDataReader lenddengji_select_bylendhtidjs(string lendhtid)
        {
            string[] parameters = { "@lendhtid" };
            string[] values = { lendhtid.ToString() };
            // The comma-separated FROM with join conditions in WHERE acts as inner joins. A row
            // comes back only when the registration matches both views, tb_htlist and
            // tb_jiejulist, and there is one row per combination when several match. The
            // unqualified lendhtid must exist in only one of the five sources.
            string sql = "select * from "
                        + "view_lendcsjiechu,"
                        + "view_lendcsjieru,"
                        + "tb_lenddengji,"
                        + "tb_htlist,"
                        + "tb_jiejulist where tb_lenddengji.csjiechuid=view_lendcsjiechu.出借客户编号 and tb_lenddengji.csjieruid=view_lendcsjieru.借款客户编号 "
                        + "and tb_lenddengji.lendhtid=tb_htlist.djid and tb_lenddengji.lendhtid=tb_jiejulist.djid "
                        + "and lendhtid='@lendhtid'";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        #endregion

        #region//--tb_warmingset 系统提醒设置表-----
        //业务设置修改
        public static int businessset_update(int jijdaoqiborrow, int jijdaoqilend, string userdanwei, string danweijianch, int jgtixingborrow, int jgtixinglend, int lfuhejixi, int bfuhejixi, int ljgtixing, int bjgtixing, int llixistsw, int blixistsw, int bzxfyzh)
        {

            // 13 placeholders, of which only @userdanwei and @danweijianch are quoted text. The
            // rest are ints and go in bare.
            string[] parameters = { "@jijdaoqiborrow", "@jijdaoqilend", "@userdanwei", "@danweijianch", "@jgtixingborrow", "@jgtixinglend", "@lfuhejixi", "@bfuhejixi", "@ljgtixing", "@bjgtixing", "@llixistsw", "@blixistsw", "@bzxfyzh" };
            string[] values = { jijdaoqiborrow.ToString(), jijdaoqilend.ToString(), userdanwei.ToString(), danweijianch.ToString(), jgtixingborrow.ToString(), jgtixinglend.ToString(), lfuhejixi.ToString(), bfuhejixi.ToString(), ljgtixing.ToString(), bjgtixing.ToString(), llixistsw.ToString(), blixistsw.ToString(), bzxfyzh.ToString() };

            // There is no WHERE clause, so every tb_warmingset row takes these values.
            // businessset_select_dr reads back one row with top 1.
            string sql = "update tb_warmingset set jijdaoqiborrow=@jijdaoqiborrow,jijdaoqilend=@jijdaoqilend,userdanwei='@userdanwei',danweijianch='@danweijianch',jgtixingborrow=@jgtixingborrow,jgtixinglend=@jgtixinglend,lfuhejixi=@lfuhejixi,bfuhejixi=@bfuhejixi,ljgtixing=@ljgtixing,bjgtixing=@bjgtixing,llixistsw=@llixistsw,blixistsw=@blixistsw,bzxfyzh=@bzxfyzh";

            for (int i = 0; i < values.Length; i++)
            {
                // Quote doubling only affects the two string values, because int ToString output
                // has no quote.
                sql = sql.Replace(parameters[i], values[i].Replace("'", "''"));
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //条件查询
        public static SqlDataReader businessset_select_dr()
        {
            string[] parameters = { };
            string[] values = { };
            // Returns one row of settings, with the table's own column names.
            string sql = "select top 1 * from tb_warmingset ";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //所得税修改
        public static int suodeshui_update(double suodeshui)
        {

            string[] parameters = { "@suodeshui" };
            string[] values = { suodeshui.ToString() };

            // There is no WHERE clause, so every tb_suodeshui row gets this value. The double goes
            // in unquoted as its ToString text.
            string sql = "update tb_suodeshui set suodeshui=@suodeshui";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //条件查询
        public static SqlDataReader suodeshui_select_dr()
        {
            string[] parameters = { };
            string[] values = { };
            // Reads one row, the value suodeshui_update writes.
            string sql = "select top 1 * from tb_suodeshui ";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //本金逾期违约金修改
        public static int byuqiweiyue_update(double five, double ten, double fifty, double twenty, double twentfive, double thirty, double thirtymore)
        {

            // The extra 2 in @2thirtymore avoids a prefix clash. With a plain @thirtymore,
            // replacing @thirty first would leave the thirty value followed by more, for example
            // 3.5more. The template uses the same name, so both must stay in step.
            string[] parameters = { "@five", "@ten", "@fifty", "@twenty", "@twentfive", "@thirty", "@2thirtymore" };
            string[] values = { five.ToString(), ten.ToString(), fifty.ToString(), twenty.ToString(), twentfive.ToString(), thirty.ToString(), thirtymore.ToString() };

            // There is no WHERE clause, so every row of the principal overdue penalty table takes
            // these seven values.
            string sql = "update tb_byuqiweiyue set five=@five,ten=@ten,fifty=@fifty,twenty=@twenty,twentfive=@twentfive,thirty=@thirty,thirtymore=@2thirtymore";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //条件查询
        public static SqlDataReader byuqiweiyue_select_dr()
        {
            string[] parameters = { };
            string[] values = { };
            // Reads one row of the values byuqiweiyue_update writes.
            string sql = "select top 1 * from tb_byuqiweiyue ";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //利息逾期违约金修改
        public static int lyuqiweiyue_update(double five, double ten, double fifty, double twenty, double twentfive, double thirty, double thirtymore)
        {

            // Same @2thirtymore naming as byuqiweiyue_update, for the same prefix reason.
            string[] parameters = { "@five", "@ten", "@fifty", "@twenty", "@twentfive", "@thirty", "@2thirtymore" };
            string[] values = { five.ToString(), ten.ToString(), fifty.ToString(), twenty.ToString(), twentfive.ToString(), thirty.ToString(), thirtymore.ToString() };

            // There is no WHERE clause, so every row of tb_lyuqiweiyue is overwritten.
            string sql = "update tb_lyuqiweiyue set five=@five,ten=@ten,fifty=@fifty,twenty=@twenty,twentfive=@twentfive,thirty=@thirty,thirtymore=@2thirtymore";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //条件查询
        public static SqlDataReader lyuqiweiyue_select_dr()
        {
            string[] parameters = { };
            string[] values = { };
            // Reads one row of the values lyuqiweiyue_update writes.
            string sql = "select top 1 * from tb_lyuqiweiyue ";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        //本金提前违约金修改
        public static int btiqianweiyue_update(double five, double ten, double twenty, double fifyty, double hun, double fivehun, double tenhun, double twentyhun, double morettyhun)
        {

            // @2fivehun, @2tenhun and @2twentyhun keep @five, @ten and @twenty, which are replaced
            // earlier, from matching inside them. @hun cannot hit @2fivehun because no @ comes
            // right before hun there.
            string[] parameters = { "@five", "@ten", "@twenty", "@fifyty", "@hun", "@2fivehun", "@2tenhun", "@2twentyhun", "@morettyhun" };
            string[] values = { five.ToString(), ten.ToString(), twenty.ToString(), fifyty.ToString(), hun.ToString(), fivehun.ToString(), tenhun.ToString(), twentyhun.ToString(), morettyhun.ToString() };

            // The fifyty spelling is shared by column, placeholder and parameter, so any rename
            // must change all three together. There is no WHERE clause, so every row is updated.
            string sql = "update tb_btiqianweiyue set five=@five,ten=@ten,twenty=@twenty,fifyty=@fifyty,hun=@hun,fivehun=@2fivehun,tenhun=@2tenhun,twentyhun=@2twentyhun,morettyhun=@morettyhun";

            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteSuccess(sql);
        }
        //条件查询
        public static SqlDataReader btiqianweiyue_select_dr()
        {
            string[] parameters = { };
            string[] values = { };
            // Reads one row of the penalty settings that btiqianweiyue_update writes.
            string sql = "select top 1 * from tb_btiqianweiyue ";
            for (int i = 0; i < values.Length; i++)
            {
                sql = sql.Replace(parameters[i], values[i]);
            }
            DbObjectSql obj = new DbObjectSql();
            return obj.ExcuteReader(sql);
        }
        #endregion


    }
}
