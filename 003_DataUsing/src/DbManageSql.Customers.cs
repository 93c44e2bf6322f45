/*
 * Builds and runs SQL statements against tb_customerinfo, tb_customerinfocom, tb_cscomgudong,
 * tb_cslaifangdj, tb_cskspipei, tb_customerbankid, tb_csziliaolist and tb_borrowkaihu. Each method
 * pairs an array of @ placeholders with an array of argument texts and holds a SQL template that
 * uses those placeholders. A loop swaps each placeholder for its text, in most methods after
 * doubling every single quote, and the finished statement goes to a new DbObjectSql. Queries
 * return the SqlDataReader from ExcuteReader to the caller. Writes return the int from
 * ExcuteSuccess, or from IndertData for one insert, and the methods share no state, so they can be
 * called in any order.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;

namespace DataUsing
{
    public partial class DbManageSql
    {
        #region 客户信息

        /// <summary>
        /// 根据卡号读取相应的客户记录
        /// </summary>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public static SqlDataReader CustomerInfo_select_byCardId(string cardid)
        {
            // searchlist and strlist are parallel arrays: entry i of searchlist is replaced by
            // entry i of strlist, so both must keep the same length and order.
            string[] searchlist = { "@cardid" };

            // Calling ToString on a null cardid throws NullReferenceException, so a null argument
            // fails here before any SQL is built or sent.
            string[] strlist = { cardid.ToString() };
            // The placeholder sits inside single quotes in the template, so the substituted text
            // becomes a SQL string literal compared against cardid.
            string selectSql = "select * from tb_customerinfo where cardid='@cardid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                // Doubling each single quote keeps the value inside its literal; for example the
                // text ab'c turns the condition into cardid='ab''c'.
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            // A new DbObjectSql is created on every call, and this method keeps no reference to it
            // after returning.
            DbObjectSql dbSql = new DbObjectSql();

            // The reader is handed back open; this method does not close it, so reading and
            // disposing of it is the caller's job.
            return dbSql.ExcuteReader(selectSql);
        }

        #endregion

        #region 客户二级信息

        /// <summary>
        /// 客户二级信息_根据工商营业执照注册号读取相应的记录
        /// </summary>
        /// <param name="zhizhaoid"></param>
        /// <returns></returns>
        public static SqlDataReader CustomerComInfo_select_byZhizhaoid(string zhizhaoid)
        {
            // Same single-placeholder pattern as the card lookup, keyed on zhizhaoid instead.
            string[] searchlist = { "@zhizhaoid" };

            string[] strlist = { zhizhaoid.ToString() };
            // The reader yields every tb_customerinfocom row whose zhizhaoid equals the argument
            // text exactly, after quote doubling.
            string selectSql = "select * from tb_customerinfocom where zhizhaoid='@zhizhaoid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                // A null zhizhaoid has already thrown at the ToString call above, so this loop
                // only ever sees a non-null text.
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        //客户二级信息_添加
        public static int CustomerInfoCom_add(string comcustomerid,
                                    string kind,
                                    string comname,
                                    string comdaima,
                                    string renhdaima,
                                    double zhucezb,
                                    double shishouzb,
                                    string zhuceid,
                                    string zhizhaoid,
                                    string startdate,
                                    string enddate,
                                    string basickhh,
                                    string khhid,
                                    string dkcardid,
                                    string comtel,
                                    string comchzh,
                                    string shuikind,
                                    string shuihao,
                                    string comtype,
                                    string yyfanwei,
                                    string workplace,
                                    string frenxm,
                                    string sex,
                                    string duty,
                                    string cardid,
                                    string mobytel,
                                    string linktel,
                                    string linkaddress,
                                    string caozuoyuan,
                                    string remark,
                                    string zhchscanepath,
                                    string gdjyscanepath,
                                    string dshjyscanepath,
                                    string lfdjid,
                                    string xingzhi
            )
        {
            // These 35 placeholders pair by position with the 35 texts in strlist. No placeholder
            // is a prefix of another (@cardid and @dkcardid differ right after the @), which
            // matters because Replace would otherwise also rewrite part of the longer name.
            string[] searchlist = { "@comcustomerid",
                                    "@kind",
                                    "@comname",
                                    "@comdaima",
                                    "@renhdaima",
                                    "@zhucezb",
                                    "@shishouzb",
                                    "@zhuceid",
                                    "@zhizhaoid",
                                    "@startdate",
                                    "@enddate",
                                    "@basickhh",
                                    "@khhid",
                                    "@dkcardid",
                                    "@comtel",
                                    "@comchzh",
                                    "@shuikind",
                                    "@shuihao",
                                    "@comtype",
                                    "@yyfanwei",
                                    "@workplace",
                                    "@frenxm",
                                    "@sex",
                                    "@duty",
                                    "@cardid",
                                    "@mobytel",
                                    "@linktel",
                                    "@linkaddress",
                                    "@caozuoyuan",
                                    "@remark",
                                    "@zhchscanepath",
                                    "@gdjyscanepath",
                                    "@dshjyscanepath",
                                    "@lfdjid",
                                    "@xingzhi"
            };

            // zhucezb and shishouzb are doubles whose ToString text follows the thread's current
            // culture; every other entry is a string, and a null one throws here before any SQL
            // runs.
            string[] strlist = { 
                                    comcustomerid.ToString(),
                                    kind.ToString(),
                                    comname.ToString(),
                                    comdaima.ToString(),
                                    renhdaima.ToString(),
                                    zhucezb.ToString(),
                                    shishouzb.ToString(),
                                    zhuceid.ToString(),
                                    zhizhaoid.ToString(),
                                    startdate.ToString(),
                                    enddate.ToString(),
                                    basickhh.ToString(),
                                    khhid.ToString(),
                                    dkcardid.ToString(),
                                    comtel.ToString(),
                                    comchzh.ToString(),
                                    shuikind.ToString(),
                                    shuihao.ToString(),
                                    comtype.ToString(),
                                    yyfanwei.ToString(),
                                    workplace.ToString(),
                                    frenxm.ToString(),
                                    sex.ToString(),
                                    duty.ToString(),
                                    cardid.ToString(),
                                    mobytel.ToString(),
                                    linktel.ToString(),
                                    linkaddress.ToString(),
                                    caozuoyuan.ToString(),
                                    remark.ToString(),
                                    zhchscanepath.ToString(),
                                    gdjyscanepath.ToString(),
                                    dshjyscanepath.ToString(),
                                    lfdjid.ToString(),
                                    xingzhi.ToString()
            };

            // In the values list @zhucezb and @shishouzb are the only placeholders without quotes,
            // so they reach SQL as numeric literals; all other columns receive quoted string
            // literals in the same column order as listed.
            string insertSql = "insert into tb_customerinfocom" +
                "(comcustomerid,kind,comname,comdaima,renhdaima,zhucezb,shishouzb,zhuceid,zhizhaoid,startdate,enddate,basickhh,khhid,dkcardid,comtel,comchzh,shuikind,shuihao,comtype,yyfanwei,workplace,frenxm,sex,duty,cardid,mobytel,linktel,linkaddress,caozuoyuan,remark,zhchscanepath,gdjyscanepath,dshjyscanepath,lfdjid,xingzhi)" +
                " values('@comcustomerid','@kind','@comname','@comdaima','@renhdaima',@zhucezb,@shishouzb,'@zhuceid','@zhizhaoid','@startdate','@enddate','@basickhh','@khhid','@dkcardid','@comtel','@comchzh','@shuikind','@shuihao','@comtype','@yyfanwei','@workplace','@frenxm','@sex','@duty','@cardid','@mobytel','@linktel','@linkaddress','@caozuoyuan','@remark','@zhchscanepath','@gdjyscanepath','@dshjyscanepath','@lfdjid','@xingzhi')";

            for (int i = 0; i < strlist.Length; i++)
            {
                // Each pass rewrites the whole statement, so text already substituted by an
                // earlier pass is scanned again by the later passes, in searchlist order.
                insertSql = insertSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            // A fresh DbObjectSql per call, as in every method here.
            DbObjectSql dbSql = new DbObjectSql();

            // The int from ExcuteSuccess is passed straight back; this method does not inspect it.
            return dbSql.ExcuteSuccess(insertSql);
        }

        //客户二级信息_修改
        public static int CustomerInfoCom_update(string comcustomerid,
                                    string kind,
                                    string comname,
                                    string comdaima,
                                    string renhdaima,
                                    double zhucezb,
                                    double shishouzb,
                                    string zhuceid,
                                    string zhizhaoid,
                                    string startdate,
                                    string enddate,
                                    string basickhh,
                                    string khhid,
                                    string dkcardid,
                                    string comtel,
                                    string comchzh,
                                    string shuikind,
                                    string shuihao,
                                    string comtype,
                                    string yyfanwei,
                                    string workplace,
                                    string frenxm,
                                    string sex,
                                    string duty,
                                    string cardid,
                                    string mobytel,
                                    string linktel,
                                    string linkaddress,
                                    string caozuoyuan,
                                    string remark,
                                    string zhchscanepath,
                                    string gdjyscanepath,
                                    string dshjyscanepath,
                                    string lfdjid,
                                    string xingzhi
            )
        {
            // Same 35 placeholders as the insert, kept in the same order so the two methods can be
            // compared line by line.
            string[] searchlist = { "@comcustomerid",
                                    "@kind",
                                    "@comname",
                                    "@comdaima",
                                    "@renhdaima",
                                    "@zhucezb",
                                    "@shishouzb",
                                    "@zhuceid",
                                    "@zhizhaoid",
                                    "@startdate",
                                    "@enddate",
                                    "@basickhh",
                                    "@khhid",
                                    "@dkcardid",
                                    "@comtel",
                                    "@comchzh",
                                    "@shuikind",
                                    "@shuihao",
                                    "@comtype",
                                    "@yyfanwei",
                                    "@workplace",
                                    "@frenxm",
                                    "@sex",
                                    "@duty",
                                    "@cardid",
                                    "@mobytel",
                                    "@linktel",
                                    "@linkaddress",
                                    "@caozuoyuan",
                                    "@remark",
                                    "@zhchscanepath",
                                    "@gdjyscanepath",
                                    "@dshjyscanepath",
                                    "@lfdjid",
                                    "@xingzhi"
            };

            // Same conversions as the insert: two doubles through ToString, and a
            // NullReferenceException for any null string argument.
            string[] strlist = { 
                                    comcustomerid.ToString(),
                                    kind.ToString(),
                                    comname.ToString(),
                                    comdaima.ToString(),
                                    renhdaima.ToString(),
                                    zhucezb.ToString(),
                                    shishouzb.ToString(),
                                    zhuceid.ToString(),
                                    zhizhaoid.ToString(),
                                    startdate.ToString(),
                                    enddate.ToString(),
                                    basickhh.ToString(),
                                    khhid.ToString(),
                                    dkcardid.ToString(),
                                    comtel.ToString(),
                                    comchzh.ToString(),
                                    shuikind.ToString(),
                                    shuihao.ToString(),
                                    comtype.ToString(),
                                    yyfanwei.ToString(),
                                    workplace.ToString(),
                                    frenxm.ToString(),
                                    sex.ToString(),
                                    duty.ToString(),
                                    cardid.ToString(),
                                    mobytel.ToString(),
                                    linktel.ToString(),
                                    linkaddress.ToString(),
                                    caozuoyuan.ToString(),
                                    remark.ToString(),
                                    zhchscanepath.ToString(),
                                    gdjyscanepath.ToString(),
                                    dshjyscanepath.ToString(),
                                    lfdjid.ToString(),
                                    xingzhi.ToString()
            };

            // comcustomerid appears only in the where clause, so it picks the row and is never
            // rewritten; every other column is overwritten with the passed value, so a caller must
            // pass the full record, not only the changed fields.
            string updateSql = "update tb_customerinfocom " +
                "set kind='@kind',comname='@comname',comdaima='@comdaima',renhdaima='@renhdaima',zhucezb=@zhucezb,shishouzb=@shishouzb,zhuceid='@zhuceid',zhizhaoid='@zhizhaoid',startdate='@startdate',enddate='@enddate',basickhh='@basickhh',khhid='@khhid',dkcardid='@dkcardid',comtel='@comtel',comchzh='@comchzh',shuikind='@shuikind',shuihao='@shuihao',comtype='@comtype',yyfanwei='@yyfanwei',workplace='@workplace',frenxm='@frenxm',sex='@sex',duty='@duty',cardid='@cardid',mobytel='@mobytel',linktel='@linktel',linkaddress='@linkaddress',caozuoyuan='@caozuoyuan',remark='@remark',zhchscanepath='@zhchscanepath',gdjyscanepath='@gdjyscanepath',dshjyscanepath='@dshjyscanepath',lfdjid='@lfdjid',xingzhi='@xingzhi'" +
                " where comcustomerid='@comcustomerid'";

            // @comcustomerid is replaced like the rest, so the key text in the where clause gets
            // the same quote doubling as the set values.
            for (int i = 0; i < strlist.Length; i++)
            {
                updateSql = updateSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // The int from ExcuteSuccess is returned unchanged to the caller.
            return dbSql.ExcuteSuccess(updateSql);
        }

        //客户二级信息_删除
        public static int CustomerInfoCom_delete(string comcustomerid)
        {
            // Only the key placeholder is needed because the delete matches on comcustomerid
            // alone.
            string[] searchlist = { "@comcustomerid"};

            string[] strlist = { 
                                    comcustomerid.ToString()
            };

            // Removes every tb_customerinfocom row with this comcustomerid; rows keyed by the same
            // customer in other tables, such as tb_cscomgudong, are left as they are.
            string deleteSql = "delete from tb_customerinfocom" +
                " where comcustomerid='@comcustomerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // The int from ExcuteSuccess is returned unchanged.
            return dbSql.ExcuteSuccess(deleteSql);
        }

        //根据客户IDcusid,读取相应的客户二级信息
        public static SqlDataReader CustomerInfoCom_select_byCustomerId(string comcustomerid)
        {
            string[] searchlist = { "@comcustomerid" };

            string[] strlist = { comcustomerid.ToString() };
            // Reads by the same column the update and delete use as their key.
            string selectSql = "select * from tb_customerinfocom where comcustomerid='@comcustomerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // Open reader returned to the caller, as in the other queries.
            return dbSql.ExcuteReader(selectSql);
        }

        #endregion

        #region 客户股东表

        //客户股东表_增加
        public static int cscomgudong_add(
                                            string customerid,
                                            string gudongname,
                                            string zhjname,
                                            string zhjid,
                                            string address,
                                            double chuzicash,
                                            double gufen,
                                            string chuziway,
                                            string remark
            )
        {
            // Nine placeholders pairing by position with the nine texts in strlist.
            string[] searchlist = { 
                                    "@customerid",
                                    "@gudongname",
                                    "@zhjname",
                                    "@zhjid",
                                    "@address",
                                    "@chuzicash",
                                    "@gufen",
                                    "@chuziway",
                                    "@remark"
            };

            // chuzicash and gufen are doubles and are turned into text with the thread's current
            // culture.
            string[] strlist = { 
                                    customerid.ToString(),
                                    gudongname.ToString(),
                                    zhjname.ToString(),
                                    zhjid.ToString(),
                                    address.ToString(),
                                    chuzicash.ToString(),
                                    gufen.ToString(),
                                    chuziway.ToString(),
                                    remark.ToString()
            };

            // @chuzicash and @gufen are left unquoted, so they reach SQL as numbers; the other
            // seven become quoted strings.
            string insertSql = "insert into tb_cscomgudong" +
                "(customerid,gudongname,zhjname,zhjid,address,chuzicash,gufen,chuziway,remark)" +
                " values('@customerid','@gudongname','@zhjname','@zhjid','@address',@chuzicash,@gufen,'@chuziway','@remark')";

            for (int i = 0; i < strlist.Length; i++)
            {
                // Quote doubling runs on the numeric texts too, where it changes nothing.
                insertSql = insertSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(insertSql);
        }

        //客户股东表_删除
        public static int cscomgudong_delete(string customerid)
        {
            // The delete needs only the customer key.
            string[] searchlist = { 
                                    "@customerid"
            };

            string[] strlist = { 
                                    customerid.ToString()
            };

            // The where clause matches on customerid alone, so one call removes all shareholder
            // rows of that customer at once.
            string deleteSql = "delete from tb_cscomgudong" +
                " where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }

        //根据客户IDcusid,读取相应的客户股东
        public static SqlDataReader cscomgudong_select_bycsid(string customerid)
        {
            // Same key as the shareholder delete above.
            string[] searchlist = { "@customerid" };

            string[] strlist = { customerid.ToString() };
            // Yields every shareholder row stored for the customer, in whatever order the database
            // returns them.
            string selectSql = "select * from tb_cscomgudong where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        #endregion

        #region 客户来访登记

        //添加客户来访登记记录
        public static int cslaifangdj_add(string customerid,
                                        string lfdjid)
        {
            // Two placeholders pairing with customerid and lfdjid in that order.
            string[] searchlist = { "@customerid",
                                    "@lfdjid"
            };

            string[] strlist = { customerid.ToString(),
                                    lfdjid.ToString()
            };

            // Only the link between a customer and a visit record is stored here; the visit's own
            // columns are read from tb_laifangdj by cslaifangdj_select_bycsid.
            string insertSql = "insert into tb_cslaifangdj" +
                "(customerid,lfdjid)" +
                " values('@customerid','@lfdjid')";

            for (int i = 0; i < strlist.Length; i++)
            {
                insertSql = insertSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // The int from ExcuteSuccess is returned unchanged.
            return dbSql.ExcuteSuccess(insertSql);
        }

        /// <summary>
        /// 客户来访登记_删除
        /// </summary>
        /// <param name="id"></param>
        public static int cslaifangdj_delete_byid(int id)
        {
            // Deletes a single link row chosen by its numeric id.
            string[] searchlist = { "@id" };

            // id is an int, so its text holds only digits and an optional minus sign.
            string[] strlist = { id.ToString() };

            // @id is unquoted in the template, so the id reaches SQL as a number.
            string deleteSql = "delete from tb_cslaifangdj" +
                " where id=@id";

            for (int i = 0; i < strlist.Length; i++)
            {
                // No quote doubling here because an int's text never contains a single quote.
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i]);
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }

        /// <summary>
        /// 客户来访登记_删除
        /// </summary>
        /// <param name="customerid"></param>
        public static int cslaifangdj_delete_bycsid(string customerid)
        {
            // Removes links by customer rather than by row id.
            string[] searchlist = { "@customerid" };

            string[] strlist = { customerid.ToString() };

            // Matches on customerid alone, so every visit link of that customer is removed in one
            // call; the tb_laifangdj rows themselves are not touched.
            string deleteSql = "delete from tb_cslaifangdj" +
                " where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }

        /// <summary>
        /// 读取客户所有来访登记倒排
        /// </summary>
        /// <param name="customerid"></param>
        /// <returns></returns>
        public static SqlDataReader cslaifangdj_select_bycsid(string customerid)
        {
            // Single placeholder for the customer key.
            string[] searchlist = { "@customerid" };

            string[] strlist = { customerid.ToString() };

            // select * returns the columns of both joined tables, and both hold an lfdjid column;
            // the alias cslaifangdjid gives the link table's value a distinct name for readers
            // that look columns up by name.
            string selectSql = "select *,tb_cslaifangdj.lfdjid as cslaifangdjid" +
                " from tb_cslaifangdj,tb_laifangdj" +
                " where tb_cslaifangdj.lfdjid=tb_laifangdj.lfdjid and tb_cslaifangdj.customerid='@customerid'" +
                " order by lfdate desc";

            for (int i = 0; i < strlist.Length; i++)
            {
                // Quote doubling applies to the customer key before it lands inside the quoted
                // literal.
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }
            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        #endregion

        #region 客户收支匹配

        //添加客户收支匹配记录
        public static int cskspipei_add(string chjcsid,
                                        string jkcsid)
        {
            // Two placeholders pairing with chjcsid and jkcsid in that order.
            string[] searchlist = { 
                                    "@chjcsid",
                                    "@jkcsid"
            };

            string[] strlist = { 
                                    chjcsid.ToString(),
                                    jkcsid.ToString()
            };

            // Stores one pairing row between the two customer ids; both are written as quoted
            // strings.
            string insertSql = "insert into tb_cskspipei" +
                "(chjcsid,jkcsid)" +
                " values('@chjcsid','@jkcsid')";

            for (int i = 0; i < strlist.Length; i++)
            {
                insertSql = insertSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(insertSql);
        }

        //客户收支匹配_删除
        public static int cskspipei_delete_bycsid(string chjcsid,string jkcsid)
        {
            // Both ids are needed because the delete matches the exact pair.
            string[] searchlist = { 
                                    "@chjcsid","@jkcsid"
            };

            string[] strlist = { 
                                    chjcsid.ToString(),jkcsid.ToString()
            };

            // Both conditions must hold, so only rows for this exact pair are removed, and
            // duplicate rows of the same pair all go together.
            string deleteSql = "delete from tb_cskspipei" +
                " where chjcsid='@chjcsid' and jkcsid='@jkcsid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }

        /// <summary>
        /// 根据当款客户查询借款客户
        /// </summary>
        /// <param name="chjcsid"></param>
        /// <returns></returns>
        public static SqlDataReader cskspipei_select_bychjcsid(string chjcsid)
        {
            // Single placeholder for the chjcsid side of the pairing.
            string[] searchlist = { "@chjcsid" };

            string[] strlist = { chjcsid.ToString() };

            // The join matches tb_cskspipei.jkcsid to tb_customerinfo.customerid, so the customer
            // columns in the row describe the jkcsid side; top 1 with order by tb_cskspipei.id
            // desc keeps only the pairing with the highest id. Example: pairings with ids 3 and 7
            // for the same chjcsid return only the row of id 7.
            string selectSql = "select top 1 * from tb_cskspipei,tb_customerinfo where tb_cskspipei.jkcsid=tb_customerinfo.customerid and chjcsid='@chjcsid' order by tb_cskspipei.id desc";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }
            DbObjectSql dbSql = new DbObjectSql();

            // The reader holds at most one row; an unpaired chjcsid gives none.
            return dbSql.ExcuteReader(selectSql);
        }

        /// <summary>
        /// 根据借款客户查询还款客户
        /// </summary>
        /// <param name="jkcsid"></param>
        /// <returns></returns>
        public static SqlDataReader cskspipei_select_byjkcsid(string jkcsid)
        {
            // Mirror of the method above, looking up from the jkcsid side.
            string[] searchlist = { "@jkcsid" };

            string[] strlist = { jkcsid.ToString() };

            // Here the join goes through chjcsid, so the customer columns describe the chjcsid
            // side, and again only the pairing with the highest tb_cskspipei.id is kept.
            string selectSql = "select top 1 * from tb_cskspipei,tb_customerinfo where tb_cskspipei.chjcsid=tb_customerinfo.customerid and jkcsid='@jkcsid' order by tb_cskspipei.id desc";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }
            DbObjectSql dbSql = new DbObjectSql();

            // At most one row, returned open to the caller.
            return dbSql.ExcuteReader(selectSql);
        }


        #endregion

        #region 客户银行账号

        //添加客户银行账号
        public static int customerbankid_add(string customerid,string bankname,string bankid,string bankaddress)
        {
            // Four placeholders pairing by position with the four texts in strlist.
            string[] searchlist = { "@customerid", "@bankname", "@bankid", "@bankaddress" };

            string[] strlist = { customerid.ToString(),bankname.ToString(),bankid.ToString(),bankaddress.ToString()};

            // The template is assembled by appending pieces; each piece keeps its own leading
            // space or parenthesis so the joined statement stays valid.
            string insertSql = "insert into tb_customerbankid";
            insertSql+="(customerid,bankname,bankid,bankaddress)";
            insertSql += " values('@customerid','@bankname','@bankid','@bankaddress')";

            for (int i = 0; i < strlist.Length; i++)
            {
                insertSql = insertSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // The int from ExcuteSuccess is returned unchanged.
            return dbSql.ExcuteSuccess(insertSql);
        }

        //删除客户银行账号
        public static int customerbankid_delete(string customerid)
        {
            string[] searchlist = { "@customerid" };

            string[] strlist = { customerid.ToString() };

            // Matches on customerid alone, so all bank accounts of that customer are removed in
            // one call.
            string deleteSql = "delete from tb_customerbankid where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }

        /// <summary>
        /// 根据客户id查询银行账号
        /// </summary>
        /// <param name="customerid"></param>
        /// <returns></returns>
        public static SqlDataReader customerbankid_select_bycsid(string customerid)
        {
            // Single placeholder for the customer key.
            string[] searchlist = { "@customerid" };

            string[] strlist = { customerid.ToString() };

            // Yields every stored account row of the customer.
            string selectSql = "select * from tb_customerbankid" +
            " where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }
            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        /// <summary>
        /// 根据银行名称查询银行账号
        /// </summary>
        /// <param name="bankname"></param>
        /// <returns></returns>
        public static SqlDataReader customerbankid_select_bybankname(string bankname)
        {
            // Single placeholder for the bank name.
            string[] searchlist = { "@bankname" };

            string[] strlist = { bankname.ToString() };

            // The bank name must equal the stored text, subject to the column's collation; a
            // partial name matches nothing.
            string selectSql = "select * from tb_customerbankid" +
            " where bankname='@bankname'";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }
            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        //查询客户银行名称 低值内容
        public static SqlDataReader customerbankid_select_bankname()
        {
            // Both arrays are empty, so the loop below never runs and the statement goes to the
            // database unchanged.
            string[] searchlist = { };

            string[] strlist = { };

            // distinct returns each stored bankname once, however many accounts share it.
            string selectSql = "select distinct bankname from tb_customerbankid";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i]);
            }
            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        #endregion

        #region 客户资料列表

        //添加客户资料
        public static int csziliaolist_add(string customerid, string ziliaoname, int num,int pagenum,
                                                        string remark, string caozuoyuan, string qshtime,string scanepath,
            string wenjgid)
        {
            // Nine placeholders pairing by position with the nine argument texts.
            string[] searchlist = {"@customerid","@ziliaoname","@num","@pagenum","@remark",
                                    "@caozuoyuan","@qshtime","@scanepath","@wenjgid"};

            // num and pagenum are ints, so their texts are plain digits; a null string argument
            // throws at its ToString call.
            string[] strlist = { customerid.ToString(),ziliaoname.ToString(),num.ToString(),pagenum.ToString(),remark.ToString(),
                               caozuoyuan.ToString(),qshtime.ToString(),scanepath.ToString(),wenjgid.ToString()};

            string insert_sql = "insert into tb_csziliaolist";
            insert_sql += "(customerid,ziliaoname,num,pagenum,remark,caozuoyuan,qshtime,wenjgid)";
            // @num and @pagenum are unquoted and reach SQL as numbers; the other values are quoted
            // strings.
            insert_sql += " values('@customerid', '@ziliaoname', @num, @pagenum, '@remark', '@caozuoyuan', '@qshtime', '@wenjgid')";

            for (int i = 0; i < strlist.Length; i++)
            {
                insert_sql = insert_sql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // This insert goes through IndertData rather than ExcuteSuccess, and its int is
            // returned as is.
            return dbSql.IndertData(insert_sql);
        }

        //修改客户资料
        public static int csziliaolist_update(int id,string customerid, string ziliaoname,
                                               int num, int pagenum, string remark, string caozuoyuan, string qshtime, 
            string scanepath, string wenjgid)
        {
            // @id comes first, and no other placeholder here starts with @id, so its Replace
            // touches only the where clause.
            string[] searchlist = { "@id","@customerid","@ziliaoname","@num","@pagenum","@remark",
                                    "@caozuoyuan","@qshtime","@scanepath","@wenjgid"};

            // id, num and pagenum are ints; all other entries are strings that throw on null.
            string[] strlist = { id.ToString(),customerid.ToString(),ziliaoname.ToString(),num.ToString(),pagenum.ToString(),remark.ToString(),
                               caozuoyuan.ToString(),qshtime.ToString(),scanepath.ToString(),wenjgid.ToString()};

            string update_sql = "update tb_csziliaolist";
            update_sql += " set customerid='@customerid',ziliaoname='@ziliaoname',num=@num,pagenum=@pagenum,";
            update_sql += "remark='@remark',caozuoyuan='@caozuoyuan',qshtime='@qshtime',wenjgid='@wenjgid'";
            // The row to change is chosen by its numeric id, while customerid is among the columns
            // being overwritten, so this call can also move a row to another customer.
            update_sql += " where id=@id";

            for (int i = 0; i < strlist.Length; i++)
            {
                // Quote doubling also runs on the digit-only texts of id, num and pagenum, where
                // it changes nothing.
                update_sql = update_sql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(update_sql);
        }

        /// <summary>
        /// 删除客户资料
        /// </summary>
        /// <param name="customerid"></param>
        /// <returns></returns>
        public static int csziliaolist_delete(string customerid)
        {
            string[] searchlist = { "@customerid" };

            string[] strlist = { customerid.ToString() };

            // Matches on customerid alone, so every document row of that customer is removed.
            string deleteSql = "delete from tb_csziliaolist where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }

        //删除客户资料
        public static int csziliaolist_delete2(string customerid,string ziliaoname)
        {
            string[] searchlist = { "@customerid","@ziliaoname" };

            // Both texts get their quotes doubled before substitution.
            string[] strlist = { customerid.ToString(),ziliaoname.ToString() };

            // Narrower than csziliaolist_delete: only rows whose customerid and ziliaoname both
            // match are removed, and all such rows go together.
            string deleteSql = "delete from tb_csziliaolist where customerid='@customerid' and ziliaoname='@ziliaoname'";

            for (int i = 0; i < strlist.Length; i++)
            {
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }


        /// <summary>
        /// Removes a single document row chosen by its numeric id.
        /// </summary>
        public static int csziliaolist_delete_byid(int id)
        {
            string[] searchlist = { "@id" };

            string[] strlist = { id.ToString() };

            // @id is unquoted, so the id reaches SQL as a number.
            string deleteSql = "delete from tb_csziliaolist where id=@id";

            for (int i = 0; i < strlist.Length; i++)
            {
                // No quote doubling because an int's text has no single quote in it.
                deleteSql = deleteSql.Replace(searchlist[i], strlist[i]);
            }

            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteSuccess(deleteSql);
        }


        /// <summary>
        /// 根据客户ID查询客户资料
        /// </summary>
        /// <param name="customerid"></param>
        /// <returns></returns>
        public static SqlDataReader csziliaolist_select_bycsid(string customerid)
        {
            string[] searchlist = { "@customerid" };

            // Single key for the query.
            string[] strlist = { customerid.ToString() };

            // Yields every document row of the customer, in the database's own order.
            string selectSql = "select * from tb_csziliaolist" +
            " where customerid='@customerid'";

            for (int i = 0; i < strlist.Length; i++)
            {
                selectSql = selectSql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }
            DbObjectSql dbSql = new DbObjectSql();

            return dbSql.ExcuteReader(selectSql);
        }

        #endregion

        //增加借款合同信息
        public static int borrowkaihu_add(int kemuid, string borrowhtid, string rateid, string csjiechuid, string csjieruid, string borrowdate, 
            string enddate, double borrowsum, string borrowytu, 
                string paidway, string bankzhhjk, string bankzhhchj, string backway, string jixistartedate, string jixienddate, 
                string danbao, string kaihudate, string remark, string borrowstate, string fivefx, string fourfx,
                string caozuoren, string state,string csjiechulfdjid,string csjierulfdjid)
        {
            // 25 placeholders pairing by position with the 25 texts below. @csjieruid and
            // @csjierulfdjid share the start @csjieru, but neither contains the other, so each
            // Replace hits only its own placeholder; a new name that is a prefix of an existing
            // one would break this.
            string[] searchlist = {"@kemuid","@borrowhtid","@rateid","@csjiechuid","@csjieruid","@borrowdate",
                "@enddate","@borrowsum","@borrowytu",
                "@paidway","@bankzhhjk","@bankzhhchj","@backway","@jixistartedate","@jixienddate",
                "@danbao","@kaihudate","@remark","@borrowstate","@fivefx","@fourfx",
                "@caozuoren","@state","@csjiechulfdjid","@csjierulfdjid"};

            // kemuid is an int and borrowsum a double whose text follows the current culture;
            // every other entry is a string that throws on null.
            string[] strlist = { kemuid.ToString(),borrowhtid.ToString(),rateid.ToString(),csjiechuid.ToString(),csjieruid.ToString(),borrowdate.ToString(),
                enddate.ToString(),borrowsum.ToString(),borrowytu.ToString(),
                paidway.ToString(),bankzhhjk.ToString(),bankzhhchj.ToString(),backway.ToString(),jixistartedate.ToString(),jixienddate.ToString(),
                danbao.ToString(),kaihudate.ToString(),remark.ToString(),borrowstate.ToString(),fivefx.ToString(),fourfx.ToString(),
                caozuoren.ToString(),state.ToString(),csjiechulfdjid.ToString(),csjierulfdjid.ToString()};

            string insert_sql = "insert into tb_borrowkaihu";
            insert_sql += "(kemuid,borrowhtid,rateid,csjiechuid,csjieruid,borrowdate,";
            insert_sql += "enddate,borrowsum,borrowytu,paidway,bankzhhjk,bankzhhchj,backway,jixistartedate,jixienddate,";
            insert_sql += "danbao,kaihudate,remark,borrowstate,fivefx,fourfx,caozuoren,state,csjiechulfdjid,csjierulfdjid)";
            // @kemuid and @borrowsum are unquoted, so they reach SQL as numbers; all other columns
            // get quoted strings.
            insert_sql += " values(@kemuid,'@borrowhtid','@rateid','@csjiechuid','@csjieruid','@borrowdate',";
            insert_sql += "'@enddate',@borrowsum,'@borrowytu','@paidway','@bankzhhjk','@bankzhhchj','@backway','@jixistartedate','@jixienddate',";
            insert_sql += "'@danbao','@kaihudate','@remark','@borrowstate','@fivefx','@fourfx','@caozuoren','@state','@csjiechulfdjid','@csjierulfdjid')";

            for (int i = 0; i < strlist.Length; i++)
            {
                // Each of the 25 passes rewrites the full statement, in searchlist order.
                insert_sql = insert_sql.Replace(searchlist[i], strlist[i].Replace("'", "''"));
            }

            DbObjectSql dbSql = new DbObjectSql();

            // The int from ExcuteSuccess is returned unchanged.
            return dbSql.ExcuteSuccess(insert_sql);
        }
    }
}
