/*
 * Static helpers that read and write several loan-business tables by building one SQL Server
 * statement per call and handing it to a fresh DbObjectSql. Most methods pair a _Params array of
 * placeholder names with a _Values array of text values, index by index, and replace each
 * placeholder in a SQL template in that order. String placeholders sit inside single quotes in the
 * template and have their quotes doubled before substitution; numeric placeholders stay bare.
 * Writes return the int from ExcuteSuccess or IndertData, and reads return a DataSet or a
 * SqlDataReader. No state is shared between calls, and only borrowbackyanqi_add runs several
 * statements, as one transaction batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataAccess;

namespace DataUsing
{
    public partial class DbManageSql
    {
        #region 表 tb_jkxinyset 操作

        /// <summary>
        /// 向tb_jkxinyset中添加一行数据 
        /// </summary>     
        /// <returns>返回插入的记录数</returns>
        public static int jkxinyset_add(double lavel_A, double lavel_B, double lavel_C, double lavel_D)
        {
            string[] _Params = { };
            string[] _Values = { };
            string _SQLText;
            // The four arguments go to differently named columns: lavel_B fills lavel_AA, lavel_C
            // fills lavel_AAA and lavel_D fills lavel_FX. Each double is concatenated as bare
            // text, so 90, 80, 70, 60 gives "values(90, 80,70,60)".
            _SQLText = "insert into tb_jkxinyset(lavel_A,lavel_AA, lavel_AAA,lavel_FX) values(" + lavel_A + ", " + lavel_B + "," + lavel_C + "," + lavel_D + ")";
            DbObjectSql _DbObjectSql = new DbObjectSql();
            // The result is whatever ExcuteSuccess reports for the statement. The summary above
            // describes it as the inserted row count.
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 删除tb_jkxinyset中某一行数据 
        /// </summary>     
        /// <returns>返回删除的记录数</returns>
        public static int jkxinyset_delete(int id)
        {
            // This placeholder is not quoted in the template because an int renders as digits with
            // an optional minus sign.
            string[] _Params = { "@id" };
            string[] _Values = { id.ToString() };
            // For id 7 the loop below turns the text into "delete from tb_jkxinyset where id = 7".
            string _SQLText = "delete from tb_jkxinyset where id = @id";
            for (int i = 0; i < _Values.Length; i++)
            {
                // Index i pairs a placeholder with its value, so both arrays must keep the same
                // order and length.
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 更新tb_jkxinyset中某一行数据 
        /// </summary>     
        /// <returns>返回更新的记录数</returns>
        public static int jkxinyset_update(int id, double lavel_A, double lavel_B, double lavel_C, double lavel_D)
        {
            string[] _Params = { };
            string[] _Values = { };
            // Uses the same argument-to-column mapping as jkxinyset_add. For id 5 the statement
            // ends in "where id=5". When no row has that id, nothing changes.
            string _SQLText = "update tb_jkxinyset set lavel_A=" + lavel_A + ", lavel_AA=" + lavel_B + ", lavel_AAA=" + lavel_C + ",lavel_FX=" + lavel_D + " where id=" + id + "";
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回tb_jkxinyset中所有记录
        /// </summary>     
        /// <returns>返回一个数据集，数据集中是tb_jkxinyset中所有数据</returns>
        public static DataSet jkxinyset_select()
        {
            string[] _Params = { };
            string[] _Values = { };
            // The aliases become the column headings of the returned table. Rows come back with
            // the highest id first.
            string _SQLText = "select id as 编号, lavel_A as A级计分标准, lavel_AA as B级计分标准,lavel_AAA as C级计分标准, lavel_FX as D级计分标准 from tb_jkxinyset order by id desc";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteDataSet(_SQLText);
        }

        /// <summary>
        /// 通过参数返回tb_jkxinyset中满足参数的记录
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_jkxinyset表的满足参数的记录组成</returns>
        public static SqlDataReader jkxinyset_select_dr(int id)
        {
            string[] _Params = { "@id" };
            string[] _Values = { id.ToString() };
            // With id 12 this becomes "select * from tb_jkxinyset where id=12". The reader is
            // handed to the caller, who reads it.
            string _SQLText = "select * from tb_jkxinyset where id=@id";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        /// <summary>
        /// 返回一行数据
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_jkxinyset表的满足参数的记录组成</returns>
        public static SqlDataReader jkxinyset_select_dr()
        {
            string[] _Params = { };
            string[] _Values = { };
            // This overload takes no argument and returns at most one row of the table.
            string _SQLText = "select top 1* from tb_jkxinyset";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        #endregion 表 tb_jkxinyset 操作

        #region 表   tb_laifangdj 操作

        /// <summary>
        /// 向tb_laifangdj中添加一行数据
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int laifangdj_add(string lfdjid, string xm, string sex, string cardname, string cardid, string zhiye, string yuanyin, double djmoney, string customername, string customerkind, string xingzhi,
                                  string lfdate, string lastlfdate, string workplace, string address, string linktel, string email, string cusmanager, string jbren, string remark, string bkind,string state)
        {
            // All 22 placeholders pair by index with the 22 values below. No placeholder is the
            // start of another one, for example @lfdate and @lastlfdate, so a replacement never
            // alters part of a different placeholder name.
            string[] _Params = {"@lfdjid","@xm","@sex","@cardname","@cardid","@zhiye","@yuanyin","@djmoney","@customername","@customerkind",
	                            "@xingzhi","@lfdate","@lastlfdate","@workplace","@address","@linktel","@email","@cusmanager","@jbren","@remark",
	                            "@bkind","@state"};
            // Calling ToString on each string argument means a null argument throws
            // NullReferenceException here, before any SQL is built. djmoney is the only number and
            // is rendered by its default conversion.
            string[] _Values = {lfdjid.ToString() ,xm.ToString() ,sex.ToString() ,cardname.ToString() ,cardid.ToString() ,zhiye.ToString() ,yuanyin.ToString() ,djmoney.ToString() ,customername.ToString() ,customerkind.ToString() ,
                                  xingzhi.ToString() ,lfdate.ToString() ,lastlfdate.ToString() ,workplace.ToString() ,address.ToString() ,linktel.ToString() ,email.ToString() ,cusmanager.ToString() ,jbren.ToString() ,remark.ToString() ,bkind.ToString() ,state.ToString() };
            // Every column is a quoted string literal except djmoney, which is substituted bare as
            // a number.
            string _SQLText = "insert into tb_laifangdj(lfdjid,xm,sex,cardname,cardid,zhiye,yuanyin,djmoney,customername,customerkind,xingzhi,lfdate,lastlfdate,workplace,address,linktel,email,cusmanager,jbren,remark,bkind,state) values('@lfdjid','@xm','@sex','@cardname','@cardid','@zhiye','@yuanyin',@djmoney,'@customername','@customerkind','@xingzhi','@lfdate','@lastlfdate','@workplace','@address','@linktel','@email','@cusmanager','@jbren','@remark','@bkind','@state')";
            for (int i = 0; i < _Values.Length; i++)
            {
                // Doubling quotes keeps a value inside its literal. The value a'b becomes 'a''b'
                // in the SQL, which the server stores as a'b.
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }

            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 更新tb_laifangdj中某一行数据 
        /// </summary>
        /// <returns>返回更新的记录数</returns>
        public static int laifangdj_update(string lfdjid, string xm, string sex, string cardname, string cardid, string zhiye, string yuanyin, double djmoney, string customername, string customerkind, string xingzhi,
                                        string lfdate, string lastlfdate, string workplace, string address, string linktel, string email, string cusmanager, string jbren, string remark, string bkind, string state)
        {
            string[] _Params = {"@lfdjid","@xm","@sex","@cardname","@cardid","@zhiye","@yuanyin","@djmoney","@customername","@customerkind",
	                            "@xingzhi","@lfdate","@lastlfdate","@workplace","@address","@linktel","@email","@cusmanager","@jbren","@remark",
	                            "@bkind","@state"};
            string[] _Values = {lfdjid.ToString() ,xm.ToString() ,sex.ToString() ,cardname.ToString() ,cardid.ToString() ,zhiye.ToString() ,yuanyin.ToString() ,djmoney.ToString() ,customername.ToString() ,customerkind.ToString() ,
                                  xingzhi.ToString() ,lfdate.ToString() ,lastlfdate.ToString() ,workplace.ToString() ,address.ToString() ,linktel.ToString() ,email.ToString() ,cusmanager.ToString() ,jbren.ToString() ,remark.ToString() ,bkind.ToString() ,state.ToString() };
            // Every column is rewritten except lfdjid, which appears only in the where clause.
            // This method cannot change the key, and it changes no row when the key is not found.
            string _SQLText = "update tb_laifangdj set xm='@xm',sex='@sex',cardname='@cardname',cardid='@cardid',zhiye='@zhiye',yuanyin='@yuanyin'," +
                            "djmoney=@djmoney,customername='@customername',customerkind='@customerkind',xingzhi='@xingzhi',lfdate='@lfdate'," +
                            "lastlfdate='@lastlfdate',workplace='@workplace',address='@address',linktel='@linktel',email='@email'," +
                            "cusmanager='@cusmanager',jbren='@jbren',remark='@remark',bkind='@bkind',state='@state' where lfdjid='@lfdjid'";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 删除tb_laifangdj中满足参数的某一行数据
        /// </summary>      
        /// <returns>返回删除的记录数</returns>
        public static int laifangdj_delete(string lfdjid)
        {
            string[] _Params = { "@lfdjid" };
            string[] _Values = { lfdjid.ToString() };
            // The key is a quoted string here, unlike the numeric ids of other tables, so its
            // quotes are doubled like any other text.
            string _SQLText = "delete from tb_laifangdj where lfdjid = '@lfdjid'";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 更新来访登记某笔数据的受理状态
        /// </summary>     
        /// <returns>返回更新的记录数</returns>
        public static int laifangdj_update_state(string lfdjid, string state)
        {
            string[] _Params = {"@lfdjid","@state"};
            string[] _Values = { lfdjid.ToString(), state.ToString() };
            // Changes only the state column of rows whose lfdjid matches and leaves all other
            // registration fields as they are.
            string _SQLText = "update tb_laifangdj set state='@state' where lfdjid = '@lfdjid'";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回tb_laifangdj中所有记录
        /// </summary>      
        /// <returns>返回一个数据集，数据集中是tb_laifangdj中所有数据</returns>
        public static DataSet laifangdj_select()
        {
            string[] _Params = { };
            string[] _Values = { };
            // The left join keeps registrations that have no tb_cslaifangdj row. Distinct
            // collapses joined rows that project to identical values. lfdjid is qualified because
            // both tables carry it. customerid is not among the columns laifangdj_add writes.
            // Newest lfdate comes first.
            string _SQLText = "select distinct tb_laifangdj.lfdjid as 来访登记号,bkind as 业务类型,state as 受理状态,customerid as 客户编号,customername as 客户名称,customerkind as 客户类型,xingzhi as 客户性质,yuanyin as 来访原因,djmoney as 登记金额,"
                            + "lfdate as 来访日期,lastlfdate as 上次来访日期, xm as 来访人姓名, sex as 来访人性别,"
                            + "cardname as 证件名称,cardid as 证件号码,linktel as 联系电话,zhiye as 职业,"
                            + "workplace as 来访人工作单位,address as 来访人地址,cusmanager as 客户经理,jbren as 经办人,remark as 备注"
                            + " from tb_laifangdj left join tb_cslaifangdj on tb_laifangdj.lfdjid=tb_cslaifangdj.lfdjid order by lfdate desc";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteDataSet(_SQLText);
        }

        /// <summary>
        /// 通过参数返回tb_laifangdj中满足参数的记录
        /// </summary>      
        /// <returns>返回SqlDataReader数据对象，由tb_laifangdj中满足参数的记录组成</returns>
        public static SqlDataReader laifangdj_select_dr(string lfdjid)
        {
            string[] _Params = { "@lfdjid" };
            string[] _Values = { lfdjid.ToString() };
            // select * over the join returns the columns of both tables, so the reader carries two
            // lfdjid columns. The where clause qualifies the table name to avoid ambiguity.
            string _SQLText = "select * from tb_laifangdj left join tb_cslaifangdj on tb_laifangdj.lfdjid=tb_cslaifangdj.lfdjid where tb_laifangdj.lfdjid='@lfdjid'";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }
        #endregion 表 tb_laifangdj 操作

        #region 表 tb_fangkuanlist 操作
        /// <summary>
        /// 向tb_fangkuanlist中添加一行数据 
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int fangkuanlist_add(string fangkuanid, string djid, string printtime, string printmen)
        {
            string[] _Params = { "@fangkuanid", "@djid", "@printtime", "@printmen" };
            string[] _Values = { fangkuanid.ToString(), djid.ToString(), printtime.ToString(), printmen.ToString() };
            // All four columns are quoted text, including printtime, which the caller supplies
            // already formatted.
            string _SQLText = "insert into tb_fangkuanlist(fangkuanid,djid,printtime,printmen) values('@fangkuanid','@djid','@printtime','@printmen')";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            // Returns whatever ExcuteSuccess reports, and the method uses no transaction.
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 更新tb_fangkuanlist中某一行数据 
        /// </summary>     
        /// <returns>返回更新的记录数</returns>
        public static int fangkuanlist_update(string fangkuanid, string cormtime, string cormmen)
        {
            string[] _Params = { "@fangkuanid", "@cormtime", "@cormmen" };
            string[] _Values = { fangkuanid.ToString(), cormtime.ToString(), cormmen.ToString() };
            // Only the confirmation fields cormtime and cormmen are written; the print fields set
            // by fangkuanlist_add stay unchanged.
            string _SQLText = "update tb_fangkuanlist set cormtime='@cormtime',cormmen='@cormmen' where fangkuanid='@fangkuanid'";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回tb_fangkuanlist中满足参数的一条记录
        /// </summary>  
        /// <returns>返回SqlDataReader数据对象，由tb_fangkuanlist中满足id的记录组成</returns>
        public static SqlDataReader fangkuanlist_select_byid(string fangkuanid)
        {
            string[] _Params = { "@fangkuanid" };
            string[] _Values = { fangkuanid.ToString() };
            // Looks a record up by its fangkuanid, as a quoted string.
            string _SQLText = "select * from tb_fangkuanlist where fangkuanid='@fangkuanid'";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        /// <summary>
        /// 返回tb_fangkuanlist中满足参数的一条记录
        /// </summary>  
        /// <returns>返回SqlDataReader数据对象，由tb_fangkuanlist中满足id的记录组成</returns>
        public static SqlDataReader fangkuanlist_select_bydjid(string djid)
        {
            string[] _Params = { "@djid" };
            string[] _Values = { djid.ToString() };
            // Looks records up by djid instead. Every row sharing that djid is returned, not only
            // one.
            string _SQLText = "select * from tb_fangkuanlist where djid='@djid'";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }
        #endregion 表 tb_fangkuanlist 操作

        #region 表 tb_fangkuanremark 操作

        /// <summary>
        /// 更新tb_fangkuanremark中某一行数据 
        /// </summary>     
        /// <returns>返回更新的记录数</returns>
        public static int fangkuanremark_update(string startstr, string remark, string endstr)
        {
            string[] _Params = { "@startstr", "@remark", "@endstr" };
            string[] _Values = { startstr.ToString(), remark.ToString(), endstr.ToString() };
            // The statement has no where clause, so every row of tb_fangkuanremark receives the
            // same three values.
            string _SQLText = "update tb_fangkuanremark set startstr='@startstr',remark='@remark',endstr='@endstr'";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回tb_fangkuanremark中所有记录
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_fangkuanremark中所有记录组成</returns>
        public static SqlDataReader fangkuanremark_select_dr()
        {
            string[] _Params = { };
            string[] _Values = { };

            // Reads every row of the table and has no filter and no ordering.
            string _SQLText = "select * from tb_fangkuanremark";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }
        #endregion 表 tb_fangkuanremark 操作

        #region 表 tb_borrowhshbank 操作

        /// <summary>
        /// 向tb_borrowhshbank中添加一行数据 
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int borrowhshbank_add(string htid, string lshid, string kind, string bankname, string zhhname, string zhhid, string happendate, string moneytype,
                                            double moneysum, double rate, string scanefilepath, string remark, string domen, string dotime)
        {
            // There are 14 placeholders, matched by index with the 14 values below. moneysum and
            // rate are the two numbers.
            string[] _Params = { "@htid", "@lshid", "@kind", "@bankname", "@zhhname", "@zhhid", "@happendate", "@moneytype", "@moneysum", "@rate", "@scanefilepath", "@remark", "@domen", "@dotime" };

            string[] _Values = { htid.ToString(), lshid.ToString(), kind.ToString(), bankname.ToString(), zhhname.ToString(), zhhid.ToString(), happendate.ToString(), moneytype.ToString(),
		                                moneysum.ToString(), rate.ToString(), scanefilepath.ToString(), remark.ToString(), domen.ToString(), dotime.ToString()};

            // moneysum and rate are substituted bare as numbers; every other value becomes a
            // quoted string literal.
            string _SQLText = "insert into tb_borrowhshbank(htid,lshid,kind,bankname,zhhname,zhhid,happendate,moneytype,moneysum,rate,scanefilepath,remark" +
	                                                       ",domen,dotime) values('@htid','@lshid','@kind','@bankname','@zhhname','@zhhid','@happendate','@moneytype',@moneysum,@rate,'@scanefilepath',"+
	                                                       "'@remark','@domen','@dotime')";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            // This insert runs through IndertData rather than ExcuteSuccess, so the int returned
            // is whatever IndertData reports.
            return _DbObjectSql.IndertData(_SQLText);
        }

        /// <summary>
        /// 返回tb_borrowhshbank中满足参数的一条记录
        /// </summary>
        /// <returns>返回SqlDataReader数据对象，由tb_borrowhshbank中满足id的记录组成</returns>
        public static SqlDataReader borrowhshbank_select_byid(int id)
        {
            string[] _Params = { "@id" };
            string[] _Values = { id.ToString() };
            // The int id is substituted bare and without quote doubling, since it renders only as
            // digits.
            string _SQLText = "select * from tb_borrowhshbank where id=@id";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        #endregion 表 tb_borrowhshbank 操作

        #region 表 tb_borrowhshbanknet 操作
        /// <summary>
        /// 向tb_borrowhshbanknet中添加一行数据
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int borrowhshbanknet_add(string htid, string lshid, string banknetid, string fkzhhid, double fkmoney, string moneytype, string shkzhhid,
                                              string shkzhhname, string fkytu, string happendate, string scanefilepath, string remark, string domen, string dotime)
        {
            string[] _Params = {"@htid", "@lshid", "@banknetid", "@fkzhhid", "@fkmoney", "@moneytype", "@shkzhhid", "@shkzhhname",
		                        "@fkytu", "@happendate", "@scanefilepath", "@remark", "@domen", "@dotime"};

            // lshid is placed as is, without ToString, so a null lshid reaches the array. A null
            // in any other string argument throws here instead.
            string[] _Values = {htid.ToString(), lshid, banknetid.ToString(), fkzhhid.ToString(), fkmoney.ToString(), moneytype.ToString(), shkzhhid.ToString(), shkzhhname.ToString(),
		                        fkytu.ToString(), happendate.ToString(), scanefilepath.ToString(), remark.ToString(), domen.ToString(), dotime.ToString()};



            string _SQLText = "insert into tb_borrowhshbanknet(htid,lshid,banknetid,fkzhhid,fkmoney,moneytype,shkzhhid,shkzhhname,fkytu,happendate,scanefilepath," + 
	                                                  "remark,domen,dotime) values('@htid','@lshid','@banknetid','@fkzhhid',@fkmoney,'@moneytype','@shkzhhid','@shkzhhname',"+
				                                                            "'@fkytu','@happendate','@scanefilepath','@remark','@domen','@dotime')";

            for (int i = 0; i < _Values.Length; i++)
            {
                // The null check keeps the quote-doubling call from throwing. Passing null to
                // string.Replace removes the placeholder, so for a null lshid the text '@lshid'
                // becomes '' and an empty string is inserted.
                _SQLText = _SQLText.Replace(_Params[i], _Values[i] == null ? null : _Values[i].Replace("'", "''"));
            }

            DbObjectSql _DbObjectSql = new DbObjectSql();
            // Like borrowhshbank_add, this returns whatever IndertData reports.
            return _DbObjectSql.IndertData(_SQLText);
        }

        /// <summary>
        /// 返回tb_borrowhshbanknet中满足参数的一条记录
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_borrowhshbanknet中满足id的记录组成</returns>
        public static SqlDataReader borrowhshbanknet_select_byid(int id)
        {
            string[] _Params = { "@id" };
            string[] _Values = { id.ToString() };
            string _SQLText = "select * from tb_borrowhshbanknet where id=@id";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        #endregion 表 tb_borrowhshbanknet 操作

        #region 表 tb_borrowhshcash 操作

        /// <summary>
        /// 向tb_borrowhshcash中添加一行数据
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int borrowhshcash_add(string htid, string lshid, double money, string moneytype, string fkrenname, string shkrenname, string happendate,
                                            string scanefilepath, string remark, string domen, string dotime)
        {
            // The money-type placeholder is named @2moneytype because @money is replaced first. A
            // placeholder named @moneytype would have its @money prefix overwritten by the amount
            // before its own turn came.
            string[] _Params = {"@htid","@lshid","@money","@2moneytype","@fkrenname","@shkrenname","@happendate","@scanefilepath","@remark","@domen","@dotime"};

            string[] _Values = {htid.ToString(),lshid.ToString(),money.ToString(),moneytype.ToString(),fkrenname.ToString(),shkrenname.ToString(),happendate.ToString(),scanefilepath.ToString(),remark.ToString(),
		                        domen.ToString(),dotime.ToString()};


            // money is the only bare numeric value. The template must spell @2moneytype exactly as
            // it appears in _Params.
            string _SQLText = "insert into tb_borrowhshcash(htid,lshid,money,moneytype,fkrenname,shkrenname,happendate,scanefilepath,remark,domen,dotime) values('@htid','@lshid',@money," + 
		                                    "'@2moneytype','@fkrenname','@shkrenname','@happendate','@scanefilepath','@remark','@domen','@dotime')";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            // Returns whatever IndertData reports for the single insert.
            return _DbObjectSql.IndertData(_SQLText);
        }

        /// <summary>
        /// 返回tb_borrowhshcash中满足参数的一条记录
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_borrowhshcash中满足id的记录组成</returns>
        public static SqlDataReader borrowhshcash_select_byid(int id)
        {
            string[] _Params = { "@id" };
            string[] _Values = { id.ToString() };
            string _SQLText = "select * from tb_borrowhshcash where id=@id";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        #endregion 表 tb_borrowhshcash 操作

        #region 表 tb_bsjianguan 操作

        /// <summary>
        /// 向tb_bsjianguan中添加一行数据 
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int bsjianguan_add(string djid, string jianguanids, string jianguanmen, string jianguantime, string jgreamrk)
        {
            string[] _Params = { "@djid", "@jianguanids", "@jianguanmen", "@jianguantime", "@jgreamrk" };

            string[] _Values = { djid.ToString(), jianguanids.ToString(), jianguanmen.ToString(), jianguantime.ToString(), jgreamrk.ToString() };

            // Writes one supervision record. jianguantime is quoted text, which
            // getbsjianguannewdate_bydjid later sorts on.
            string _SQLText = "insert into tb_bsjianguan(djid,jianguanids,jianguanmen,jianguantime,jgreamrk) values('@djid','@jianguanids','@jianguanmen','@jianguantime','@jgreamrk')";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }

            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回tb_bsjianguan中满足参数的一条记录
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_bsjianguan中满足id的记录组成</returns>
        public static SqlDataReader bsjianguan_select_bydjid(string djid)
        {
            string[] _Params = { "@djid" };
            string[] _Values = { djid.ToString() };
            // Every supervision record for the djid is returned, in no stated order.
            string _SQLText = "select * from tb_bsjianguan where djid='@djid'";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        /// <summary>
        /// 返回tb_bsjianguan中满足参数的一条记录
        /// </summary>     
        /// <returns>返回SqlDataReader数据对象，由tb_bsjianguan中满足id的记录组成</returns>
        public static SqlDataReader bsjianguan_select_byid(int id)
        {
            string[] _Params = { "@id" };
            string[] _Values = { id.ToString() };
            // Looks a record up by its numeric id, which is substituted bare.
            string _SQLText = "select * from tb_bsjianguan where id=@id";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i]);
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        /// <summary>
        /// 获取tb_bsjianguan中满足djid的最新一条SqlDataReader的对象
        /// </summary>    
        /// <returns>返回SqlDataReader数据对象，由tb_bsjianguan中满足参数的记录组成</returns>
        public static SqlDataReader getbsjianguannewdate_bydjid(string djid)
        {
            string[] _Params = { "@djid" };
            string[] _Values = { djid.ToString() };
            // Top 1 combined with descending jianguantime returns the single record with the
            // latest time for that djid. It returns none when the djid has no records.
            string _SQLText = "select top 1 * from tb_bsjianguan where djid='@djid' order by jianguantime desc";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }
        #endregion 表 tb_bsjianguan 操作

        #region 表 tb_bsstop 操作
        /// <summary>
        /// 向tb_bsstop中添加一行数据 
        /// </summary>
        /// <returns>返回插入的记录数</returns>
        public static int bsstop_add(string djid, string bsstopid, string stopmen, string stoptime)
        {
            string[] _Params = { "@djid", "@bsstopid", "@stopmen", "@stoptime" };

            string[] _Values = { djid.ToString(), bsstopid.ToString(), stopmen.ToString(), stoptime.ToString() };

            // All four values are quoted strings, so each has its quotes doubled before insertion.
            string _SQLText = "insert into tb_bsstop(djid,bsstopid,stopmen,stoptime) values('@djid','@bsstopid','@stopmen','@stoptime')";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回tb_bsstop中满足参数的一条记录
        /// </summary> 
        /// <returns>返回SqlDataReader数据对象，由tb_bsstop中满足id的记录组成</returns>
        public static SqlDataReader bsstop_select_bydjid(string djid)
        {
            string[] _Params = { "@djid" };
            string[] _Values = { djid.ToString() };
            // Returns every stop record sharing the djid, though the summary speaks of one.
            string _SQLText = "select * from tb_bsstop where djid='@djid'";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }
        #endregion 表 tb_bsstop 操作

        #region 表 tb_borrowbackyanqi 操作

        /// <summary>
        /// 在tb_borrowbackyanqi表中改变某一行
        /// </summary> 
        /// <returns>影响的行数</returns>
        public static int borrowbackyanqi_add(string htid, int qihao, string backdate, string yanqidate, double backlixi, double backbenjin, double hejibenxi, double yqbacklixi, double yqbackbenjin,
                                               double yqhejibenxi, string jbren, string remark, string jbtime)
        {
            // There are 13 placeholders in total. @qihao and the six amount placeholders are bare
            // numbers; the rest are quoted strings.
            string[] _Params = {"@htid", "@qihao","@backdate","@yanqidate","@backlixi","@backbenjin","@hejibenxi","@yqbacklixi",
                                "@yqbackbenjin","@yqhejibenxi","@jbren","@remark","@jbtime"};

            string[] _Values = { htid.ToString(), qihao.ToString() ,backdate .ToString(),yanqidate.ToString() ,backlixi.ToString(),backbenjin.ToString() ,hejibenxi.ToString() ,yqbacklixi.ToString(),
                                yqbackbenjin.ToString() ,yqhejibenxi.ToString() ,jbren.ToString() ,remark.ToString() ,jbtime.ToString() };

            // Copies the current row or rows for this contract and period into
            // tb_borrowbackyanqilist. The insert has no column list, so the select's 13 columns
            // must match that table's column order.
            string _SQLText01 = "insert into tb_borrowbackyanqilist select htid,qihao,backdate,yanqidate,backlixi,backbenjin,hejibenxi,yqbacklixi,yqbackbenjin,yqhejibenxi,jbren,remark,jbtime" +
                               " from tb_borrowbackyanqi where htid='@htid' and qihao=@qihao";
            // Removes the row just copied, so the insert below leaves one current row for this
            // htid and qihao.
            string _SQLText02 = "delete from tb_borrowbackyanqi where htid='@htid' and qihao=@qihao";
            // Writes the new values as the current row for the contract and period.
            string _SQLText03 = "insert into tb_borrowbackyanqi(htid,qihao,backdate,yanqidate,backlixi,backbenjin,hejibenxi,yqbacklixi,yqbackbenjin,yqhejibenxi,jbren,remark,jbtime) values" +
	                                                     " ('@htid',@qihao,'@backdate','@yanqidate',@backlixi,@backbenjin,@hejibenxi,@yqbacklixi,@yqbackbenjin,@yqhejibenxi,'@jbren','@remark','@jbtime')";
            // The same pair is substituted into all three statements, so all of them use the same
            // htid and qihao.
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText01 = _SQLText01.Replace(_Params[i], _Values[i].Replace("'", "''"));
                _SQLText02 = _SQLText02.Replace(_Params[i], _Values[i].Replace("'", "''"));
                _SQLText03 = _SQLText03.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            int i01 = 0;
            DbObjectSql _DbObjectSql = new DbObjectSql();
            // The three statements run as one batch: archive first, then delete, then insert.
            // Swapping the first two would lose the old row before it is copied. XACT_ABORT ON
            // rolls the whole transaction back on a runtime error. With no existing row, the copy
            // and the delete do nothing and the insert still runs.
            i01 += _DbObjectSql.ExcuteSuccess("SET XACT_ABORT ON; BEGIN TRAN; " + _SQLText01 + "; " + _SQLText02 + "; " + _SQLText03 + "; COMMIT TRAN;");
            return i01;
        }

        /// <summary>
        /// 删除tb_borrowbackyanqi中满足参数的某一行数据
        /// </summary>      
        /// <returns>返回删除的记录数</returns>
        public static int borrowbackyanqi_delete(string htid, int qihao)
        {
            string[] _Params = { "@htid", "@qihao" };
            string[] _Values = { htid.ToString(), qihao.ToString() };
            // Both key parts must match. htid is a quoted string and qihao is a bare int, so only
            // one period of the contract is removed.
            string _SQLText = "delete from tb_borrowbackyanqi where htid='@htid' and qihao=@qihao";
            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        /// <summary>
        /// 返回一行tb_borrowbackyanqi中满足htid和qihao参数的结果
        /// </summary>
        public static SqlDataReader borrowbackyanqi_select_byid(string htid, int qihao)
        {
            string[] _Params = { "@htid", "@qihao" };
            string[] _Values = { htid.ToString(), qihao.ToString() };
            // Uses the same two-part key as the update and delete methods, and returns the
            // matching rows through the reader.
            string _SQLText = "select * from tb_borrowbackyanqi where htid='@htid' and qihao=@qihao";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            return _DbObjectSql.ExcuteReader(_SQLText);
        }

        /// <summary>
        ///  在tb_borrowbacklxhq表中逾期改变某一行的数据
        /// </summary>
        /// <param name="htid">合同ID</param>
        /// <param name="qihao">期号</param>
        /// <param name="yanqidate">逾期日期</param>
        /// <param name="yqbacklixi">逾期利息</param>
        /// <param name="yqbackbenjin">逾期本金</param>
        /// <param name="yqhejibenxi">逾期合计本息</param>
        /// <param name="remark">备注</param>
        /// <returns>大于0：更新成功；0：更新失败；</returns>
        public static int borrowbackyanqi_update(string htid, int qihao, string yanqidate, double yqbacklixi, double yqbackbenjin, double yqhejibenxi, string remark)
        {
            string[] _Params = { "@htid", "@qihao", "@yanqidate", "@yqbacklixi", "@yqbackbenjin", "@yqhejibenxi", "@remark" };
            string[] _Values = { htid.ToString(), qihao.ToString(), yanqidate.ToString(), yqbacklixi.ToString(), yqbackbenjin.ToString(), yqhejibenxi.ToString(), remark.ToString() };
            // Rewrites only the overdue fields and the remark. backdate, the regular amounts,
            // jbren and jbtime stay as they were. No archive copy is made, unlike
            // borrowbackyanqi_add.
            string _SQLText = "update tb_borrowbackyanqi set yanqidate='@yanqidate',yqbacklixi=@yqbacklixi,yqbackbenjin=@yqbackbenjin,yqhejibenxi=@yqhejibenxi,remark='@remark' where htid='@htid' and qihao=@qihao";

            for (int i = 0; i < _Values.Length; i++)
            {
                _SQLText = _SQLText.Replace(_Params[i], _Values[i].Replace("'", "''"));
            }
            DbObjectSql _DbObjectSql = new DbObjectSql();
            // The documented outcome is above 0 on success and 0 when no row matches the htid and
            // qihao pair.
            return _DbObjectSql.ExcuteSuccess(_SQLText);
        }

        #endregion 表 tb_borrowbackyanqi 操作 
    }
}
