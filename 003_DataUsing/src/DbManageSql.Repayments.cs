/*
 * Builds and runs SQL for loan repayment plans, repayment records, contract interest start dates
 * and term extensions, as static helpers on the partial DbManageSql class. Every method takes the
 * same path: it pairs an array of @-placeholders with an array of argument strings, swaps each
 * placeholder into a SQL text in array order while doubling single quotes, and passes the finished
 * text to a new DataAccess.DbObjectSql. Writes go through ExcuteSuccess and return its int;
 * queries return either a DataSet or an open SqlDataReader. Methods that touch several tables run
 * their statements one after another and add up the ExcuteSuccess results. No state is kept
 * between calls.
 */
using System;
using System.Data;
namespace DataUsing
{
    public partial class DbManageSql
    {
        #region Borrowbackyanqi表时间内容
        /// <summary>
        /// 借入客户还款，复算功能
        /// </summary>
        public static int borrowbackplan_calrate(string htid, double guihaibenjin, double guihailixi, 
            double hejibenxi, double borrowlixi, double yuqilixi, double fulilixi, string jiexikind,
            string calratedate, string caozuorenrate)
        {
            // keywords and keyvalue are matched by index, so both arrays must keep the same length
            // and the same order. A null string argument throws on its ToString call before any
            // SQL is built or run.
            string[] keywords ={ "@htid", "@guihaibenjin", "@guihailixi", "@hejibenxi", "@borrowlixi", 
                                  "@yuqilixi", "@fulilixi", "@jiexikind", "@calratedate", "@caozuorenrate"};
            // double.ToString() formats with the current culture, so the text placed in the
            // unquoted numeric slots follows that culture's number format.
            string[] keyvalue ={ htid.ToString(), guihaibenjin.ToString(), guihailixi.ToString(), 
                                     hejibenxi.ToString(), borrowlixi.ToString(), yuqilixi.ToString(), 
                                     fulilixi.ToString(), jiexikind.ToString(), calratedate.ToString(),
                                     caozuorenrate.ToString() };
            // Placeholders wrapped in quotes, such as '@jiexikind', become string literals after
            // substitution, while bare ones such as @guihaibenjin become numeric text. The WHERE
            // clause filters on htid alone, so every plan period of the contract gets the same
            // values.
            string sql = "update tb_borrowbackplan set guihaibenjin=@guihaibenjin,guihailixi=@guihailixi,"
                + "hejibenxi=@hejibenxi,borrowlixi=@borrowlixi,yuqilixi=@yuqilixi,fulilixi=@fulilixi,"
                + "jiexikind='@jiexikind',calratedate='@calratedate',"
                + "caozuorenrate='@caozuorenrate' where htid='@htid'";
            // The loop bound comes from keyvalue, so each keyword is used exactly once, in array
            // order.
            for (int i = 0; i < keyvalue.Length; i++)
            {
                // String.Replace swaps every occurrence of the keyword, and each quote in the
                // value is doubled first. For example, htid A'1 turns where htid='@htid' into
                // where htid='A''1'.
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            // A new DbObjectSql is created on each call, and the int from ExcuteSuccess is
            // returned to the caller unchanged.
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 删除合同下面的所有期次的还款计划
        /// </summary>
        public static int borrowbackplan_delete(string htid)
        {
            // With htid HT01 the statement becomes delete from tb_borrowbackplan where
            // htid='HT01', which removes every period of that contract at once.
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            string sql = "delete from tb_borrowbackplan where htid='@htid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 在汇算上修计划的基础上自动修改tb_borrowbackplan表
        /// </summary>
        public static int borrowbackplan_update(string htid, int qihao, double backlixi, double backbenjin, double hejibenxi)
        {
            // Unlike borrowbackplan_calrate, this update is narrowed to one period by qihao. qihao
            // is an int, so it is inserted without quotes.
            string[] keywords ={ "@htid", "@qihao", "@backlixi", "@backbenjin", "@hejibenxi" };
            string[] keyvalue ={ htid.ToString(), qihao.ToString(), backlixi.ToString(), backbenjin.ToString(), hejibenxi.ToString() };
            // Only the scheduled interest, principal and total of the period change; its date and
            // state stay as they are.
            string sql = "update tb_borrowbackplan set backlixi=@backlixi,backbenjin=@backbenjin,hejibenxi=@hejibenxi"
                + " where htid='@htid' and qihao=@qihao";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 借入计划表更新状态，确认
        /// </summary>
        public static int borrowbackplan_state_update(string htid, int qihao, string state, string shhkind)
        {
            string[] keywords ={ "@htid", "@qihao", "@state", "@shhkind" };
            string[] keyvalue ={ htid.ToString(), qihao.ToString(), state.ToString(), shhkind.ToString() };
            // state and shhkind are written as quoted text exactly as passed in; no check on their
            // values is made here.
            string sql = "update tb_borrowbackplan set state='@state',shhkind='@shhkind' where htid='@htid' and qihao=@qihao";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 借入还款计划表更新还款日期和本息
        /// </summary>
        public static int borrowbackplan_reback(string htid, int qihao, string backdate, double backlixi, double backbenjin, double hejibenxi)
        {
            string[] keywords ={ "@htid", "@qihao", "@backdate", "@backlixi", "@backbenjin","@hejibenxi" };
            string[] keyvalue ={ htid.ToString(), qihao.ToString(), backdate.ToString(), backlixi.ToString(), backbenjin.ToString(), hejibenxi.ToString() };
            // This is the same per-period update as borrowbackplan_update, with the due date
            // backdate also replaced as a quoted string.
            string sql = "update tb_borrowbackplan set backlixi=@backlixi,backbenjin=@backbenjin,hejibenxi=@hejibenxi,backdate='@backdate' where htid='@htid' and qihao=@qihao";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 查询所有的还款记录
        /// </summary>
        public static DataSet borrowback_select(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // This reads tb_borrowhuishou, the actual repayment records, not the plan, and gives
            // each column a Chinese display alias for the returned DataSet. 违约金 comes from
            // yuqilixi.
            string sql = "select qihao as 期号,htid as 登记流水号,guihaidate as 归还日期,guihaibenjin as 归还本金,borrowlixi as 归还利息,yuqilixi as 违约金,hejibenxi as 合计,caozuoren as 操作员,remark as 备注,backkind as 还款类型,lshid as 还款流水号 from tb_borrowhuishou where htid='@htid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteDataSet(sql);
        }
        /// <summary>
        /// 借入还款记录表，读取一条记录
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader borrowback_select_dr(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // The method returns a reader over all repayment rows of the contract. Nothing here
            // closes it, so the caller owns the open reader.
            string sql = "select * from tb_borrowhuishou where htid='@htid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 查询借入合同下的还款计划
        /// </summary>
        public static DataSet borrowbackplan_select(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // A constant 0 fills 违约金 because the plan table has no such amount. This lets the
            // plan's result use the same aliases as borrowback_select, where 违约金 comes from
            // yuqilixi.
            string sql = "select qihao as 期号,htid as 登记流水号,backdate as 还款日期,backbenjin as 归还本金,backlixi as 归还利息,0 as 违约金,hejibenxi as 合计,remark as 备注,isback as 是否归还 from tb_borrowbackplan where htid='@htid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteDataSet(sql);
        }
        /// <summary>
        /// 借入计划表，读取一条记录
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader borrowbackplan_select_dr(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // The method returns every plan row of the contract. The reader stays open for the
            // caller to read and close.
            string sql = "select * from tb_borrowbackplan where htid='@htid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 查询合同下待复核的还款计划
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader borrowbackplan_isfuhe_drhtid(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // The filter keeps only plan rows whose state is the literal '待复核'. An empty reader
            // means the contract has no periods in that state.
            string sql = "select * from tb_borrowbackplan where htid='@htid' and state='待复核'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 逾期借款的入口页面
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader customer_yuqi_dr(string jkcsid)
        {
            string[] keywords ={ "@jkcsid" };
            string[] keyvalue ={ jkcsid.ToString() };
            // Rows come from the view view_bussinessyuqi2 and are matched on its Chinese-named
            // column 借款客户编号 against the customer id jkcsid.
            string sql = "select * from view_bussinessyuqi2 where 借款客户编号='@jkcsid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 当天的
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader customer_dangtian_dr(string jkcsid)
        {
            string[] keywords ={ "@jkcsid" };
            string[] keyvalue ={ jkcsid.ToString() };
            // This is the same lookup as customer_yuqi_dr but against view_bussinessdangtian2.
            // Both views must expose the column 借款客户编号.
            string sql = "select * from view_bussinessdangtian2 where 借款客户编号='@jkcsid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 还款计划延期
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader borrowbackplan_inyanqi_dr(string htid, int qihao)
        {
            string[] keywords ={ "@htid", "@qihao" };
            string[] keyvalue ={ htid.ToString(), qihao.ToString() };
            // The inner join on htid and qihao returns one row per tb_borrowbackyanqi entry for
            // that period. A period with no extension gives an empty reader. With select *,
            // columns from both tables appear side by side.
            string sql = "select * from tb_borrowbackplan,tb_borrowbackyanqi where tb_borrowbackplan.htid=tb_borrowbackyanqi.htid and tb_borrowbackplan.qihao=tb_borrowbackyanqi.qihao and tb_borrowbackplan.htid='@htid' and tb_borrowbackplan.qihao=@qihao";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        } 
        #endregion
        #region 借出部分数据
        /// <summary>
        /// 修改借出的计息开始日期
        /// </summary>
        public static int update_jixistartdate_L(string lendhtid, string jixistartedate)
        {
            string[] keywords ={ "@lendhtid", "@jixistartedate" };
            string[] keyvalue ={ lendhtid.ToString(), jixistartedate.ToString() };
            // The new interest start date is stored as the quoted text jixistartedate, with no
            // date parsing done here. Every tb_lenddengji row with that lendhtid is updated.
            string sql = "update tb_lenddengji set jixistartedate='@jixistartedate' where lendhtid='@lendhtid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 获取借出的计息开始日期
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader getjixistartedate_L(string lendhtid)
        {
            string[] keywords ={ "@lendhtid" };
            string[] keyvalue ={ lendhtid.ToString() };
            // The method returns the whole tb_lenddengji row, from which the caller reads
            // jixistartedate.
            string sql = "select * from tb_lenddengji where lendhtid='@lendhtid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        #endregion
        #region 借入部分数据
        /// <summary>
        /// 修改借入的计息开始日期
        /// </summary>
        public static int update_jixistartdate_B(string borrowhtid, string jixistartedate)
        {
            string[] keywords ={ "@borrowhtid", "@jixistartedate" };
            string[] keyvalue ={ borrowhtid.ToString(), jixistartedate.ToString() };
            // This mirrors update_jixistartdate_L for borrowed contracts, writing to
            // tb_borrowkaihu keyed by borrowhtid.
            string sql = "update tb_borrowkaihu set jixistartedate='@jixistartedate' where borrowhtid='@borrowhtid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// 获取借入的计息开始日期
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader getjixistartedate_B(string borrowhtid)
        {
            string[] keywords ={ "@borrowhtid" };
            string[] keyvalue ={ borrowhtid.ToString() };
            // The method returns the tb_borrowkaihu row for the contract, from which the caller
            // reads jixistartedate.
            string sql = "select * from tb_borrowkaihu where borrowhtid='@borrowhtid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 第一期还款计划利息、金额更改
        /// </summary>
        public static int update_firstbackplan(string htid, double backlixi, double hejibenxi)
        {
            string[] keywords ={ "@htid", "@backlixi", "@hejibenxi" };
            string[] keyvalue ={ htid.ToString(), backlixi.ToString(), hejibenxi.ToString() };
            // qihao is fixed at 1 in the SQL text, so only the first period's interest and total
            // change. Its principal backbenjin is left as it is.
            string sql = "update tb_borrowbackplan set backlixi=@backlixi,hejibenxi=@hejibenxi where htid='@htid' and qihao=1";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        /// <summary>
        /// The method reads the first period of a contract's repayment plan, the row that
        /// update_firstbackplan changes.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader getfirstback(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // A contract with no period 1 returns an empty reader rather than an error.
            string sql = "select * from tb_borrowbackplan where htid='@htid' and qihao=1";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 根据期号查询还款计划
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader getback(string htid, int qihao)
        {
            string[] keywords ={ "@htid", "@qihao" };
            string[] keyvalue ={ htid.ToString(), qihao.ToString() };
            // This is the general form of getfirstback, selecting the period given by qihao.
            string sql = "select * from tb_borrowbackplan where htid='@htid' and qihao=@qihao";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        #endregion
        #region 延期的统一管理
        /// <summary>
        /// 按登记流水号查询延期时间
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader borrowyanqi_select_byhtid(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // top 1 with order by shqdate desc returns only the extension with the latest
            // application date. The order depends on how shqdate sorts as stored.
            string sql = "select top 1 * from tb_borrowyanqi where htid='@htid' order by shqdate desc";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteReader(sql);
        }
        /// <summary>
        /// 添加延期记录
        /// </summary>
        public static int borrowyanqi_add(string strtype, string htid, string shqdate, string enddate, string borrowenddate, string caozuoren,string remark)
        {
            // remark is substituted last, after every other keyword has already been replaced.
            string[] keywords ={ "@htid", "@shqdate", "@enddate", "@borrowenddate", "@caozuoren", "@remark" };
            string[] keyvalue ={ htid.ToString(), shqdate.ToString(), enddate.ToString(), borrowenddate.ToString(), caozuoren.ToString(), remark.ToString() };
            // The insert writes only the listed columns, and every value is a quoted literal.
            // strtype is not stored; it only chooses the second statement below.
            string sql = "insert into tb_borrowyanqi(htid,shqdate,enddate,borrowenddate,caozuoren,remark) values('@htid','@shqdate','@enddate','@borrowenddate','@caozuoren','@remark')";
            string sql2 = "";
            // The comparison is case-sensitive: "borrow" and "lend" select a contract table, and
            // any other strtype leaves sql2 as an empty string, which is still passed to
            // ExcuteSuccess.
            if (strtype == "borrow")
            {
                sql2 = "update tb_borrowkaihu set borrowstate='延期',enddate='@enddate' where borrowhtid='@htid'";
            }
            else if (strtype == "lend")
            {
                sql2 = "update tb_lenddengji set lendstate='延期',enddate='@enddate' where lendhtid='@htid'";
            }

            // The same substitution runs over both statements in one pass. A keyword that a
            // statement lacks, such as @shqdate in sql2, leaves that statement unchanged.
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql2 = sql2.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            // x adds the results of the insert and the contract update, so the caller gets their
            // sum rather than a separate result for each.
            int x = 0;
            x += dbObjectSql.ExcuteSuccess(sql);
            x += dbObjectSql.ExcuteSuccess(sql2);
            return x;
        }
        /// <summary>
        /// The method edits an existing extension row by id and then sets the owning contract's
        /// state to '延期' again with the new end date. strtype selects the contract table as in
        /// borrowyanqi_add.
        /// </summary>
        public static int borrowyanqi_update(string strtype, string htid, int id, string shqdate, string enddate, string caozuoren, string remark)
        {
            string[] keywords ={ "@htid","@id", "@shqdate","@enddate", "@caozuoren", "@remark" };
            string[] keyvalue ={ htid.ToString(), id.ToString(), shqdate.ToString(), enddate.ToString(), caozuoren.ToString(), remark.ToString() };
            // id is an int placed without quotes. The extension row is found by id alone, while
            // htid is used only in the contract update.
            string sql = "update tb_borrowyanqi set shqdate='@shqdate',enddate='@enddate',caozuoren='@caozuoren',remark='@remark' where id=@id";
            string sql2 = "";
            if (strtype == "borrow")
            {
                sql2 = "update tb_borrowkaihu set borrowstate='延期',enddate='@enddate' where borrowhtid='@htid'";
            }
            else if (strtype == "lend")
            {
                sql2 = "update tb_lenddengji set lendstate='延期',enddate='@enddate' where lendhtid='@htid'";
            }

            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql2 = sql2.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            int x = 0;
            x += dbObjectSql.ExcuteSuccess(sql);
            x += dbObjectSql.ExcuteSuccess(sql2);
            return x;
        }

        /// <summary>
        /// The method removes an extension by id and puts the contract back to '登记', with its end
        /// date read back from that extension's borrowenddate.
        /// </summary>
        public static int borrowyanqi_delete(string strtype, string htid ,int id)
        {
            string[] keywords ={ "@htid", "@id" };
            string[] keyvalue ={ htid.ToString(), id.ToString() };
            string sql = "delete from tb_borrowyanqi where id=@id";
            string sql2 = "";
            if (strtype == "borrow")
            {
                // The subquery finds borrowenddate by matching the contract's current enddate to
                // the extension's enddate and the extension's id. If nothing matches, the subquery
                // yields NULL and enddate is set to NULL.
                sql2 = "update tb_borrowkaihu set borrowstate='登记',enddate=(select borrowenddate from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.enddate=tb_borrowyanqi.enddate and id=@id) where borrowhtid='@htid'";
            }
            else if (strtype == "lend")
            {
                sql2 = "update tb_lenddengji set lendstate='登记',enddate=(select borrowenddate from tb_lenddengji,tb_borrowyanqi where tb_lenddengji.enddate=tb_borrowyanqi.enddate and id=@id) where lendhtid='@htid'";
            }

            // In this method @htid is replaced before @id. Neither keyword contains the other, so
            // the order of the two does not change the result.
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql2 = sql2.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            int x = 0;
            // The contract is restored first: its end date is read from the extension row that
            // the delete then removes.
            x += dbObjectSql.ExcuteSuccess(sql2);
            x += dbObjectSql.ExcuteSuccess(sql);
            return x;
        }
        /// <summary>
        /// 查询相关的延期记录
        /// </summary>
        public static DataSet borrowyanqi_select(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            // union merges rows from tb_borrowbackyanqi and tb_borrowbackyanqilist and also drops
            // rows that match in every column. Both selects must keep the same column list and
            // order. The outer query sorts by period ascending and then by handling time, newest
            // first.
            string sql = "select * from (select id as 编号,htid as 登记流水号,qihao as 期号,backdate as 应还款日,"
            + "yanqidate as 延期还款日,backlixi as 利息,backbenjin as 本金,hejibenxi as 合计,yqbacklixi as 延期利息,"
            + "yqbackbenjin as 延期本金,yqhejibenxi as 延期合计,jbren as 经办人,jbtime as 经办时间,remark as 备注"
            + " from tb_borrowbackyanqi where htid='@htid' union "
            + "select id as 编号,htid as 登记流水号,qihao as 期号,backdate as 应还款日,"
            + "yanqidate as 延期还款日,backlixi as 利息,backbenjin as 本金,hejibenxi as 合计,yqbacklixi as 延期利息,"
            + "yqbackbenjin as 延期本金,yqhejibenxi as 延期合计,jbren as 经办人,jbtime as 经办时间,remark as 备注"
            + " from tb_borrowbackyanqilist where htid='@htid') as tempx order by 期号 asc,经办时间 desc";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteDataSet(sql);
        }
        /// <summary>
        /// 添加还款记录主体
        /// </summary>
        public static int borrowhuishou_add(string strtype,
            string lshid,
            string htid,
            int qihao,
            double guihaibenjin,
            double hejibenxi,
            double borrowlixi,
            double yuqilixi,
            string guihaidate,
            string caozuoren,
            string remark,
            string backkind,
            double suodeshui,
            string backxzh,
            string paidway,
            string jiandu,
            string khjli,
            string fuhe)
        {
            // There are seventeen keywords, which must line up one-to-one with the seventeen
            // values below and with the column list in the insert.
            string[] keywords ={ "@lshid", 
                                   "@htid", 
                                   "@qihao", 
                                   "@guihaibenjin",
                                   "@hejibenxi",
                                   "@borrowlixi",
                                   "@yuqilixi",
                                   "@guihaidate", 
                                   "@caozuoren", 
                                   "@remark",
                                   "@backkind",
                                   "@suodeshui",
                                   "@backxzh",
                                   "@paidway",
                                   "@jiandu",
                                   "@khjli",
                                   "@fuhe"
            };
            string[] keyvalue ={ lshid.ToString(), 
                                   htid.ToString(), 
                                   qihao.ToString(),
                                   guihaibenjin.ToString(),
                                   hejibenxi.ToString(),
                                   borrowlixi.ToString(),
                                   yuqilixi.ToString(),
                                   guihaidate.ToString(), 
                                   caozuoren.ToString(),
                                   remark.ToString(),
                                   backkind.ToString(),
                                   suodeshui.ToString(),
                                   backxzh.ToString(),
                                   paidway.ToString(),
                                   jiandu.ToString(),
                                   khjli.ToString(),
                                   fuhe.ToString()
            };
            string sql = "insert into tb_borrowhuishou(lshid,htid,qihao,guihaibenjin,hejibenxi,borrowlixi,yuqilixi,guihaidate,caozuoren,remark,backkind,suodeshui,backxzh,paidway,jiandu,khjli,fuhe) values('@lshid','@htid',@qihao,@guihaibenjin,@hejibenxi,@borrowlixi,@yuqilixi,'@guihaidate','@caozuoren','@remark','@backkind',@suodeshui,'@backxzh','@paidway','@jiandu','@khjli','@fuhe')";
            // After the record is inserted, the repaid period is marked isback='是' so that the
            // settlement check in sql3 no longer counts it.
            string sql2 = "update tb_borrowbackplan set isback='是' where htid='@htid' and qihao=@qihao";
            string sql3 = "";
            // Here the type must be "Borrow" or "Lend" with capitals, unlike the lower-case values
            // in the other methods. Any other value leaves sql3 empty.
            if (strtype == "Borrow")
            {
                // The contract becomes '已结' only if none of its plan periods still has isback='否'.
                // For a three-period contract, repaying period 3 while period 2 is still '否'
                // leaves the state unchanged.
                sql3 = "update tb_borrowkaihu set borrowstate='已结' where borrowhtid='@htid' and borrowhtid not in (select htid from tb_borrowbackplan,tb_borrowkaihu where tb_borrowkaihu.borrowhtid=tb_borrowbackplan.htid and isback='否') ";
            }
            else if (strtype == "Lend")
            {
                // The lend branch checks settlement against the same tb_borrowbackplan table,
                // joined on lendhtid.
                sql3 = "update tb_lenddengji set lendstate='已结' where lendhtid='@htid'  and lendhtid not in (select htid from tb_borrowbackplan,tb_lenddengji where tb_lenddengji.lendhtid=tb_borrowbackplan.htid and isback='否') ";
            }

            // One loop fills all three statements. sql3 contains only @htid, so the other keywords
            // pass through it without effect.
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql2 = sql2.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql3 = sql3.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            int x = 0;
            // The order matters: sql2 must mark the period before sql3 tests for any remaining '否'
            // periods, or the final repayment would not settle the contract.
            x += dbObjectSql.ExcuteSuccess(sql);
            x += dbObjectSql.ExcuteSuccess(sql2);
            x += dbObjectSql.ExcuteSuccess(sql3);
            return x;
        }
        /// <summary>
        /// 借出部分还款
        /// </summary>
        public static int borrowhuishou_add_part(string strtype,string lshid,
            string htid,
            int qihao,
            double guihaibenjin,
            double hejibenxi,
            double borrowlixi,
            double yuqilixi,
            string guihaidate,
            string caozuoren,
            string remark,
            string backkind,
            double suodeshui,
            string backxzh,
            string paidway,
            string jiandu,
            string khjli,
            string fuhe)
        {
            // The keyword and value lists are the same as in borrowhuishou_add, so the same
            // seventeen-column insert is produced.
            string[] keywords ={ "@lshid",
                                   "@htid", 
                                   "@qihao", 
                                   "@guihaibenjin",
                                   "@hejibenxi",
                                   "@borrowlixi",
                                   "@yuqilixi",
                                   "@guihaidate", 
                                   "@caozuoren", 
                                   "@remark",
                                   "@backkind",
                                   "@suodeshui",
                                   "@backxzh",
                                   "@paidway",
                                   "@jiandu",
                                   "@khjli",
                                   "@fuhe"
            };
            string[] keyvalue ={lshid.ToString(),
                                   htid.ToString(), 
                                   qihao.ToString(),
                                   guihaibenjin.ToString(),
                                   hejibenxi.ToString(),
                                   borrowlixi.ToString(),
                                   yuqilixi.ToString(),
                                   guihaidate.ToString(), 
                                   caozuoren.ToString(),
                                   remark.ToString(),
                                   backkind.ToString(),
                                   suodeshui.ToString(),
                                   backxzh.ToString(),
                                   paidway.ToString(),
                                   jiandu.ToString(),
                                   khjli.ToString(),
                                   fuhe.ToString()
            };
            // Only the repayment record is inserted. The plan's isback flag and the contract state
            // are left as they are, unlike in borrowhuishou_add.
            string sql = "insert into tb_borrowhuishou(lshid,htid,qihao,guihaibenjin,hejibenxi,borrowlixi,yuqilixi,guihaidate,caozuoren,remark,backkind,suodeshui,backxzh,paidway,jiandu,khjli,fuhe) values('@lshid','@htid',@qihao,@guihaibenjin,@hejibenxi,@borrowlixi,@yuqilixi,'@guihaidate','@caozuoren','@remark','@backkind',@suodeshui,'@backxzh','@paidway','@jiandu','@khjli','@fuhe')";

            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            int x = 0;
            x += dbObjectSql.ExcuteSuccess(sql);
            return x;
        }
        /// <summary>
        /// The method rewrites the amounts, date and payment details on a contract's repayment
        /// records and then marks the contract '已结'. strtype must be lower-case "borrow" or "lend"
        /// to pick the contract table.
        /// </summary>
        public static int borrowhuishou(string strtype, string htid, string paidway, double guihaibenjin, double guihailixi, double hejibenxi,
            double borrowlixi, double yuqilixi, double fulilixi, string guihaidate,
            string caozuoren, string remark)
        {
            string[] keywords ={ "@htid",
                                   "@paidway", 
                                   "@guihaibenjin", 
                                   "@guihailixi",
                                   "@hejibenxi", 
                                   "@borrowlixi", 
                                   "@yuqilixi", 
                                   "@fulilixi",
                                   "@guihaidate", 
                                   "@caozuoren", 
                                   "@remark" };
            string[] keyvalue ={ htid.ToString(),
                                   paidway.ToString(), 
                                   guihaibenjin.ToString(), 
                                   guihailixi.ToString(),
                                   hejibenxi.ToString(),
                                   borrowlixi.ToString(),
                                   yuqilixi.ToString(),
                                   fulilixi.ToString(),
                                   guihaidate.ToString(), 
                                   caozuoren.ToString(),
                                   remark.ToString()};
            // The WHERE clause uses htid only, so every repayment record of the contract, whatever
            // its period, receives these same values.
            string sql = "update tb_borrowhuishou set paidway='@paidway',guihaibenjin=@guihaibenjin,guihailixi=@guihailixi,hejibenxi=@hejibenxi,borrowlixi=@borrowlixi,yuqilixi=@yuqilixi,fulilixi=@fulilixi,guihaidate='@guihaidate',caozuoren='@caozuoren',remark='@remark' where htid='@htid'";
            string sql2 = "";
            // Any other strtype leaves sql2 empty. In that case only the record update takes
            // effect, and ExcuteSuccess is still called with the empty string.
            if (strtype == "borrow")
            {
                sql2 = "update tb_borrowkaihu set borrowstate='已结' where borrowhtid='@htid'";
            }
            else if (strtype == "lend")
            {
                sql2 = "update tb_lenddengji set lendstate='已结' where lendhtid='@htid'";
            }

            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql2 = sql2.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            int x = 0;
            x += dbObjectSql.ExcuteSuccess(sql);
            x += dbObjectSql.ExcuteSuccess(sql2);
            return x;
        }

        /// <summary>
        /// The method reverses repayments for a whole contract: it resets every plan period,
        /// deletes all of the contract's repayment records and returns the contract to '登记'.
        /// </summary>
        public static int borrowhuishou_cancle(string strtype, int id, string htid)
        {
            string[] keywords ={ "@id", "@htid" };
            string[] keyvalue ={ id.ToString(), htid.ToString() };
            // There is no qihao filter, so all periods are reset to isback='否', including any
            // repaid before the one being cancelled.
            string sql = "update tb_borrowbackplan set isback='否' where htid='@htid'";
            string sql2 = "delete from tb_borrowhuishou where htid='@htid'";
            string sql3 = "";
            if (strtype == "borrow")
            {
                sql3 = "update tb_borrowkaihu set borrowstate='登记' where borrowhtid='@htid'";
            }
            else if (strtype == "lend")
            {
                sql3 = "update tb_lenddengji set lendstate='登记' where lendhtid='@htid'";
            }

            // Only @htid appears in the three statements; @id is substituted but matches nothing
            // in them.
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql2 = sql2.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
                sql3 = sql3.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            int x = 0;
            // The three statements run in order and their results are added together. A failure in
            // one does not stop the later statements from running.
            x += dbObjectSql.ExcuteSuccess(sql);
            x += dbObjectSql.ExcuteSuccess(sql2);
            x += dbObjectSql.ExcuteSuccess(sql3);
            return x;
        }
        /// <summary>
        /// The method deletes every repayment record of the contract without changing the plan's
        /// isback flags or the contract state. borrowhuishou_cancle resets those as well.
        /// </summary>
        public static int borrowhuishou_delete(string htid)
        {
            string[] keywords ={ "@htid" };
            string[] keyvalue ={ htid.ToString() };
            string sql = "delete from tb_borrowhuishou where htid='@htid'";
            for (int i = 0; i < keyvalue.Length; i++)
            {
                sql = sql.Replace(keywords[i], keyvalue[i].Replace("'", "''"));
            }
            DataAccess.DbObjectSql dbObjectSql = new DataAccess.DbObjectSql();
            return dbObjectSql.ExcuteSuccess(sql);
        }
        
        #endregion
    }
}
