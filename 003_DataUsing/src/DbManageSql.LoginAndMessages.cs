/*
 * Static helpers on DbManageSql that build SQL text for login records, operation logs, online
 * users, messages, their recipients and their attachments. Each method pairs an array of
 * placeholder tokens with an array of values by index and swaps every token in a literal SQL
 * template by plain substring replacement. The finished text goes to a fresh DbObjectSql through
 * ExcuteSuccess, ExcuteReader or ExcuteDataSet, and that result is returned unchanged. String
 * values sit inside quotes in the templates and have single quotes doubled before insertion; int
 * values are inserted unquoted. Because replacement is by substring, no token may be a prefix of
 * another token in the same template.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using DataAccess;

#endregion

namespace DataUsing
{
	public partial class DbManageSql
	{

		#region 数据库语句
		
        #region 登录信息语句

        /// <summary>
        /// Inserts one login row with all five values quoted as text; a null argument throws at
        /// ToString before the database is reached.
        /// </summary>
        public static int logininfo_add(
            string userid,string logintime,string ip,string mac,string state
        )
        {
            // Patrn[i] is replaced by Strng[i], so both arrays must keep the same length and
            // order.
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@userid",
                  "@logintime",
                  "@ip",
                  "@mac",
                  "@state"
            };
            Strng = new string[]  {
                  userid.ToString(),
                  logintime.ToString(),
                  ip.ToString(),
                  mac.ToString(),
                  state.ToString()
            };
            sql = @"insert into tb_logininfo (userid,logintime,ip,mac,state) values('@userid','@logintime','@ip','@mac','@state')";

            for(int i=0;i<Strng.Length;i++)
            {
                  // Doubling quotes keeps a value inside its literal, e.g. "o'neil" becomes
                  // 'o''neil'.
                  sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// Matches the row by userid and logintime together, so logintime must equal the text
        /// stored by logininfo_add for any row to change.
        /// </summary>
        public static int logininfo_update(
             string userid,string logintime,string exittime,string state
        )
        {
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@userid",
                  "@logintime",
                  "@exittime",
                  "@state"
            };
            Strng = new string[]  {
                  userid.ToString(),
                  logintime.ToString(),
                  exittime.ToString(),
                  state.ToString()
            };
            sql = @"update tb_logininfo set exittime='@exittime',state='@state' where userid='@userid' and logintime='@logintime'";

            for(int i=0;i<Strng.Length;i++)
            {
                  sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteSuccess(sql);
        }
        /// <summary>
        /// The outer select reads from tb_logininfo with no filter, so it yields one row per table
        /// row, each carrying the same two counts: logins for this userid and rows whose state is
        /// '在线'. An empty table yields no rows at all.
        /// </summary>
        public static SqlDataReader logininfo_select_byuserid(string userid)
        {
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@userid"
            };
            Strng = new string[]  {
                  userid.ToString()
            };
            sql = @"select isnull((select count(*) from tb_logininfo where userid='@userid'),0) as logincount,isnull((select count(*) from tb_logininfo where state='在线'),0) as onlinecount from tb_logininfo";

            for(int i=0;i<Strng.Length;i++)
            {
                  sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteReader(sql);
        }
       
        #endregion 登录信息语句

        #region 登录操作语句
            
        
        /// <summary>
        /// loginid is an int and goes into the values list without quotes; doubling quotes on its
        /// digits changes nothing.
        /// </summary>
        public static int loginoprations_add(
            int loginid,string oprations,string oprationtime
        )
        {
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@loginid",
                  "@oprations",
                  "@oprationtime"
            };
            Strng = new string[]  {
                  loginid.ToString(),
                  oprations.ToString(),
                  oprationtime.ToString()
            };
            sql = @"insert into tb_loginoprations(loginid,oprations,oprationtime) values(@loginid,'@oprations','@oprationtime')";

            for(int i=0;i<Strng.Length;i++)
            {
                  sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteSuccess(sql);
        }
        /// <summary>
        /// The int id is inserted without quote doubling, since its text cannot contain a quote.
        /// </summary>
        public static int loginoprations_delete(int id)
        {
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@id"
            };
            Strng = new string[]  {
                  id.ToString()
            };
            sql = @"delete from tb_loginoprations where id = @id";
                  

            for(int i=0;i<Strng.Length;i++)
            {
                  sql = sql.Replace(Patrn[i],Strng[i]);
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteSuccess(sql);
        }
        /// <summary>
        /// The where clause filters on loginid alone, so every operation row with that login id
        /// receives the new values.
        /// </summary>
        public static int loginoprations_update(
            int loginid,string oprations,string oprationtime
            )
        {
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@loginid",
                  "@oprations",
                  "@oprationtime"
            };
            Strng = new string[]  {
                  loginid.ToString(),
                  oprations.ToString(),
                  oprationtime.ToString()
            };
            sql = @"update tb_loginoprations set oprations='@oprations', oprationtime='@oprationtime' where loginid=@loginid";

            for(int i=0;i<Strng.Length;i++)
            {
                  sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteSuccess(sql);
        }


        /// <summary>
        /// Selects all columns of the operation row with this id; the int is substituted unquoted.
        /// </summary>
        public static SqlDataReader loginoprations_select_dr(int id)
        {
            string[] Patrn,Strng;
            string sql;
            Patrn = new string[]  {
                  "@id"
            };
            Strng = new string[]  {
                  id.ToString()
            };
            sql = @"select * from tb_loginoprations where id=@id";

            for(int i=0;i<Strng.Length;i++)
            {
                  sql = sql.Replace(Patrn[i],Strng[i]);
            }
            DbObjectSql db=new DbObjectSql();

			return db.ExcuteReader(sql);
        }


        /// <summary>
        /// Both arrays are empty, so the loop never runs and the SQL is sent as written, with
        /// columns renamed to display headers and newest ids first.
        /// </summary>
        public static DataSet loginoprations_select()
		{
			string[] Patrn,Strng;
			string sql;
			Patrn = new string[]  {
				  
			};
			Strng = new string[]{
					
			};
			sql =@"select id as 编号, loginid as 登录编号,oprations as 操作记录,oprationtime as 操作时间 from tb_loginoprations order by id desc";

			for(int i=0;i<Strng.Length;i++)
			{
				sql = sql.Replace(Patrn[i],Strng[i]);
			}
			DbObjectSql db=new DbObjectSql();

			return db.ExcuteDataSet(sql);
		}
          /// <summary>
          /// Same pattern as loginoprations_select, over tb_logininfo.
          /// </summary>
          public static DataSet logininfo_select()
		{
			string[] Patrn,Strng;
			string sql;
			Patrn = new string[]  {
				  
			};
			Strng = new string[]{
					
			};
			sql =@"select id as 编号, userid as 用户名, logintime as 登录时间,exittime as 退出时间,ip as IP地址,mac as 网卡地址,state as 状态 from tb_logininfo order by id desc";

			for(int i=0;i<Strng.Length;i++)
			{
				sql = sql.Replace(Patrn[i],Strng[i]);
			}
			DbObjectSql db=new DbObjectSql();

			return db.ExcuteDataSet(sql);
		}


        /// <summary>
        /// The trailing commas in the initializers are legal C#, so each array holds one element. A
        /// user appears once per login row whose state matches.
        /// </summary>
        public static DataSet operatoronline_select_bystate(string state)
        {
            string[] Patrn, Strng;
            string sql;
            Patrn = new string[]{
				"@state",
                
			};
            Strng = new string[]{
						state.ToString(),
   						
			};
            sql = @"select tb_userinfo.userid as '用户名',xm as '姓名',logintime as '登录时间',ip as 'IP' from tb_userinfo,tb_logininfo where tb_userinfo.userid=tb_logininfo.userid and state='@state' ";

            for (int i = 0; i < Strng.Length; i++)
            {
                sql = sql.Replace(Patrn[i], Strng[i].Replace("'", "''"));
            }
            DbObjectSql db = new DbObjectSql();

            return db.ExcuteDataSet(sql);
        }
            #endregion 登录操作语句。
	
        #region 消息语句

        /// <summary>
        /// Inserts one message row; all eleven values, including infoid, go in as quoted text.
        /// </summary>
        public static int message_add(string msgid,string title,string msgkind,string content,string fasongren,string fasongtime,string isappendent,string isfxsend,string mobyephone,string infoid,string tablename)
		{
			string[] Patrn,Strng;
			string sql;
			Patrn = new string[]{
				  "@msgid",
				  "@title",
				  "@msgkind",
				  "@content",
				  "@fasongren",
				  "@fasongtime",
				  "@isappendent",
				  "@isfxsend",
				  "@mobyephone",
				  "@infoid",
				  "@tablename"
			};
			Strng = new string[]{
					msgid.ToString(),
					title.ToString(),
					msgkind.ToString(),
					content.ToString(),
					fasongren.ToString(),
					fasongtime.ToString(),
					isappendent.ToString(),
					isfxsend.ToString(),
					mobyephone.ToString(),
					infoid.ToString(),
					tablename.ToString()
			};
			sql =@"insert into tb_message(msgid,title,msgkind,content,fasongren,fasongtime,isappendent,isfxsend,mobyephone,infoid,tablename) values('@msgid','@title','@msgkind','@content','@fasongren','@fasongtime','@isappendent','@isfxsend','@mobyephone','@infoid','@tablename')";

			for(int i=0;i<Strng.Length;i++)
			{
				sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
			}
			DbObjectSql db=new DbObjectSql();

			return db.ExcuteSuccess(sql);
		}   


        /// <summary>
        /// Deletes a message from three tables with the same quoted id, sending three separate
        /// statements in order.
        /// </summary>
        public static int message_delete(string msgid)
		{
			string[] Patrn,Strng;
			string sql0,sql1,sql2,sql;
			Patrn = new string[]{
				  "@msgid"
			};
			Strng = new string[]{
					msgid.ToString()
			};
			sql0 =@"delete from tb_message where msgid = '@msgid'";
            sql1 = @"delete from tb_messagejshlist where msgid = '@msgid'";
            sql2 = @"delete from tb_appendentlist where msgid = '@msgid'";

			for(int i=0;i<Strng.Length;i++)
			{
				sql0 = sql0.Replace(Patrn[i],Strng[i].Replace("'", "''"));
                sql1 = sql1.Replace(Patrn[i], Strng[i].Replace("'", "''"));
                sql2 = sql2.Replace(Patrn[i], Strng[i].Replace("'", "''"));

			}
			DbObjectSql db=new DbObjectSql();
            int Num = 0;
            // The return value is the sum of the three ExcuteSuccess results.
            Num += db.ExcuteSuccess(sql0);
            Num += db.ExcuteSuccess(sql1);
            Num += db.ExcuteSuccess(sql2);

			return Num;
		}   
       

        /// <summary>
        /// Returns the message row or rows for this id; the text is quoted and quote-doubled like
        /// the insert.
        /// </summary>
        public static SqlDataReader message_select_bymsgid(string msgid)
		{
			string[] Patrn,Strng;
			string sql;
			Patrn = new string[]{
				  "@msgid"
			};
			Strng = new string[]{
					msgid.ToString()
			};
            sql = @"select * from tb_message where msgid = '@msgid'";

			for(int i=0;i<Strng.Length;i++)
			{
				sql = sql.Replace(Patrn[i],Strng[i].Replace("'", "''"));
			}
			DbObjectSql db=new DbObjectSql();

			return db.ExcuteReader(sql);
		}

        /// <summary>
        /// 消息接收人
        /// </summary>

        public static int messagejshlist_add(string msgid, string jieshouren, string readflag)
        {
            // Adds one recipient row per call, so a message with several recipients needs one call
            // each.
            string[] Patrn, Strng;
            string sql;
            Patrn = new string[]{
				  "@msgid",
				  "@jieshouren",
				  "@readflag"
			};
            Strng = new string[]{
					msgid.ToString(),
					jieshouren.ToString(),
					readflag.ToString()
			};
            sql = @"insert into tb_messagejshlist(msgid,jieshouren,readflag) values('@msgid','@jieshouren','@readflag')";

            for (int i = 0; i < Strng.Length; i++)
            {
                sql = sql.Replace(Patrn[i], Strng[i].Replace("'", "''"));
            }
            DbObjectSql db = new DbObjectSql();

            return db.ExcuteSuccess(sql);
        }
        /// <summary>
        /// Sets the read flag for a single recipient of a single message; other recipients' flags
        /// are untouched.
        /// </summary>
        public static int message_read(string msgid, string jieshouren, string readflag)
        {
            string[] Patrn, Strng;
            string sql;
            Patrn = new string[]{
				   "@msgid",
                   "@jieshouren",
				   "@readflag"
			};
            Strng = new string[]{
					msgid.ToString(),
					jieshouren.ToString(),
					readflag.ToString()
			};
            sql = @"update tb_messagejshlist set readflag='@readflag' where msgid = '@msgid' and jieshouren = '@jieshouren'";

            for (int i = 0; i < Strng.Length; i++)
            {
                sql = sql.Replace(Patrn[i], Strng[i].Replace("'", "''"));
            }
            DbObjectSql db = new DbObjectSql();

            return db.ExcuteSuccess(sql);
        }
        /// <summary>
        /// Lists every recipient row of a message.
        /// </summary>
        public static SqlDataReader messagejshlist_select_bymsgid(string msgid)
        {
            string[] Patrn, Strng;
            string sql;
            Patrn = new string[]{
				  "@msgid"
			};
            Strng = new string[]{
					msgid.ToString()
			};
            sql = @"select * from tb_messagejshlist where msgid = '@msgid'";

            for (int i = 0; i < Strng.Length; i++)
            {
                sql = sql.Replace(Patrn[i], Strng[i].Replace("'", "''"));
            }
            DbObjectSql db = new DbObjectSql();

            return db.ExcuteReader(sql);
        }


        /// <summary>
        /// Records an attachment's name and path under a message id; the file content itself is not
        /// stored here.
        /// </summary>
        public static int appendentlist_add(string msgid, string appendentname, string appendentpath)
        {
            string[] Patrn, Strng;
            string sql;
            Patrn = new string[]{
				  "@msgid",
				  "@appendentname",
				  "@appendentpath"
			};
            Strng = new string[]{
					msgid.ToString(),
					appendentname.ToString(),
					appendentpath.ToString()
			};
            sql = @"insert into tb_appendentlist(msgid,appendentname,appendentpath) values('@msgid','@appendentname','@appendentpath')";

            for (int i = 0; i < Strng.Length; i++)
            {
                sql = sql.Replace(Patrn[i], Strng[i].Replace("'", "''"));
            }
            DbObjectSql db = new DbObjectSql();

            return db.ExcuteSuccess(sql);
        }

        /// <summary>
        /// Lists every attachment row of a message; message_delete removes these rows by the same
        /// id.
        /// </summary>
        public static SqlDataReader appendentlist_select_bymsgid(string msgid)
        {
            string[] Patrn, Strng;
            string sql;
            Patrn = new string[]{
				  "@msgid"
			};
            Strng = new string[]{
					msgid.ToString()
			};
            sql = @"select * from tb_appendentlist where msgid = '@msgid'";

            for (int i = 0; i < Strng.Length; i++)
            {
                sql = sql.Replace(Patrn[i], Strng[i].Replace("'", "''"));
            }
            DbObjectSql db = new DbObjectSql();

            return db.ExcuteReader(sql);
        }
        #endregion 消息语句


		#endregion

	
	}
}
