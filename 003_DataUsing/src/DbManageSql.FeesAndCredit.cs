/*
 * Runs single-table insert, update, delete and select statements against the fee, system
 * information, customer survey, survey attachment, credit group, credit template, template item,
 * credit result and result list tables through DbObjectSql. Each method pairs an array of
 * placeholder tokens with an array of argument strings and writes each value into a fixed SQL
 * string by plain text replacement. It then passes the finished text to ExcuteSuccess, IndertData
 * or ExcuteReader on a new DbObjectSql object. No state is kept between calls. Rows in different
 * tables are tied together only by shared key values such as djid, cashid, dchid, xinymbid and
 * xinyongid, and the SQL here does not join them.
 */
using System;
using DataAccess;
using System.Data.SqlClient;

namespace DataUsing
{
	public partial class DbManageSql
	{
        #region 缴费[jiaofei][tb_jiaofei]

        /// <summary>
        /// ]>>数据操作模块:缴费,编辑结果:更改
        /// </summary>
        /// <param name="kind"> 类别;缴费,费用添加文化收入填写充助学金额时自动填写为缴费 </param> 
        /// <param name="danjuid"> 编号 </param> 
        /// <param name="cashid"> 卡id </param> 
        /// <param name="djid"> 单据id,用作创建一种费用或充值时创建的单据的id,可以等于缴费编号 </param> 
        /// <param name="customerid"> 客户id </param> 
        /// <param name="customername"> 客户名称,冗余字段 </param> 
        /// <param name="rjmoney"> 应缴金额 </param> 
        /// <param name="jbprintts"> 缴费签收日期 </param> 
        /// <param name="jbren"> 签收人 </param> 
        /// <param name="jbrenbumen"> 签收人部门 </param> 
        /// <param name="jbrenreamrk"> 签收人签收备注 </param> 
        /// <param name="shfmoney"> 实缴金额 </param> 
        /// <param name="shkprintts"> 缴款日期 </param> 
        /// <param name="shoukren"> 收款人 </param> 
        /// <param name="shoukrenbumen"> 收款人部门 </param> 
        /// <param name="fpcode"> 发票流水号 </param> 
        /// <param name="fpid"> 发票id </param> 
        /// <param name="shoukremark"> 收款备注 </param> 
        public static int jiaofei_update (string kind, string danjuid, string cashid, string djid, string customerid, string customername, double rjmoney, string jbprintts, string jbren, string jbrenbumen, string jbrenreamrk, double shfmoney, string shkprintts, string shoukren, string shoukrenbumen, string fpcode, string fpid, string shoukremark)
        {
        // The two arrays are parallel: sqlparam[i] is the token that sits in the SQL text, and
        // sqlvalue[i] is the text that replaces it. Both arrays must keep the same length and
        // order, or a value lands in the wrong column or the loop runs past the shorter array.
        string [] sqlparam,sqlvalue;
        string sql;
        // Tokens are matched as raw substrings, so a token that is the start of another would
        // overwrite part of it. For example, "@jbren" would turn "@jbrenbumen" into the signer's
        // name followed by "bumen". The "@2" forms for the two department fields and the two
        // remark fields give those tokens a start that no other token shares.
        sqlparam = new string [] {"@kind", "@danjuid", "@cashid", "@djid", "@customerid", "@customername", "@rjmoney", "@jbprintts", "@jbren", "@2jbrenbumen", "@2jbrenreamrk", "@shfmoney", "@shkprintts", "@shoukren", "@2shoukrenbumen", "@fpcode", "@fpid", "@2shoukremark"};
        // Every argument is turned into text here, so a null string argument throws
        // NullReferenceException before any SQL is built. The two double amounts become their
        // ToString text; for example, 120.5 gives "120.5".
        sqlvalue = new string [] {kind.ToString(), danjuid.ToString(), cashid.ToString(), djid.ToString(), customerid.ToString(), customername.ToString(), rjmoney.ToString(), jbprintts.ToString(), jbren.ToString(), jbrenbumen.ToString(), jbrenreamrk.ToString(), shfmoney.ToString(), shkprintts.ToString(), shoukren.ToString(), shoukrenbumen.ToString(), fpcode.ToString(), fpid.ToString(), shoukremark.ToString()};
            // Text columns are wrapped in single quotes in the template, while rjmoney and
            // shfmoney are left bare so their text lands as numeric literals. The row is chosen
            // only by danjuid, and that column itself is not changed.
            sql="update tb_jiaofei set cashid='@cashid',djid='@djid',customerid='@customerid',customername='@customername',rjmoney=@rjmoney,jbprintts='@jbprintts',jbren='@jbren',jbrenbumen='@2jbrenbumen',jbrenreamrk='@2jbrenreamrk',shfmoney=@shfmoney,shkprintts='@shkprintts',shoukren='@shoukren',shoukrenbumen='@2shoukrenbumen',fpcode='@fpcode',fpid='@fpid',shoukremark='@2shoukremark' where danjuid='@danjuid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  // Each value has its single quotes doubled before it is inserted, so it stays
                  // inside its quoted literal; a remark of it's paid becomes 'it''s paid'. Replace
                  // swaps every occurrence of the token, not just the first.
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        // A new DbObjectSql is created on every call, and the int from ExcuteSuccess is returned
        // to the caller unchanged.
        DbObjectSql dq = new DbObjectSql();
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:缴费,删除
        /// </summary>
        /// <param name="danjuid"> 编号 </param> 
        public static int jiaofei_delete (string danjuid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@danjuid"};
        // A null danjuid fails here with NullReferenceException, so no delete is sent.
        sqlvalue = new string []{danjuid.ToString()};
            // Removes every tb_jiaofei row whose danjuid equals the argument; an argument of J001
            // yields delete from tb_jiaofei where danjuid='J001'.
            sql="delete from tb_jiaofei where danjuid='@danjuid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // This method returns what ExcuteSuccess reports for the delete and gives no special
        // handling to a match count of zero.
        return dq.ExcuteSuccess(sql);
        }


        /// <summary>
        /// ]>>数据操作模块:提交缴费更新学生个体id
        /// </summary>
        /// <param name="cashid"> 卡id </param> 
        /// <param name="djid"> 单据id,用作创建一种费用或充值时创建的单据的id,可以等于缴费编号 </param> 
        /// <param name="customerid"> 客户id </param> 
        public static int jiaofei_updatecsid (string cashid, string djid, string customerid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@cashid", "@djid", "@customerid"};
        // All three arguments are stringified up front, even though only customerid is written;
        // cashid and djid serve only as the match keys.
        sqlvalue = new string []{cashid.ToString(), djid.ToString(), customerid.ToString()};
            // Sets customerid on every fee row that matches both the card id and the document id.
            // Other columns, customername included, keep their values.
            sql="update tb_jiaofei set customerid='@customerid' where cashid='@cashid' and djid='@djid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Whatever ExcuteSuccess reports is returned as is; the statement may touch zero, one or
        // several rows.
        return dq.ExcuteSuccess(sql);
        }


         /// <summary>
        /// ]>>数据操作模块:滞纳金更新学生个体id
        /// </summary>
        /// <param name="djid"> 单据id,用作创建一种费用或充值时创建的单据的id,可以等于缴费编号 </param> 
        /// <param name="customerid"> 客户id </param> 
        public static int jiaofei_updatecsid2 (string djid, string customerid,string customername)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // These three tokens share no common start that would let one overwrite another, so their
        // order in the array does not change the result.
        sqlparam = new string []{"@djid", "@customerid","@customername"};
        sqlvalue = new string []{djid.ToString(), customerid.ToString(), customername.ToString()};
            // Unlike jiaofei_updatecsid, this statement matches on djid alone. Every fee row that
            // shares the document id receives the new customer id and customer name, whatever its
            // cashid.
            sql="update tb_jiaofei set customerid='@customerid',customername='@customername' where djid='@djid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The int from ExcuteSuccess is passed back; this method makes no check that any row
        // matched.
        return dq.ExcuteSuccess(sql);
        }

