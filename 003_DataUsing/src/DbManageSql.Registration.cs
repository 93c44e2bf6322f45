/*
 * Builds and runs the SQL for tb_borrowkaihu records and the rows tied to them by contract id in
 * tb_danbaoinfo, tb_diyawuinfo, tb_zhiyawuinfo and tb_borrowbackplan, plus the tb_rateset and
 * tb_kemukind settings tables. Every method follows one pattern: a key array and a parallel value
 * array, a SQL template with @name placeholders, a loop that swaps each placeholder by plain text
 * replacement (string values pass through SqlText so single quotes are doubled), then one call on
 * a new DbObjectSql. Writes return the int from ExcuteSuccess, and lookups return a SqlDataReader
 * or a DataSet. The methods share no state and can be called in any order. Because replacement is
 * textual and runs in array order, a key that is a prefix of a later key has to be replaced after
 * it, which is why the rate-setting methods fill @rate last.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataAccess;
namespace DataUsing
{
    public partial class DbManageSql
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its '...' literal: it's becomes
            // it''s, which SQL Server reads back as it's. A null argument returns null, but every
            // caller here calls ToString() first, and that throws on null before this point is
            // reached.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// borrowkaihu_update() 放款修改
        /// </summary>
        public static int borrowkaihu_update(int kemuid, string borrowhtid, string rateid, string csjiechuid, string csjieruid, string borrowdate,
            string enddate, double borrowsum, string borrowytu, string paidway, string bankzhhjk, string bankzhhchj, string backway, string jixistartedate,
            string jixienddate, string danbao, string kaihudate, string remark, string borrowstate, string fivefx, string fourfx,
            string caozuoren, string state, string csjiechulfdjid, string csjierulfdjid)
        {
            // Keys and values are parallel: key[i] is replaced by value[i]. Both arrays must keep
            // the same order and length whenever a column is added or removed.
            string[] key = new string[] { "@kemuid", "@borrowhtid", "@rateid", "@csjiechuid", "@csjieruid", "@borrowdate",
                "@enddate", "@borrowsum","@borrowytu", "@paidway", "@bankzhhjk", "@bankzhhchj", "@backway", "@jixistartedate", "@jixienddate",
                "@danbao", "@kaihudate", "@remark", "@borrowstate", "@fivefx", "@fourfx", "@caozuoren", "@state","@csjiechulfdjid","@csjierulfdjid" };
            // Each argument is turned into text. kemuid and borrowsum land unquoted in the
            // template, and the rest go inside quotes. A null string argument throws
            // NullReferenceException at its ToString() call.
            string[] value = new string[]{kemuid.ToString(),borrowhtid.ToString(),rateid.ToString(),csjiechuid.ToString(),csjieruid.ToString(),borrowdate.ToString(),
                enddate.ToString(),borrowsum.ToString(), borrowytu.ToString(),paidway.ToString(),bankzhhjk.ToString(),bankzhhchj.ToString(),backway.ToString(),jixistartedate.ToString(),
                jixienddate.ToString(),danbao.ToString(),kaihudate.ToString(),remark.ToString(),borrowstate.ToString(),fivefx.ToString(),fourfx.ToString(),caozuoren.ToString(),state.ToString(),csjiechulfdjid.ToString(), csjierulfdjid.ToString()};
            // borrowhtid appears only in the WHERE clause, so it picks the row to change and is
            // never itself updated. If no row has that id, nothing changes.
            string sql = "update tb_borrowkaihu set kemuid=@kemuid,rateid='@rateid',csjiechuid='@csjiechuid',csjieruid='@csjieruid',borrowdate='@borrowdate',enddate='@enddate',borrowsum=@borrowsum,borrowytu='@borrowytu',paidway='@paidway',bankzhhjk='@bankzhhjk',bankzhhchj='@bankzhhchj',backway='@backway',jixistartedate='@jixistartedate',jixienddate='@jixienddate',danbao='@danbao',kaihudate='@kaihudate',remark='@remark',borrowstate='@borrowstate',fivefx='@fivefx',fourfx='@fourfx',caozuoren='@caozuoren',state='@state',csjiechulfdjid='@csjiechulfdjid',csjierulfdjid='@csjierulfdjid' where borrowhtid='@borrowhtid'";
            // Replacement runs over the whole string in key order. No key here is a prefix of
            // another: @state cannot match inside @borrowstate, because the @ must come directly
            // before state. So the order does not change the result.
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            // Each call builds its own DbObjectSql, so nothing is shared between calls at this
            // level.
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }


        /// <summary>
        /// borrowkaihudanbao_update() 放款担保修改
        /// </summary>
        public static int borrowkaihudanbao_update(string borrowhtid, string danbao)
        {
            string[] key = new string[] { "@borrowhtid", "@danbao" };
            string[] value = new string[] { borrowhtid.ToString(), danbao.ToString()};
            // Only the danbao column of the row with this borrowhtid changes, and every other
            // column keeps its value. borrowkaihu_update writes the same column along with all the
            // others.
            string sql = "update tb_borrowkaihu set danbao='@danbao' where borrowhtid='@borrowhtid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// borrowkaihu_delete() 借款放款删除函数
        /// </summary>
        public static int borrowkaihu_delete(string borrowhtid)
        {
            // The one contract id is escaped once per statement and filled into all six templates
            // below.
            string[] key = new string[] { "@borrowhtid" };
            string[] value = new string[] { borrowhtid.ToString()};
            // Five statements clear rows keyed by htid in tb_danbaoinfo, tb_diyawuinfo,
            // tb_zhiyawuinfo, tb_borrowbackplan and tb_borrowhuishou. The sixth removes the
            // tb_borrowkaihu row, which is keyed by borrowhtid instead.
            string sql1 = "delete from tb_danbaoinfo where htid='@borrowhtid'";
            string sql2 = "delete from tb_diyawuinfo where htid='@borrowhtid'";
            string sql3 = "delete from tb_zhiyawuinfo where htid='@borrowhtid'";
            string sql4 = "delete from tb_borrowbackplan where htid='@borrowhtid'";
            string sql5 = "delete from tb_borrowhuishou where htid='@borrowhtid'";
            // The tb_borrowkaihu row is deleted last, after the rows in the five tables that carry
            // its id as htid.
            string sql6 = "delete from tb_borrowkaihu where borrowhtid='@borrowhtid'";
            // With one key the loop body runs once and fills the same escaped id into all six
            // templates.
            for (int i = 0; i < value.Length; i++)
            {
                sql1 = sql1.Replace(key[i], SqlText(value[i]));
                sql2 = sql2.Replace(key[i], SqlText(value[i]));
                sql3 = sql3.Replace(key[i], SqlText(value[i]));
                sql4 = sql4.Replace(key[i], SqlText(value[i]));
                sql5 = sql5.Replace(key[i], SqlText(value[i]));
                sql6 = sql6.Replace(key[i], SqlText(value[i]));
            }


            DbObjectSql db = new DbObjectSql();
            // The six statements run as separate ExcuteSuccess calls in the listed order. The
            // returned value is the sum of their six results, so the caller sees one total and not
            // which table contributed what.
            int sum = 0;
            sum = sum + db.ExcuteSuccess(sql1);
            sum = sum + db.ExcuteSuccess(sql2);
            sum = sum + db.ExcuteSuccess(sql3);
            sum = sum + db.ExcuteSuccess(sql4);
            sum = sum + db.ExcuteSuccess(sql5);
            sum = sum + db.ExcuteSuccess(sql6);
            return sum;
        }
        /// <summary>
        /// borrowkaihu_select_byborrowhtid() 根据登记流水号查找
        /// </summary>
        public static SqlDataReader borrowkaihu_select_byborrowhtid(string borrowhtid)
        {
            string[] key = new string[] { "@borrowhtid" };
            string[] value = new string[] { borrowhtid.ToString() };
            // select * returns every column of the matching rows, which the caller reads through
            // the returned SqlDataReader.
            string sql = "select * from tb_borrowkaihu where borrowhtid='@borrowhtid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }



        /// <summary>
        /// borrowkaihu_select() 放款查找
        /// </summary>
        public static DataSet borrowkaihu_select()
        {
            // Empty arrays make the loop below run zero times, so the template is used unchanged.
            string[] key = new string[] { };
            string[] value = new string[] { };
            // Each selected column comes back under its alias as the result column name.
            // bankzhhjk, bankzhhchj, danbao and the jixi date columns are not selected.
            string sql = "select kemuid as 科目编号,borrowhtid as 登记流水号,rateid as 利率编号,csjiechuid as 出借客户编号,csjieruid as 借款客户编号,borrowdate as 借款日期,enddate as 截止日期,borrowsum as 借款总额,borrowytu as 借款用途,paidway as 付款方式,backway as 还款方式,kaihudate as 登记日期,remark as 备注,borrowstate as 借款状态,fivefx as 五级风险,fourfx as 四级风险,caozuoren as 操作员,state as 状态 from tb_borrowkaihu";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }


        /// <summary>
        /// borrowkaihu_select_noht() 没有合同的放款查找
        /// </summary>
        public static DataSet borrowkaihu_select_noht()
        {
            string[] key = new string[] { };
            string[] value = new string[] { };
            // Keeps only rows whose state equals 审核通过 and whose borrowhtid is not among the
            // tb_htlist.djid values. Under SQL's NOT IN rules, a NULL djid in tb_htlist makes the
            // condition unknown for every row, and the query then returns nothing.
            string sql = "select borrowhtid as 登记流水号,csjiechuid as 出借客户编号,csjieruid as 借款客户编号,borrowmouthrate as 借款月利率,yuqimouthrate as 逾期月利率,borrowdate as 借款日期,enddate as 截止日期,borrowsum as 借款总额,borrowytu as 借款用途,paidway as 付款方式,backway as 还款方式,kaihudate as 登记日期,remark as 备注,borrowstate as 借款状态,fivefx as 五级风险,fourfx as 四级风险,caozuoren as 操作员,state as 状态 from tb_borrowkaihu where state='审核通过' and borrowhtid not in (select djid from tb_htlist)";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }



        /// <summary>
        /// borrowkaihu_select_byborrowhtidjs() 根据登记流水号查找
        /// </summary>
        public static SqlDataReader borrowkaihu_select_byborrowhtidjs(string borrowhtid)
        {
            string[] key = new string[] { "@borrowhtid" };
            string[] value = new string[] { borrowhtid.ToString() };
            // This is an inner join across two views and three tables. A record comes back only if
            // it has a match in each of view_csborrowjiechu, view_csborrowjieru, tb_htlist and
            // tb_jiejulist. Several tb_htlist or tb_jiejulist rows for one id give several result
            // rows.
            string sql = "select * from view_csborrowjiechu,view_csborrowjieru,tb_borrowkaihu,tb_htlist,tb_jiejulist where tb_borrowkaihu.csjiechuid=view_csborrowjiechu.出借客户编号 and tb_borrowkaihu.csjieruid=view_csborrowjieru.借款客户编号 and tb_borrowkaihu.borrowhtid=tb_htlist.djid and tb_borrowkaihu.borrowhtid=tb_jiejulist.djid and borrowhtid='@borrowhtid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }


        /// <summary>
        /// danbaoinfo_add() 添加担保信息
        /// </summary>
        public static int danbaoinfo_add(string htid, string danbaocustomerid, string danbaozeren, string dbstartdate, string dbenddate, string remark)
        {
            // All six values are strings, and every placeholder in the template sits inside
            // quotes.
            string[] key = new string[] { "@htid", "@danbaocustomerid", "@danbaozeren", "@dbstartdate", "@dbenddate","@remark"};
            string[] value = new string[] { htid.ToString(), danbaocustomerid.ToString(), danbaozeren.ToString(),dbstartdate.ToString(),dbenddate.ToString(),remark.ToString()};
            // Inserts one row per call. Calling twice with the same arguments inserts two rows,
            // because nothing here checks for an existing row.
            string sql = "insert into tb_danbaoinfo(htid,danbaocustomerid,danbaozeren,dbstartdate,dbenddate,remark) values('@htid','@danbaocustomerid','@danbaozeren','@dbstartdate','@dbenddate','@remark')";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// danbaoinfo_delete() 删除担保信息
        /// </summary>
        public static int danbaoinfo_delete(string htid)
        {
            string[] key = new string[] {"@htid"};
            string[] value = new string[] { htid.ToString() };
            // Removes all rows for the contract id, not just one. borrowkaihu_delete runs this
            // same statement as the first step of its cascade.
            string sql = "delete from tb_danbaoinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }


        /// <summary>
        /// diyawuinfo_add() 添加抵押物信息
        /// </summary>
        public static int diyawuinfo_add(string htid,string diyawuid,string diyawuname,string guige,string zhengshuid,int num,string address,double jiazhi,double isdiyajine,string remark)
        {
            // num is an int, and jiazhi and isdiyajine are doubles. The template leaves their
            // placeholders unquoted so they enter as numbers; num 3 gives ...,3,... in the VALUES
            // list.
            string[] key = new string[] { "@htid", "@diyawuid", "@diyawuname", "@guige", "@zhengshuid", "@num", "@address", "@jiazhi","@isdiyajine", "@remark"};
            string[] value = new string[] { htid.ToString(),diyawuid.ToString(),diyawuname.ToString(),guige.ToString(),zhengshuid.ToString(),num.ToString(),address.ToString(),jiazhi.ToString(),isdiyajine.ToString(),remark.ToString() };
            // The seven string columns are quoted and escaped through SqlText. The three numeric
            // ones pass through SqlText too, but their text holds no quote to change.
            string sql = "insert into tb_diyawuinfo(htid,diyawuid,diyawuname,guige,zhengshuid,num,address,jiazhi,isdiyajine,remark) values('@htid','@diyawuid','@diyawuname','@guige','@zhengshuid',@num,'@address',@jiazhi,@isdiyajine,'@remark')";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// diyawuinfo_delete() 删除抵押物信息
        /// </summary>
        public static int diyawuinfo_delete(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Same statement as the second one in borrowkaihu_delete: every tb_diyawuinfo row for
            // the contract id goes.
            string sql = "delete from tb_diyawuinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }


        /// <summary>
        /// zhiyawuinfo_add() 添加质押物信息
        /// </summary>
        public static int zhiyawuinfo_add(string htid, string zhiyawuid, string zhiyawuname, string zhiyawukind, double zhiyawupg, double zhiyawuchj,string remark)
        {
            // zhiyawupg and zhiyawuchj are doubles and the only unquoted placeholders in the
            // template below.
            string[] key = new string[] { "@htid", "@zhiyawuid", "@zhiyawuname", "@zhiyawukind", "@zhiyawupg", "@zhiyawuchj", "@remark" };
            string[] value = new string[] { htid.ToString(), zhiyawuid.ToString(), zhiyawuname.ToString(), zhiyawukind.ToString(), zhiyawupg.ToString(), zhiyawuchj.ToString(), remark.ToString() };
            string sql = "insert into tb_zhiyawuinfo(htid,zhiyawuid,zhiyawuname,zhiyawukind,zhiyawupg,zhiyawuchj,remark) values('@htid','@zhiyawuid','@zhiyawuname','@zhiyawukind',@zhiyawupg,@zhiyawuchj,'@remark')";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// zhiyawuinfo_delete() 删除质押物信息
        /// </summary>
        public static int zhiyawuinfo_delete(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Same statement as the third one in borrowkaihu_delete.
            string sql = "delete from tb_zhiyawuinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }
        /// <summary>
        /// zhiyawuinfo_select_byhtid_ds() 根据合同流水号查找
        /// </summary>
        public static DataSet zhiyawuinfo_select_byhtid_ds(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Returns the aliased display columns as a DataSet. zhiyawuinfo_select_byhtid below
            // reads the same rows with select * through a reader.
            string sql = "select zhiyawuid as 质押物编号,zhiyawuname as 名称,zhiyawukind as 类别,zhiyawupg as 评估价,zhiyawuchj as 成交价,remark as 备注 from tb_zhiyawuinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }

        /// <summary>
        /// zhiyawuinfo_select_byhtid() 根据合同流水号查找
        /// </summary>
        public static SqlDataReader zhiyawuinfo_select_byhtid(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Same rows as zhiyawuinfo_select_byhtid_ds, but with every column and without
            // aliases.
            string sql = "select * from tb_zhiyawuinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }


        /// <summary>
        /// diyawuinfo_select_byhtid_ds() 根据编码查找
        /// </summary>
        public static DataSet diyawuinfo_select_byhtid_ds(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // The aliased columns are the same nine that diyawuinfo_add writes, so the DataSet
            // shows each stored field except htid.
            string sql = "select diyawuid as 抵押物编号,diyawuname as 抵押财产名称,guige as 规格,zhengshuid as 证书编号,num as 数量,address as 所在地址,jiazhi as 抵押财产价值,isdiyajine as 已为其他债权抵押金额,remark as 备注 from tb_diyawuinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }

        /// <summary>
        /// diyawuinfo_select_byhtid() 根据编码查找
        /// </summary>
        public static SqlDataReader diyawuinfo_select_byhtid(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Same rows as diyawuinfo_select_byhtid_ds, with raw column names.
            string sql = "select * from tb_diyawuinfo where htid='@htid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }

        /// <summary>
        /// danbaoinfo_select_byhtid_ds() 根据合同流水号查找
        /// </summary>
        public static DataSet danbaoinfo_select_byhtid_ds(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Joins each tb_danbaoinfo row to view_customer by danbaocustomerid. A row whose
            // customer id has no match in the view is left out of the result.
            string sql = "select * from tb_danbaoinfo,view_customer where htid='@htid' and tb_danbaoinfo.danbaocustomerid=view_customer.客户编号";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }

        /// <summary>
        /// danbaoinfo_select_byhtid() 根据编码查找
        /// </summary>
        public static SqlDataReader danbaoinfo_select_byhtid(string htid)
        {
            string[] key = new string[] { "@htid" };
            string[] value = new string[] { htid.ToString() };
            // Same SQL as danbaoinfo_select_byhtid_ds; only the return type differs.
            string sql = "select * from tb_danbaoinfo,view_customer where htid='@htid' and tb_danbaoinfo.danbaocustomerid=view_customer.客户编号";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }





        /// <summary>
        /// rateset_add() 添加利率设置
        /// </summary>
        public static int rateset_add(string rateid, string ratename, double rate, double yuqirate,string ratekind)
        {
            // @rate is a prefix of @rateid, @ratename and @ratekind, which is why the loop below
            // treats it specially.
            string[] key = new string[] { "@rateid", "@ratename", "@rate","@yuqirate","@ratekind" };
            string[] value = new string[] { rateid.ToString(),ratename.ToString(),rate.ToString(),yuqirate.ToString(),ratekind.ToString()};
            string sql = "insert into tb_rateset(rateid,ratename,rate,yuqirate,ratekind) values('@rateid','@ratename',@rate,@yuqirate,'@ratekind')";
            // If @rate were replaced at its index 2, @ratekind would still be unreplaced and would
            // become the rate text followed by kind. Skipping it here lets the longer keys be
            // filled first.
            for (int i = 0; i < value.Length; i++)
                if(key[i]!="@rate")
                sql = sql.Replace(key[i], SqlText(value[i]));
            // By now only the bare @rate placeholder is left, so this fills the rate column: rate
            // 0.5 gives values('R1','name',0.5,...).
            sql = sql.Replace("@rate", rate.ToString());
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// rateset_update() 修改利率设置
        /// </summary>
        public static int rateset_update(string rateid, string ratename, double rate, double yuqirate, string ratekind)
        {
            string[] key = new string[] { "@rateid", "@ratename", "@rate", "@yuqirate", "@ratekind" };
            string[] value = new string[] { rateid.ToString(), ratename.ToString(), rate.ToString(), yuqirate.ToString(), ratekind.ToString() };
            // The WHERE matches on rateid, which the loop fills first. ratename, rate, yuqirate
            // and ratekind are all overwritten.
            string sql = "update tb_rateset set ratename='@ratename',rate=@rate,yuqirate=@yuqirate,ratekind='@ratekind' where rateid='@rateid'";
            // Same skip of @rate as in rateset_add. @ratekind comes after it in the keys and would
            // otherwise turn into the rate text followed by kind.
            for (int i = 0; i < value.Length; i++)
                if (key[i] != "@rate")
                    sql = sql.Replace(key[i], SqlText(value[i]));
            // Only the bare rate=@rate placeholder remains at this point, so no longer key is
            // touched.
            sql = sql.Replace("@rate", rate.ToString());
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// rateset_delete() 删除利率设置
        /// </summary>
        public static int rateset_delete(string rateid)
        {
            string[] key = new string[] { "@rateid" };
            string[] value = new string[] { rateid.ToString() };
            // Deletes every row with this rateid. If no row matches, nothing is deleted.
            string sql = "delete from tb_rateset  where rateid='@rateid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// rateset_select() 利率设置
        /// </summary>
        public static DataSet rateset_select()
        {
            string[] key = new string[] { };
            string[] value= new string[] { };
            // Rows are ordered by id descending, so the highest id comes first. yuqirate is not
            // among the returned columns.
            string sql = "select rateid as 利率编号,ratename as 利率名称,rate as 借款利率,ratekind as 利率类别 from tb_rateset order by id desc";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }


        /// <summary>
        /// rateset_select_bytype() 利率设置
        /// </summary>
        public static DataSet rateset_select_bytype(string datetype)
        {
            string[] key = new string[] { "@datetype" };
            string[] value = new string[] { datetype.ToString() };
            // The value is placed between % signs, so any ratename containing it matches: datetype
            // abc gives like '%abc%'. Only quotes are escaped, so % or _ in the value act as LIKE
            // wildcards. An empty value gives '%%', which matches every non-null name.
            string sql = "select rateid as 利率编号,ratename as 利率名称,rate as 借款利率,ratekind as 利率类别 from tb_rateset where ratename like '%@datetype%' order by id desc";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }


        /// <summary>
        /// rateset_select_byid() 利率设置ID
        /// </summary>
        public static SqlDataReader rateset_select_byid(string rateid)
        {
            string[] key = new string[] { "@rateid" };
            string[] value = new string[] { rateid.ToString() };
            // Exact match on rateid, read through a reader with every column.
            string sql = "select * from tb_rateset where rateid='@rateid'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }

        /// <summary>
        /// rateset_select_byname() 利率设置名称
        /// </summary>
        public static SqlDataReader rateset_select_byname(string ratename)
        {
            string[] key = new string[] { "@ratename" };
            string[] value = new string[] { ratename.ToString() };
            // Exact match on ratename. rateset_select_bytype is the substring-matching variant.
            string sql = "select * from tb_rateset where ratename='@ratename'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }


        /// <summary>
        /// kemukind_add() 科目设置类型
        /// </summary>
        public static int kemukind_add(string kemukind,string borrowkemu, string yuqikemu, string daizhikemu, string daizhkemu,string huaizhkemu)
        {
            string[] key = new string[] { "@kemukind", "@borrowkemu", "@yuqikemu", "@daizhikemu", "@daizhkemu", "@huaizhkemu" };
            string[] value = new string[] { kemukind.ToString(),borrowkemu.ToString(), yuqikemu.ToString(), daizhikemu.ToString(), daizhkemu.ToString(),huaizhkemu.ToString() };
            // All six columns are text and quoted. kemukind is the category name that the
            // kemukindName_ methods match on.
            string sql = "insert into tb_kemukind(kemukind,borrowkemu,yuqikemu,daizhikemu,daizhkemu,huaizhkemu) values('@kemukind','@borrowkemu','@yuqikemu','@daizhikemu','@daizhkemu','@huaizhkemu')";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// kemukind_update() 科目设置类型
        /// </summary>
        public static int kemukind_update(int id, string kemukind,string borrowkemu, string yuqikemu, string daizhikemu, string daizhkemu,string huaizhkemu)
        {
            string[] key = new string[] { "@id", "@kemukind", "@borrowkemu", "@yuqikemu", "@daizhikemu", "@daizhkemu", "@huaizhkemu" };
            string[] value = new string[] { id.ToString(), kemukind.ToString(), borrowkemu.ToString(), yuqikemu.ToString(), daizhikemu.ToString(), daizhkemu.ToString(), huaizhkemu.ToString() };
            // id is an int and sits unquoted in the WHERE clause. The row with that id has all six
            // text columns overwritten.
            string sql = "update tb_kemukind set kemukind='@kemukind',borrowkemu='@borrowkemu',yuqikemu='@yuqikemu',daizhikemu='@daizhikemu',daizhkemu='@daizhkemu',huaizhkemu='@huaizhkemu' where id=@id";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }


        /// <summary>
        /// kemukindName_update() 科目设置类型
        /// </summary>
        public static int kemukindName_update(string kemukind, string newkemukind)
        {
            string[] key = new string[] { "@kemukind", "@newkemukind" };
            // @kemukind is replaced before @newkemukind without touching it, because in
            // @newkemukind the @ sits before new, not before kemukind.
            string[] value = new string[] { kemukind.ToString(), newkemukind.ToString() };
            // Every row of the old category name takes the new name.
            string sql = "update tb_kemukind set kemukind='@newkemukind' where kemukind='@kemukind'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// kemukind_delete() 科目设置类型
        /// </summary>
        public static int kemukind_delete(int id)
        {
            string[] key = new string[] {"@id" };
            string[] value = new string[] { id.ToString() };
            // id is an int, so its text cannot contain a quote. The loop below therefore skips
            // SqlText.
            string sql = "delete from tb_kemukind  where id=@id";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// kemukindName_delete() 科目设置类型
        /// </summary>
        public static int kemukindName_delete(string kemukind)
        {
            string[] key = new string[] { "@kemukind" };
            string[] value = new string[] { kemukind.ToString() };
            // Deletes every row with this category name, while kemukind_delete removes a single
            // row by id.
            string sql = "delete from tb_kemukind  where kemukind='@kemukind'";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// kemukindName_select_dr() 科目设置类型
        /// </summary>
        public static SqlDataReader kemukindName_select_dr()
        {
            string[] key = new string[] { };
            string[] value = new string[] { };
            // DISTINCT lists each category name once even when many rows share it. Unlike
            // kemukind_select, rows whose subject columns are all empty still count here.
            string sql = "select distinct kemukind from tb_kemukind";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);

            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }

        /// <summary>
        /// kemukind_select() 科目设置类型
        /// </summary>
        public static DataSet kemukind_select()
        {
            string[] key = new string[] { };
            string[] value= new string[] { };
            // Keeps rows where at least one of borrowkemu, yuqikemu, daizhikemu or daizhkemu is a
            // non-empty string; a NULL column does not pass the test. huaizhkemu plays no part, so
            // a row holding only a category name, or only huaizhkemu, is hidden.
            string sql = "select id as 编号,kemukind as 科目类别名称,borrowkemu as 科目名称,yuqikemu as 逾期科目名称,daizhikemu as 呆滞科目名称,daizhkemu as 呆账科目名称,huaizhkemu as 坏账科目名称 from tb_kemukind  where (borrowkemu<>'' or yuqikemu<>'' or daizhikemu<>'' or daizhkemu<>'') order by id desc";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }
        /// <summary>
        /// kemukind_select_bykindName() 科目设置类型
        /// </summary>
        public static DataSet kemukind_select_bykindName(string kemukind)
        {
            string[] key = new string[] {"@kemukind"};
            string[] value = new string[] { kemukind.ToString() };

            // Same filter as kemukind_select, plus an exact match on the escaped kemukind.
            string sql = "select id as 编号,kemukind as 科目类别名称,borrowkemu as 科目名称,yuqikemu as 逾期科目名称,daizhikemu as 呆滞科目名称,daizhkemu as 呆账科目名称,huaizhkemu as 坏账科目名称  from tb_kemukind where (borrowkemu<>'' or yuqikemu<>'' or daizhikemu<>'' or daizhkemu<>'') and kemukind='@kemukind' order by id desc";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteDataSet(sql);
        }



        /// <summary>
        /// kemukind_select_byid() 科目设置类型ID
        /// </summary>
        public static SqlDataReader kemukind_select_byid(int id)
        {
            string[] key = new string[] { "@id" };
            string[] value = new string[] { id.ToString() };
            // id is an int placed unquoted, so this matches at most the rows with that numeric id.
            string sql = "select * from tb_kemukind where id=@id";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], value[i]);
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteReader(sql);
        }


        /// <summary>
        /// borrowbackplan_add() 添加借款回收计划表
        /// </summary>
        public static int borrowbackplan_add(string htid, int qihao, double backlixi, double backbenjin, double hejibenxi, string backdate, string remark, string isback)
        {
            // The eight keys line up with the eight values, in the same order as the columns in
            // the template.
            string[] key = new string[] { "@htid", "@qihao", "@backlixi", "@backbenjin", "@hejibenxi", "@backdate", "@remark","@isback" };
            string[] value = new string[] { htid.ToString(), qihao.ToString(), backlixi.ToString(), backbenjin.ToString(), hejibenxi.ToString(), backdate.ToString(), remark.ToString(), isback.ToString()};
            // qihao and the three amounts are unquoted numbers. hejibenxi is stored exactly as
            // passed; it is not computed here from backlixi plus backbenjin.
            string sql = "insert into tb_borrowbackplan(htid,qihao,backlixi,backbenjin,hejibenxi,backdate,remark,isback) values('@htid',@qihao,@backlixi,@backbenjin,@hejibenxi,'@backdate','@remark','@isback')";
            for (int i = 0; i < value.Length; i++)
                sql = sql.Replace(key[i], SqlText(value[i]));
            DbObjectSql db = new DbObjectSql();
            return db.ExcuteSuccess(sql);
        }
    }
}
