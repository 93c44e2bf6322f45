/*
 * Static data-access helpers that turn fixed SQL templates into complete statements by text
 * substitution, then run them through a new DataAccess.DbObjectSql created in each call, so the
 * methods share no state. Each method pairs a placeholder array with a value array and replaces
 * each placeholder, in array order, with its value. String values sit inside single quotes in the
 * template and pass through EscapeSqlValue, int ids are inserted bare, and id text is rebuilt by
 * FormatId or FormatIdList. Writes return the int from ExcuteSuccess or IndertData, lists come
 * back as a DataSet with display aliases, and lookups come back as a SqlDataReader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace DataUsing
{
	public partial class DbManageSql
	{
		/// <summary>
		/// Every argument is a double written unquoted into the SQL as its ToString text. There is
		/// no WHERE clause, so every row of tb_ltiqianweiyue gets the same nine values.
		/// </summary>
		public static int ltiqianweiyue_update(double five,double ten,double twenty,double fifyty,double hun,double fivehun,double tenhun,double twentyhun,double morettyhun)
		{
			// Replace works on plain text, so a token that is a prefix of another token would also
			// hit it: "@five" would match inside "@fivehun", "@ten" inside "@tenhun" and "@twenty"
			// inside "@twentyhun". The extra 2 in those three tokens keeps them apart. The column
			// names to the left of each = have no @, so they are untouched.
			string[] para1={"@five","@ten","@twenty","@fifyty","@hun","@2fivehun","@2tenhun","@2twentyhun","@morettyhun"};
			// Entry i here must belong to entry i of para1. The loop pairs the two arrays by index
			// and reads para1 up to para2.Length, so a shorter para1 throws
			// IndexOutOfRangeException.
			string[] para2={five.ToString(),ten.ToString(),twenty.ToString(),fifyty.ToString(),hun.ToString(),fivehun.ToString(),tenhun.ToString(),twentyhun.ToString(),morettyhun.ToString()};
			string Sql="update tb_ltiqianweiyue set five=@five,ten=@ten,twenty=@twenty,fifyty=@fifyty,hun=@hun,fivehun=@2fivehun,tenhun=@2tenhun,twentyhun=@2twentyhun,morettyhun=@morettyhun";
			// Each Replace swaps every occurrence of its token in one call. These values are
			// numbers, so this loop does not call EscapeSqlValue.
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Returns a reader over at most one row. With no ORDER BY, the server picks the row, and
		/// after ltiqianweiyue_update all rows hold the same values.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ltiqianweiyue_select_dr()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select top 1 * from tb_ltiqianweiyue ";
			// The arrays are empty, so this loop runs zero times and Sql is sent as written.
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// jfpercent is written bare as a number and xmname inside quotes. Only rows whose xmname
		/// matches exactly are changed, and with no match zero rows are updated.
		/// </summary>
		public static int jiaofeiset_update(string xmname,double jfpercent)
		{
			string[] para1={"@xmname","@jfpercent"};
			// Calling ToString() on a null string throws NullReferenceException, so a null
			// argument fails here before any SQL is built. The same holds in every method that
			// calls ToString() on a string argument.
			string[] para2={xmname.ToString(),jfpercent.ToString()};
			string Sql="update tb_jiaofeiset set jfpercent=@jfpercent where xmname='@xmname'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Reader over every tb_jiaofeiset row whose xmname equals the argument. The caller reads
		/// and disposes it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader jiaofeiset_select_dr(string xmname)
		{
			string[] para1={"@xmname"};
			string[] para2={xmname.ToString()};
			string Sql="select * from tb_jiaofeiset where xmname='@xmname'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// num is an int and is the only value left unquoted in the VALUES list. The four strings
		/// are quoted and escaped.
		/// </summary>
		public static int ziliaoset_add(string cskind,string csxingzhi,string ziliaoname,int num,string remark)
		{
			string[] para1={"@cskind","@csxingzhi","@ziliaoname","@num","@remark"};
			string[] para2={cskind.ToString(),csxingzhi.ToString(),ziliaoname.ToString(),num.ToString(),remark.ToString()};
			string Sql="insert into tb_ziliaoset(cskind,csxingzhi,ziliaoname,num,remark) values('@cskind', '@csxingzhi', '@ziliaoname', @num, '@remark')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// id comes from an int, so its text holds only digits and an optional minus sign and goes
		/// in without quotes or escaping. An id that matches no row deletes nothing.
		/// </summary>
		public static int ziliaoset_delete(int id)
		{
			string[] para1={"@id"};
			string[] para2={id.ToString()};
			string Sql="delete from tb_ziliaoset where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Lists all rows with the newest id first and the columns renamed to the aliases in the
		/// SELECT. A consumer of this DataSet must use those alias names, not cskind or num.
		/// </summary>
		public static System.Data.DataSet ziliaoset_select()
		{
			string[] para1={};
			string[] para2={};

			string Sql="select id as 编号,cskind as 客户类型,csxingzhi as 客户性质,ziliaoname as 材料名称,num as 份数,remark as 备注 from tb_ziliaoset order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// Same columns and order as ziliaoset_select, filtered to a single csxingzhi value that is
		/// compared as a quoted, escaped literal.
		/// </summary>
		public static System.Data.DataSet ziliaoset_select_byxingzhi(string csxingzhi)
		{
			string[] para1={"@csxingzhi"};
			string[] para2={csxingzhi.ToString()};

			string Sql="select id as 编号,cskind as 客户类型,csxingzhi as 客户性质,ziliaoname as 材料名称,num as 份数,remark as 备注 from tb_ziliaoset where csxingzhi='@csxingzhi' order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// Filters on cskind and csxingzhi together. Each token appears once, inside its own
		/// quotes.
		/// </summary>
		public static System.Data.DataSet ziliaoset_select_bycskindxingzhi(string cskind,string csxingzhi)
		{
			string[] para1={"@cskind","@csxingzhi"};
			string[] para2={cskind.ToString(),csxingzhi.ToString()};

			string Sql="select id as 编号,cskind as 客户类型,csxingzhi as 客户性质,ziliaoname as 材料名称,num as 份数,remark as 备注 from tb_ziliaoset where cskind='@cskind' and csxingzhi='@csxingzhi' order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// Reader form of the same filter. It returns the raw columns under their table names
		/// instead of the display aliases.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ziliaoset_select_bycskindxingzhi_dr(string cskind,string csxingzhi)
		{
			string[] para1={"@cskind","@csxingzhi"};
			string[] para2={cskind.ToString(),csxingzhi.ToString()};
			string Sql="select * from tb_ziliaoset where cskind='@cskind' and csxingzhi='@csxingzhi'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Adds ziliaoname to the match, so only rows equal on all three text fields are returned.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ziliaoset_select_bycskindxingzhiname_dr(string cskind,string csxingzhi,string ziliaoname)
		{
			string[] para1={"@cskind","@csxingzhi","@ziliaoname"};
			string[] para2={cskind.ToString(),csxingzhi.ToString(),ziliaoname.ToString()};
			string Sql="select * from tb_ziliaoset where cskind='@cskind' and csxingzhi='@csxingzhi' and ziliaoname='@ziliaoname'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Inserts one row holding only mudi, quoted and escaped.
		/// </summary>
		public static int dchmudi_add(string mudi)
		{
			string[] para1={"@mudi"};
			string[] para2={mudi.ToString()};
			string Sql="insert into tb_dchmudi(mudi) values('@mudi')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static int dchmudi_delete(int id)
		{
			string[] para1={"@id"};
			string[] para2={id.ToString()};
			string Sql="delete from tb_dchmudi where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Newest id first, with both columns aliased for display.
		/// </summary>
		public static System.Data.DataSet dchmudi_select()
		{
			string[] para1={};
			string[] para2={};

			string Sql="select id as 编号,mudi as 调查目的 from tb_dchmudi order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		public static System.Data.SqlClient.SqlDataReader dchmudi_select_dr()
		{
			string[] para1={};
			string[] para2={};
			// Returns every row with the raw column names and no ordering.
			string Sql="select * from tb_dchmudi";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// All three values are quoted strings, each escaped before it is inserted.
		/// </summary>
		public static int userpower_add(string stepmenid,string bumen,string duty)
		{
			string[] para1={"@stepmenid","@bumen","@duty"};
			string[] para2={stepmenid.ToString(),bumen.ToString(),duty.ToString()};
			string Sql="insert into tb_userpower(stepmenid,bumen,duty) values('@stepmenid','@bumen','@duty')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static int userpower_delete(int id)
		{
			string[] para1={"@id"};
			string[] para2={id.ToString()};
			// Deletes by the numeric id. Any other row with the same stepmenid stays.
			string Sql="delete from tb_userpower where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static System.Data.DataSet userpower_select()
		{
			string[] para1={};
			string[] para2={};

			string Sql="select id as 编号,stepmenid as 系统角色,bumen as 对应部门,duty as 对应职务 from tb_userpower order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		public static System.Data.SqlClient.SqlDataReader userpower_select_dr()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select * from tb_userpower";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Filters on stepmenid and returns every matching row.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader userpower_select_byname(string stepmenid)
		{
			string[] para1={"@stepmenid"};
			string[] para2={stepmenid.ToString()};
			string Sql="select * from tb_userpower where stepmenid='@stepmenid'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Unlike the other inserts, this one runs through IndertData, so its int result comes from
		/// that method rather than ExcuteSuccess.
		/// </summary>
		public static int htmoban_add(string kind,string htname,string htfilepath,string remark)
		{
			string[] para1={"@kind","@htname","@htfilepath", "@remark"};
			string[] para2={kind.ToString(),htname.ToString(),htfilepath.ToString(),remark.ToString()};
			string Sql="insert into tb_htmoban(kind,htname,htfilepath, remark) values('@kind','@htname','@htfilepath', '@remark')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.IndertData(Sql);
		}
		public static int htmoban_delete(int id)
		{
			string[] para1={"@id"};
			string[] para2={id.ToString()};
			string Sql="delete from tb_htmoban where id = @id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static int htmoban_update(int id,string kind,string htname,string htfilepath,string remark)
		{
			string[] para1={"@id","@kind","@htname","@htfilepath","@remark"};
			string[] para2={id.ToString(),kind.ToString(),htname.ToString(),htfilepath.ToString(),remark.ToString()};
			string Sql="update tb_htmoban set kind='@kind',htname='@htname', htfilepath='@htfilepath', remark='@remark' where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// The list leaves out htfilepath, so a caller that needs the file path reads it through
		/// one of the reader lookups.
		/// </summary>
		public static System.Data.DataSet htmoban_select()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select id as 编号,kind as 类别, htname as 合同名称,remark as 备注 from tb_htmoban order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// kind is not passed through ToString here. A null kind reaches EscapeSqlValue, which
		/// returns null, and string.Replace with a null replacement removes the token, so the query
		/// runs with kind = '' instead of throwing.
		/// </summary>
		public static System.Data.DataSet htmoban_select_borrow(string kind)
		{

			string[] para1={"@kind"};
			string[] para2={kind};

			string Sql="select id as 编号,htname as 合同名称 from tb_htmoban  where kind = '@kind' order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();

			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// id holds a comma-separated list of ids to leave out. An empty string adds no filter at
		/// all.
		/// </summary>
		public static System.Data.DataSet htmoban_select_borrow(string kind,string id)
		{

			string[] para1={"@kind"};
			string[] para2={kind};
			// null is not equal to "", so a null id goes on to FormatIdList and throws there.
			if(id!="")
			{
				// FormatIdList rebuilds the list from parsed integers, so only digits, minus signs
				// and commas reach this clause. For example, "3, '7'" becomes " and id not
				// in(3,7)".
				id=" and id not in("+FormatIdList(id)+")";
			}
			// The exclusion clause is joined in before the loop runs. It contains no @ token, so
			// the Replace calls only affect '@kind'.
			string Sql="select id as 编号,htname as 合同名称 from tb_htmoban  where kind = '@kind' "+id+" order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();

			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// Builds the same query as the one-argument htmoban_select_borrow, including the null-kind
		/// behaviour.
		/// </summary>
		public static System.Data.DataSet htmoban_select_lend(string kind)
		{

			string[] para1={"@kind"};
			string[] para2={kind};

			string Sql="select id as 编号,htname as 合同名称 from tb_htmoban  where kind = '@kind' order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// Same as the two-argument htmoban_select_borrow, including its rules for an empty or null
		/// id.
		/// </summary>
		public static System.Data.DataSet htmoban_select_lend(string kind,string id)
		{

			string[] para1={"@kind"};
			string[] para2={kind};
			if(id!="")
			{
				id=" and id not in("+FormatIdList(id)+")";
			}
			string Sql="select id as 编号,htname as 合同名称 from tb_htmoban  where kind = '@kind' "+id+" order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		public static System.Data.SqlClient.SqlDataReader htmoban_select_dr()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select * from tb_htmoban";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		public static System.Data.SqlClient.SqlDataReader htmobanmark_select_dr()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select * from tb_htmobanmark";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Returns the tb_htmobanmark rows whose tb column equals the quoted, escaped argument.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader htmobanmark_select_dr_bytb(string tb)
		{
			string[] para1={"@tb"};
			string[] para2={tb.ToString()};
			string Sql="select * from tb_htmobanmark where tb='@tb'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}

		public static int htmobanupdate_add(string updateuserid)
		{
			string[] para1={"@updateuserid"};
			string[] para2={updateuserid.ToString()};
			// Inserts a row holding only updateuserid.
			string Sql="insert into tb_htmobanupdate(updateuserid) values('@updateuserid')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// There is no WHERE clause, so every row in tb_htmobanupdate is removed.
		/// </summary>
		public static int htmobanupdate_delete()
		{
			string[] para1={};
			string[] para2={};
			string Sql="delete from tb_htmobanupdate";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Reader over the rows for one updateuserid. An empty reader means no row was recorded for
		/// that value.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader htmobanupdate_select_dr(string updateuserid)
		{
			string[] para1={"@updateuserid"};
			string[] para2={updateuserid.ToString()};
			string Sql="select * from tb_htmobanupdate where updateuserid='@updateuserid'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// The id arrives as text, so FormatId parses it instead of escaping it: "'12'" becomes 12.
		/// A non-numeric or empty value throws before any query is sent.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader htmoban_select_dr(string id)
		{
			string[] para1={"@id"};
			string[] para2={FormatId(id)};
			string Sql="select * from tb_htmoban where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Exact match on htname. Every row with that name is returned.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader htmoban_select_dr_byname(string htname)
		{
			string[] para1={"@htname"};
			string[] para2={htname.ToString()};
			string Sql="select * from tb_htmoban where htname='@htname'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		public static int userpowermodule_add(string stepmenid,string modulename)
		{
			string[] para1={"@stepmenid","@modulename"};
			string[] para2={stepmenid.ToString(),modulename.ToString()};
			string Sql="insert into tb_userpowermodule(stepmenid,modulename) values('@stepmenid','@modulename')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Deletes by stepmenid text, not by id, so every row with that stepmenid is removed in one
		/// statement.
		/// </summary>
		public static int userpowermodule_delete(string stepmenid)
		{
			string[] para1={"@stepmenid"};
			string[] para2={stepmenid.ToString()};
			string Sql="delete from tb_userpowermodule where stepmenid = '@stepmenid'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static int userpowermodule_update(int id,string stepmenid,string modulename)
		{
			string[] para1={"@id","@stepmenid","@modulename"};
			string[] para2={id.ToString(),stepmenid.ToString(),modulename.ToString()};
			string Sql="update tb_userpowermodule set stepmenid='@stepmenid',modulename='@modulename' where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Sets one modulename on every row with the given stepmenid, whether that is none, one or
		/// many rows.
		/// </summary>
		public static int userpowermodule_updatebypowers(string stepmenid,string modulename)
		{
			string[] para1={"@stepmenid","@modulename"};
			string[] para2={stepmenid.ToString(),modulename.ToString()};
			string Sql="update tb_userpowermodule set modulename='@modulename' where stepmenid='@stepmenid'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static System.Data.DataSet userpowermodule_select()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select id as 编号,stepmenid as 角色名称, modulename as 模块名 from tb_userpowermodule order by id desc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		public static System.Data.SqlClient.SqlDataReader userpowermodule_select_dr()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select * from tb_userpowermodule";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// Reader over all module rows for one stepmenid.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader userpowermodule_select_bypowers(string stepmenid)
		{
			string[] para1={"@stepmenid"};
			string[] para2={stepmenid.ToString()};
			string Sql="select * from tb_userpowermodule where stepmenid='@stepmenid'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// stepxh is an int and goes in unquoted. workflowname and stepmenid are quoted and
		/// escaped.
		/// </summary>
		public static int workflow_add(string workflowname,int stepxh,string stepmenid)
		{
			string[] para1={"@workflowname","@stepxh","@stepmenid"};
			string[] para2={workflowname.ToString(),stepxh.ToString(),stepmenid.ToString()};
			string Sql="insert into wf_workflow(workflowname,stepxh,stepmenid) values('@workflowname',@stepxh,'@stepmenid')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Matches on all three fields at once, with stepxh compared as a bare number.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader workflow_select_by(string workflowname,int stepxh,string stepmenid)
		{
			string[] para1={"@workflowname","@stepxh","@stepmenid"};
			string[] para2={workflowname.ToString(),stepxh.ToString(),stepmenid.ToString()};
			string Sql="select * from wf_workflow where workflowname='@workflowname' and  stepxh=@stepxh and  stepmenid='@stepmenid'";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		public static int workflow_delete(int id)
		{
			string[] para1={"@id"};
			string[] para2={id.ToString()};
			string Sql="delete from wf_workflow where id = @id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static int workflow_update(int id,string workflowname,int stepxh,string stepmenid)
		{
			string[] para1={"@id","@workflowname","@stepxh","@stepmenid"};
			string[] para2={id.ToString(),workflowname.ToString(),stepxh.ToString(),stepmenid.ToString()};
			// Only the row with this id changes. stepxh stays unquoted while the two names are
			// quoted.
			string Sql="update wf_workflow set workflowname='@workflowname',stepxh=@stepxh, stepmenid='@stepmenid' where id=@id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}


		public static System.Data.DataSet workflow_select()
		{
			string[] para1={};
			string[] para2={};

			// Sorted by workflowname and then stepxh, so each flow's steps appear together in
			// ascending step order.
			string Sql="select id as 编号,workflowname as 审批流程名称, stepxh as 审批顺序, stepmenid as 系统角色名称 from wf_workflow order by workflowname,stepxh asc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		/// <summary>
		/// Returns one flow's steps in ascending stepxh order, with the same aliases as
		/// workflow_select.
		/// </summary>
		public static System.Data.DataSet workflow_select_byworkflowname(string workflowname)
		{
			string[] para1={"@workflowname"};
			string[] para2={workflowname.ToString()};

			string Sql="select id as 编号,workflowname as 审批流程名称, stepxh as 审批顺序, stepmenid as 系统角色名称 from wf_workflow where workflowname='@workflowname' order by stepxh asc";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteDataSet(Sql);
		}
		public static System.Data.SqlClient.SqlDataReader workflow_select_dr()
		{
			string[] para1={};
			string[] para2={};
			string Sql="select * from wf_workflow";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteReader(Sql);
		}
		/// <summary>
		/// All seven values, applytime included, are written as quoted strings. applytime therefore
		/// goes in as text, not as a typed date, so its format is whatever the caller passes.
		/// </summary>
		public static int xm_add(string xmid,string workflowname,string applyerxm,string applytime,string xmstate,string infoid,string tablename)
		{
			string[] para1={"@xmid","@workflowname","@applyerxm","@applytime","@xmstate","@infoid","@tablename"};
			string[] para2={xmid.ToString(),workflowname.ToString(),applyerxm.ToString(),applytime.ToString(),xmstate.ToString(),infoid.ToString(),tablename.ToString()};
			string Sql="insert into wf_xm(xmid,workflowname,applyerxm,applytime,xmstate,infoid,tablename) values('@xmid','@workflowname','@applyerxm','@applytime','@xmstate','@infoid','@tablename')";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],EscapeSqlValue(para2[i]));
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		public static int xm_delete(int id)
		{
			string[] para1={"@id"};
			string[] para2={id.ToString()};
			// Deletes the single wf_xm row with this numeric id.
			string Sql="delete from wf_xm where id = @id";
			for(int i=0;i<para2.Length;i++)
				Sql=Sql.Replace(para1[i],para2[i]);
			DataAccess.DbObjectSql dal=new DataAccess.DbObjectSql();
			return dal.ExcuteSuccess(Sql);
		}
		/// <summary>
		/// Doubling each single quote is how a quote is written inside a SQL Server string literal,
		/// so a quote in the value is read as part of the text: it's becomes it''s. This only
		/// applies to values placed between quotes in a template. A null value is returned as null.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value==null?null:value.Replace("'","''");
		}
		/// <summary>
		/// Trims outer whitespace, then surrounding single quotes, then the whitespace inside them,
		/// so " ' 12 ' " gives "12". NumberStyles.Integer accepts a leading sign and rejects
		/// decimals. An empty or non-numeric value throws FormatException, and a value outside the
		/// long range throws OverflowException. The result uses the invariant culture and has no
		/// leading zeros, so "007" comes back as "7".
		/// </summary>
		private static string FormatId(string value)
		{
			long number=long.Parse(value.Trim().Trim('\'').Trim(),System.Globalization.NumberStyles.Integer,System.Globalization.CultureInfo.InvariantCulture);
			return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Splits on commas only, and every part must parse. "1,,2" or a trailing comma leaves an
		/// empty part and throws, so the whole list fails instead of skipping bad entries. "4, '9'"
		/// becomes "4,9".
		/// </summary>
		private static string FormatIdList(string ids)
		{
			string[] parts=ids.Split(',');
			for(int i=0;i<parts.Length;i++)
				parts[i]=FormatId(parts[i]);
			return string.Join(",",parts);
		}
	}
}