       /// <summary>
        /// ]>>数据操作模块:缴费,按卡id,djid查询
        /// </summary>
        /// <param name="cashid"> 卡id </param> 
        /// <param name="djid"> 单据id,用作创建一种费用或充值时创建的单据的id,可以等于缴费编号 </param> 
        public static SqlDataReader jiaofei_select_by_cashid_djid (string cashid, string djid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@cashid", "@djid"};
        sqlvalue = new string []{cashid.ToString(), djid.ToString()};
            // A row must match both cashid and djid. Nothing here limits the count, so the reader
            // may yield zero, one or several rows.
            sql="select * from tb_jiaofei where cashid='@cashid' and djid='@djid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  // Both keys have their quotes doubled; a cashid of A'1 ends up as 'A''1' in the
                  // filter.
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The open SqlDataReader is handed to the caller, who reads it and is responsible for
        // closing it.
        return dq.ExcuteReader(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:缴费,按djid查询
        /// </summary>
        /// <param name="djid"> 单据id,用作创建一种费用或充值时创建的单据的id,可以等于缴费编号 </param> 
        public static SqlDataReader jiaofei_select_bydjid (string djid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@djid"};
        sqlvalue = new string []{djid.ToString()};
            // Filters on djid alone, so it returns the same set of rows that jiaofei_updatecsid2
            // rewrites together.
            sql="select * from tb_jiaofei where djid='@djid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The reader is returned unread, so the caller advances it and closes it.
        return dq.ExcuteReader(sql);
        }

         /// <summary>
        /// ]>>数据操作模块:缴费,按danjuid查询
        /// </summary>
        /// <param name="danjuid"> 编号 </param> 
        public static SqlDataReader jiaofei_select_bydanjuid (string danjuid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@danjuid"};
        sqlvalue = new string []{danjuid.ToString()};
            // Looks rows up by danjuid, the same key that jiaofei_update and jiaofei_delete use to
            // pick their row.
            sql="select * from tb_jiaofei where danjuid='@danjuid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Nothing here restricts the result to one row; the caller decides how many to read.
        return dq.ExcuteReader(sql);
        }

       

        /// <summary>
        /// ]>>数据操作模块:缴费,按卡id查询
        /// </summary>
        /// <param name="cashid"> 卡id </param> 
        public static SqlDataReader jiaofei_select_bycashid (string cashid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@cashid"};
        sqlvalue = new string []{cashid.ToString()};
            // Returns every fee row on one card, across all of its document ids.
            sql="select * from tb_jiaofei where cashid='@cashid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller owns and must close the returned reader.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 系统信息[systeminfo][tb_systeminfo]

        /// <summary>
        /// ]>>数据操作模块:查询系统信息
        /// </summary>
        public static SqlDataReader systeminfo_select ()
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // No placeholders are needed, so both arrays are empty, the loop below runs zero times,
        // and the SQL goes out unchanged.
        sqlparam = new string []{};
        sqlvalue = new string []{};
            // top 1 with order by id desc keeps only the row with the largest id. If several rows
            // exist, the one with the highest id is read; an empty table gives a reader with no
            // rows.
            sql="select top 1 * from tb_systeminfo order by id desc";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  // Values in this loop are not quote-doubled, but with empty arrays the line
                  // never runs.
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller reads at most one row from this reader and closes it.
        return dq.ExcuteReader(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:查询系统信息类对象
        /// </summary>
        public static SqlDataReader systeminfo_select_dr ()
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{};
        sqlvalue = new string []{};
            // Returns every row of tb_systeminfo with no order clause, in contrast to
            // systeminfo_select, which returns only the row with the highest id.
            sql="select * from tb_systeminfo";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        // As in systeminfo_select, the loop above does nothing, and the reader goes to the caller
        // as is.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 客户调查[customerdch][tb_customerdch]

        /// <summary>
        /// ]>>数据操作模块:客户调查,添加
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        /// <param name="djid"> 关联单据id </param> 
        /// <param name="customerid"> 客户id </param> 
        /// <param name="mudi"> 调查目的 </param> 
        /// <param name="content"> 调查内容 </param> 
        /// <param name="yijian"> 意见建议 </param> 
        /// <param name="dchren"> 调查人 </param> 
        /// <param name="dchtime"> 调查时间 </param> 
        public static int customerdch_add (string dchid, string djid, string customerid, string mudi, string content, string yijian, string dchren, string dchtime)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // The eight tokens map one to one onto the eight columns of the insert, in the same order
        // as its column list.
        sqlparam = new string []{"@dchid", "@djid", "@customerid", "@mudi", "@content", "@yijian", "@dchren", "@dchtime"};
        sqlvalue = new string []{dchid.ToString(), djid.ToString(), customerid.ToString(), mudi.ToString(), content.ToString(), yijian.ToString(), dchren.ToString(), dchtime.ToString()};
            // All eight values are stored as quoted text, dchtime included. The time string is
            // passed through as given, with no date parsing in this method.
            sql="insert into tb_customerdch(dchid,djid,customerid,mudi,content,yijian,dchren,dchtime) values('@dchid','@djid','@customerid','@mudi','@content','@yijian','@dchren','@dchtime')";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The int from ExcuteSuccess is returned; this method does not check for a duplicate
        // dchid.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:客户调查,更新
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        /// <param name="djid"> 关联单据id </param> 
        /// <param name="customerid"> 客户id </param> 
        /// <param name="mudi"> 调查目的 </param> 
        /// <param name="content"> 调查内容 </param> 
        /// <param name="yijian"> 意见建议 </param> 
        /// <param name="dchren"> 调查人 </param> 
        /// <param name="dchtime"> 调查时间 </param> 
        public static int customerdch_update (string dchid, string djid, string customerid, string mudi, string content, string yijian, string dchren, string dchtime)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@dchid", "@djid", "@customerid", "@mudi", "@content", "@yijian", "@dchren", "@dchtime"};
        sqlvalue = new string []{dchid.ToString(), djid.ToString(), customerid.ToString(), mudi.ToString(), content.ToString(), yijian.ToString(), dchren.ToString(), dchtime.ToString()};
            // dchid picks the row and is itself left unchanged, while the other seven columns are
            // all overwritten. A caller that wants to keep a field must pass its current value
            // back in.
            sql="update tb_customerdch set djid='@djid',customerid='@customerid',mudi='@mudi',content='@content',yijian='@yijian',dchren='@dchren',dchtime='@dchtime' where dchid='@dchid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The result of ExcuteSuccess is returned even when no row carries the given dchid.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:客户调查,删除
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        public static int customerdch_delete (string dchid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@dchid"};
        sqlvalue = new string []{dchid.ToString()};
            // This statement does not touch tb_customerdchfjlist; customerdchfjlist_delete clears
            // the attachment rows that share the same dchid.
            sql="delete from tb_customerdch where dchid='@dchid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Returns the ExcuteSuccess result for the single-table delete.
        return dq.ExcuteSuccess(sql);
        }    
        /// <summary>
        /// ]>>数据操作模块:客户调查,按编号查询
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        public static SqlDataReader customerdch_select_byid (string dchid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@dchid"};
        sqlvalue = new string []{dchid.ToString()};
            // Reads the survey row, or rows, whose dchid equals the argument.
            sql="select * from tb_customerdch where dchid='@dchid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The open reader is handed to the caller to read and close.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 客户调查附件列表[customerdchfjlist][tb_customerdchfjlist]

        /// <summary>
        /// ]>>数据操作模块:添加
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        /// <param name="fjname"> 附件名称 </param> 
        /// <param name="fjpath"> 附件相对路径 </param> 
        /// <param name="remark"> 备注 </param> 
        public static int customerdchfjlist_add (string dchid, string fjname, string fjpath, string remark)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@dchid", "@fjname", "@fjpath", "@remark"};
        sqlvalue = new string []{dchid.ToString(), fjname.ToString(), fjpath.ToString(), remark.ToString()};
            // The id column is not in the column list, so its value is left for the database to
            // supply. customerdchfjlist_delete_byid later uses that id.
            sql="insert into tb_customerdchfjlist(dchid,fjname,fjpath,remark) values('@dchid','@fjname','@fjpath','@remark')";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // This insert goes through IndertData rather than ExcuteSuccess, and IndertData's int
        // result is returned as is.
        return dq.IndertData(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:按调查id删除
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        public static int customerdchfjlist_delete (string dchid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@dchid"};
        sqlvalue = new string []{dchid.ToString()};
            // Deletes every attachment row under one survey id in a single statement.
            sql="delete from tb_customerdchfjlist where dchid='@dchid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The ExcuteSuccess result is returned whether zero or many attachment rows were removed.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:按id删除
        /// </summary>
        /// <param name="id"> id </param> 
        public static int customerdchfjlist_delete_byid (int id)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id"};
        // The id is an int, so its text holds no quotes, and the loop below substitutes it without
        // doubling.
        sqlvalue = new string []{id.ToString()};
            // @id is left unquoted as a numeric literal; an id of 42 gives delete from
            // tb_customerdchfjlist where id=42.
            sql="delete from tb_customerdchfjlist where id=@id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        return dq.ExcuteSuccess(sql);
        }
        /// <summary>
        /// ]>>数据操作模块:按调查id查询
        /// </summary>
        /// <param name="dchid"> 调查id </param> 
        public static SqlDataReader customerdchfjlist_select_byid (string dchid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@dchid"};
        sqlvalue = new string []{dchid.ToString()};
            // Despite the _byid suffix, this filters on dchid and returns every attachment of the
            // survey.
            sql="select * from tb_customerdchfjlist where dchid='@dchid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller reads the attachment rows from this reader and closes it.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 信用中的族别列表[xinybzh][tb_xinybzh]

        /// <summary>
        /// ]>>数据操作模块:传值,添加
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="zhbname"> 族别名称 </param> 
        /// <param name="bzhname"> 班主号 </param> 
        /// <param name="fzh"> 分值 </param> 
        public static int xinybzh_add (string kind, string zhbname, string bzhname, double fzh)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // Four tokens in column order; only fzh comes from a double.
        sqlparam = new string []{"@kind", "@zhbname", "@bzhname", "@fzh"};
        sqlvalue = new string []{kind.ToString(), zhbname.ToString(), bzhname.ToString(), fzh.ToString()};
            // fzh is written unquoted as a number, while kind, zhbname and bzhname are quoted
            // text; a score of 2.5 gives ...,2.5).
            sql="insert into tb_xinybzh(kind,zhbname, bzhname,fzh) values('@kind','@zhbname', '@bzhname',@fzh)";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // ExcuteSuccess's int is returned; this method does not prevent a repeated group and
        // bzhname pair.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,删除
        /// </summary>
        /// <param name="id"> id </param> 
        public static int xinybzh_delete (int id)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id"};
        sqlvalue = new string []{id.ToString()};
            // Deletes one row by its numeric id; the int parameter keeps the value's text to
            // digits and an optional minus sign.
            sql="delete from tb_xinybzh where id = @id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        // The result of ExcuteSuccess is returned unchanged.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,更改
        /// </summary>
        /// <param name="id"> id </param> 
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="zhbname"> 族别名称 </param> 
        /// <param name="bzhname"> 班主号 </param> 
        /// <param name="fzh"> 分值 </param> 
        public static int xinybzh_update (int id, string kind, string zhbname, string bzhname, double fzh)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id", "@kind", "@zhbname", "@bzhname", "@fzh"};
        sqlvalue = new string []{id.ToString(), kind.ToString(), zhbname.ToString(), bzhname.ToString(), fzh.ToString()};
            // The row is found by its numeric id, and all four other columns are rewritten.
            sql="update tb_xinybzh set kind='@kind', zhbname='@zhbname', bzhname='@bzhname',fzh=@fzh where id=@id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  // The quote doubling here also runs over the id and fzh text, which contain no
                  // quotes, so it leaves them as they were.
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        return dq.ExcuteSuccess(sql);
        }

         /// <summary>
        /// ]>>数据操作模块:传值,按id查询
        /// </summary>
        /// <param name="id"> id </param> 
        public static SqlDataReader xinybzh_select_dr (int id)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id"};
        sqlvalue = new string []{id.ToString()};
            // Numeric filter, with no quotes around the id.
            sql="select * from tb_xinybzh where id=@id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller gets an open reader over the matching row and must close it.
        return dq.ExcuteReader(sql);
        }

         /// <summary>
        /// ]>>数据操作模块:传值,按类型查询
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        public static SqlDataReader xinybzh_select_zhbname (string kind)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@kind"};
        sqlvalue = new string []{kind.ToString()};
            // distinct collapses duplicates, so each group name under the kind appears once,
            // however many rows carry it.
            sql="select distinct zhbname from tb_xinybzh where kind='@kind'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The reader holds one column, zhbname, rather than full rows.
        return dq.ExcuteReader(sql);
        }
        /// <summary>
        /// ]>>数据操作模块:传值,按类型,族别查询
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="zhbname"> 族别名称 </param> 
        public static SqlDataReader xinybzh_select_bzhname (string kind, string zhbname)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@kind", "@zhbname"};
        sqlvalue = new string []{kind.ToString(), zhbname.ToString()};
            // Narrows one step further than xinybzh_select_zhbname, returning the distinct bzhname
            // values within one kind and one group name.
            sql="select distinct bzhname from tb_xinybzh where kind='@kind' and zhbname='@zhbname'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The reader holds only the bzhname column.
        return dq.ExcuteReader(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,按信用类型,族别,班组查询分值
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="zhbname"> 族别名称 </param> 
        /// <param name="bzhname"> 班主号 </param> 
        public static SqlDataReader xinybzh_select_fzh (string kind, string zhbname, string bzhname)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@kind", "@zhbname", "@bzhname"};
        sqlvalue = new string []{kind.ToString(), zhbname.ToString(), bzhname.ToString()};
            // Returns full rows for the kind, group and bzhname triple, so fzh can be read from
            // them. The method does not limit the result to one row.
            sql="select * from tb_xinybzh where kind='@kind' and zhbname='@zhbname' and bzhname='@bzhname'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller reads the fzh column from the returned rows and closes the reader.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 信用模版[xinymoban][tb_xinymoban]

        /// <summary>
        /// ]>>数据操作模块:传值,添加信用模版
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="xinymbid"> 编号 </param> 
        /// <param name="lavelA"> 1级信用A </param> 
        /// <param name="lavelAA"> 2级信用AA </param> 
        /// <param name="lavelAAA"> 3级信用AAA </param> 
        /// <param name="remark"> 备注 </param> 
        public static int xinymoban_add (string kind, string xinymbid, string xinymbname, double lavelA, double lavelAA, double lavelAAA, string remark)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // The level tokens carry 1, 2 and 3 prefixes because "@lavel_A" is the start of
        // "@lavel_AA" and "@lavel_AAA". With plain names, replacing the first would rewrite the
        // start of the other two; for an A value of 80, @lavel_AA would become 80A.
        sqlparam = new string []{"@kind", "@xinymbid", "@xinymbname", "@1lavel_A", "@2lavel_AA", "@3lavel_AAA", "@remark"};
        sqlvalue = new string []{kind.ToString(), xinymbid.ToString(), xinymbname.ToString(), lavelA.ToString(), lavelAA.ToString(), lavelAAA.ToString(), remark.ToString()};
            // The three level values are written unquoted as numbers, while kind, id, name and
            // remark are quoted text.
            sql="insert into tb_xinymoban(kind,xinymbid, xinymbname,lavel_A,lavel_AA,lavel_AAA,remark) values('@kind','@xinymbid','@xinymbname',@1lavel_A,@2lavel_AA,@3lavel_AAA,'@remark')";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The int from ExcuteSuccess is returned; a repeated xinymbid is not checked here.
        return dq.ExcuteSuccess(sql);
        }
        /// <summary>
        /// ]>>数据操作模块:传值,更改信用投票模版
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="xinymbid"> 编号 </param> 
        /// <param name="lavelA"> 1级信用A </param> 
        /// <param name="lavelAA"> 2级信用AA </param> 
        /// <param name="lavelAAA"> 3级信用AAA </param> 
        /// <param name="remark"> 备注 </param> 
        public static int xinymoban_update (string kind, string xinymbid, string xinymbname, double lavelA, double lavelAA, double lavelAAA, string remark)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // The same numbered level tokens as in xinymoban_add, for the same reason.
        sqlparam = new string []{ "@kind", "@xinymbid", "@xinymbname", "@1lavel_A", "@2lavel_AA", "@3lavel_AAA", "@remark"};
        sqlvalue = new string []{ kind.ToString(),xinymbid.ToString(), xinymbname.ToString(), lavelA.ToString(), lavelAA.ToString(), lavelAAA.ToString(), remark.ToString()};
            // xinymbid selects the row and is the only column that is not changed.
            sql="update tb_xinymoban set kind='@kind',xinymbname='@xinymbname', lavel_A=@1lavel_A,lavel_AA=@2lavel_AA,lavel_AAA=@3lavel_AAA,remark='@remark' where xinymbid='@xinymbid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The ExcuteSuccess result is returned even if no template has that id.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,删除信用投票模版
        /// </summary>
        /// <param name="xinymbid"> 编号 </param> 
        public static int xinymoban_delete (string xinymbid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinymbid"};
        sqlvalue = new string []{xinymbid.ToString()};
            // Only the template row is removed; xinymobaninfo_delete_bymbid clears its item rows
            // in tb_xinymobaninfo.
            sql="delete from tb_xinymoban where xinymbid='@xinymbid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        return dq.ExcuteSuccess(sql);
        }        /// <summary>
        /// ]>>数据操作模块:传值,按编号查询
        /// </summary>
        /// <param name="xinymbid"> 编号 </param> 
        public static SqlDataReader xinymoban_select_dr (string xinymbid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinymbid"};
        sqlvalue = new string []{xinymbid.ToString()};
            // Reads the template by its xinymbid.
            sql="select * from tb_xinymoban where xinymbid='@xinymbid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller reads the level values from this reader and closes it.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 信用模版信息[xinymobaninfo][tb_xinymobaninfo]

        /// <summary>
        /// ]>>数据操作模块:传值,添加
        /// </summary>
        /// <param name="xinymbid"> 编号 </param> 
        /// <param name="zhbname"> 族别名称 </param> 
        /// <param name="bzhname"> 班主号 </param> 
        /// <param name="fzh"> 分值 </param> 
        public static int xinymobaninfo_add (string xinymbid, string zhbname, string bzhname, double fzh)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // Items are tied to their template through xinymbid, the key used by xinymoban.
        sqlparam = new string []{"@xinymbid", "@zhbname", "@bzhname", "@fzh"};
        sqlvalue = new string []{xinymbid.ToString(), zhbname.ToString(), bzhname.ToString(), fzh.ToString()};
            // fzh is the only unquoted value; the three other values are quoted text.
            sql="insert into tb_xinymobaninfo(xinymbid,zhbname, bzhname,fzh) values('@xinymbid','@zhbname', '@bzhname',@fzh)";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Returns the ExcuteSuccess result for the insert.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,id删除
        /// </summary>
        /// <param name="id"> id </param> 
        public static int xinymobaninfo_delete_byid (int id)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id"};
        sqlvalue = new string []{id.ToString()};
            // Removes a single item row by its numeric id.
            sql="delete from tb_xinymobaninfo where id = @id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        // The ExcuteSuccess result is passed back unchanged.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,按编号删除
        /// </summary>
        /// <param name="xinymbid"> 编号 </param> 
        public static int xinymobaninfo_delete_bymbid(string xinymbid)
        {
            string[] sqlparam, sqlvalue;
            string sql;
            sqlparam = new string[] { "@xinymbid"};
            sqlvalue = new string[] { xinymbid.ToString() };
            // Removes every item row under one template id, in contrast to
            // xinymobaninfo_delete_byid, which removes a single row.
            sql = "delete from tb_xinymobaninfo where xinymbid= '@xinymbid'";
            for (int i = 0; i < sqlvalue.Length; i++)
            {
                sql = sql.Replace(sqlparam[i], sqlvalue[i].Replace("'", "''"));
            }
            DbObjectSql dq = new DbObjectSql();
            // Returns the ExcuteSuccess result, whether no items or many were removed.
            return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,更改
        /// </summary>
        /// <param name="id"> id </param> 
        /// <param name="xinymbid"> 编号 </param> 
        /// <param name="zhbname"> 族别名称 </param> 
        /// <param name="bzhname"> 班主号 </param> 
        /// <param name="fzh"> 分值 </param> 
        public static int xinymobaninfo_update (int id, string xinymbid, string zhbname, string bzhname, double fzh)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id", "@xinymbid", "@zhbname", "@bzhname", "@fzh"};
        sqlvalue = new string []{id.ToString(), xinymbid.ToString(), zhbname.ToString(), bzhname.ToString(), fzh.ToString()};
            // xinymbid is in the set list, so this update can move an item to another template;
            // the row is found by its numeric id.
            sql="update tb_xinymobaninfo set xinymbid='@xinymbid', zhbname='@zhbname', bzhname='@bzhname',fzh=@fzh where id=@id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Returns the int from ExcuteSuccess.
        return dq.ExcuteSuccess(sql);
        }

         /// <summary>
        /// ]>>数据操作模块:传值,按编号查询类对象
        /// </summary>
        /// <param name="xinymbid"> 编号 </param> 
        public static SqlDataReader xinymobaninfo_select_dr (string xinymbid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinymbid"};
        sqlvalue = new string []{xinymbid.ToString()};
            // Returns every item of one template.
            sql="select * from tb_xinymobaninfo where xinymbid='@xinymbid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller iterates the items and closes the reader.
        return dq.ExcuteReader(sql);
        }

         /// <summary>
        /// ]>>数据操作模块:传值,按id查询自体
        /// </summary>
        /// <param name="id"> id </param> 
        public static SqlDataReader xinymobaninfo_select_byid (int id)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@id"};
        sqlvalue = new string []{id.ToString()};
            // Reads the single item row with this id, using an unquoted numeric filter.
            sql="select * from tb_xinymobaninfo where id=@id";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i]);
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller owns the returned reader.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 信用结果[xinyjieguo][tb_xinyjieguo]

        /// <summary>
        /// ]>>数据操作模块:传值,添加
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="xinymbid"> 信用模版id </param> 
        /// <param name="xinyongid"> 编号 </param> 
        /// <param name="djid"> 单据id </param> 
        /// <param name="customerid"> 客户id </param> 
        /// <param name="ftotal"> 总分 </param> 
        /// <param name="dengji"> 信用登记 </param> 
        /// <param name="pdren"> 评定人 </param> 
        /// <param name="pdtime"> 评定时间 </param> 
        /// <param name="remark"> 备注 </param> 
        public static int xinyjieguo_add (string kind, string xinymbid, string xinyongid, string djid, string customerid, double ftotal, string dengji, string pdren, string pdtime, string remark)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        // None of these ten tokens is the start of another, so their order does not change the
        // output.
        sqlparam = new string []{ "@kind", "@xinymbid", "@xinyongid", "@djid", "@customerid", "@ftotal", "@dengji", "@pdren", "@pdtime", "@remark"};
        sqlvalue = new string []{ kind.ToString(),xinymbid.ToString(), xinyongid.ToString(), djid.ToString(), customerid.ToString(), ftotal.ToString(), dengji.ToString(), pdren.ToString(), pdtime.ToString(), remark.ToString()};
            // ftotal is the only numeric column and goes in unquoted. pdtime and the other eight
            // values are stored as the quoted strings given.
            sql="insert into tb_xinyjieguo(kind,xinymbid, xinyongid,djid,customerid,ftotal,dengji,pdren,pdtime,remark) values('@kind','@xinymbid', '@xinyongid','@djid','@customerid',@ftotal,'@dengji','@pdren','@pdtime','@remark')";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // ExcuteSuccess's int is returned; duplicate xinyongid values are not checked here.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,更改
        /// </summary>
        /// <param name="kind"> 信用类型,信用、综测 </param> 
        /// <param name="xinymbid"> 信用模版id </param> 
        /// <param name="xinyongid"> 编号 </param> 
        /// <param name="djid"> 单据id </param> 
        /// <param name="customerid"> 客户id </param> 
        /// <param name="ftotal"> 总分 </param> 
        /// <param name="dengji"> 信用登记 </param> 
        /// <param name="pdren"> 评定人 </param> 
        /// <param name="pdtime"> 评定时间 </param> 
        /// <param name="remark"> 备注 </param> 
        public static int xinyjieguo_update (string kind, string xinymbid, string xinyongid, string djid, string customerid, double ftotal, string dengji, string pdren, string pdtime, string remark)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{ "@kind", "@xinymbid", "@xinyongid", "@djid", "@customerid", "@ftotal", "@dengji", "@pdren", "@pdtime", "@remark"};
        sqlvalue = new string []{ kind.ToString(),xinymbid.ToString(), xinyongid.ToString(), djid.ToString(), customerid.ToString(), ftotal.ToString(), dengji.ToString(), pdren.ToString(), pdtime.ToString(), remark.ToString()};
            // xinyongid picks the row, and all nine other columns are overwritten, so unchanged
            // fields must be passed in again.
            sql="update tb_xinyjieguo set kind='@kind', xinymbid='@xinymbid',djid='@djid',customerid='@customerid',ftotal=@ftotal,dengji='@dengji',pdren='@pdren',pdtime='@pdtime',remark='@remark' where xinyongid='@xinyongid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The ExcuteSuccess result is returned even when no row matched.
        return dq.ExcuteSuccess(sql);
        }

       /// <summary>
        /// ]>>数据操作模块:传值,删除
        /// </summary>
        /// <param name="xinyongid"> 编号 </param> 
        public static int xinyjieguo_delete (string xinyongid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinyongid"};
        sqlvalue = new string []{xinyongid.ToString()};
            // Deletes only the result row; xinyjieguolist_delete, called with the same xinyongid,
            // removes the matching rows in tb_xinyjieguolist.
            sql="delete from tb_xinyjieguo where xinyongid = '@xinyongid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Returns the int from ExcuteSuccess.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:传值,按编号查询类对象
        /// </summary>
        /// <param name="xinyongid"> 编号 </param> 
        public static SqlDataReader xinyjieguo_select_dr (string xinyongid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinyongid"};
        sqlvalue = new string []{xinyongid.ToString()};
            // Reads the result row by xinyongid.
            sql="select * from tb_xinyjieguo where xinyongid = '@xinyongid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller reads the score and grade from this reader and closes it.
        return dq.ExcuteReader(sql);
        }

       #endregion        

        #region 信用结果列表[xinyjieguolist][tb_xinyjieguolist]

         /// <summary>
        /// ]>>数据操作模块:添加
        /// </summary>
        /// <param name="xinyongid"> 编号 </param> 
        /// <param name="xinymbitemid"> 信用模版信息id </param> 
        public static int xinyjieguolist_add (string xinyongid, string xinymbitemid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{ "@xinyongid", "@xinymbitemid"};
        sqlvalue = new string []{ xinyongid.ToString(),xinymbitemid.ToString()};
            // Each call links one result id to one template item id, so a result with several
            // items needs one call per item. Nothing here stops the same pair from being added
            // twice.
            sql="insert into tb_xinyjieguolist(xinyongid,xinymbitemid) values('@xinyongid','@xinymbitemid')";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // Returns the ExcuteSuccess result for the single link row.
        return dq.ExcuteSuccess(sql);
        }

        /// <summary>
        /// ]>>数据操作模块:删除
        /// </summary>
        /// <param name="xinyongid"> 编号 </param> 
        public static int xinyjieguolist_delete (string xinyongid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinyongid"};
        sqlvalue = new string []{xinyongid.ToString()};
            // Clears every item link of one result in a single statement.
            sql="delete from tb_xinyjieguolist where xinyongid='@xinyongid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The int from ExcuteSuccess is returned whether zero or many links were removed.
        return dq.ExcuteSuccess(sql);
        }

       /// <summary>
        /// ]>>数据操作模块:按编号查询
        /// </summary>
        /// <param name="xinyongid"> 编号 </param> 
        public static SqlDataReader xinyjieguolist_select_byid (string xinyongid)
        {
        string [] sqlparam,sqlvalue;
        string sql;
        sqlparam = new string []{"@xinyongid"};
        sqlvalue = new string []{xinyongid.ToString()};
            // Returns every item link of the result, filtered by xinyongid rather than by a row
            // id.
            sql="select * from tb_xinyjieguolist where xinyongid='@xinyongid'";
        for(int i=0;i < sqlvalue.Length;i++)
               {
                  sql = sql.Replace(sqlparam[i],sqlvalue[i].Replace("'","''"));
               }
        DbObjectSql dq = new DbObjectSql();
        // The caller iterates the links and closes the reader.
        return dq.ExcuteReader(sql);
        }
      #endregion        
	}
}
