/*
 * Builds SQL text for lookup tables, operator accounts and customer records, then runs it through
 * DbObjectSql. Most methods follow one pattern. Two parallel arrays, vName and vValue, pair
 * placeholder tokens with argument text. A loop swaps each token in a SQL template for its value,
 * and a new DbObjectSql executes the result. Writes return the int from ExcuteSuccess,
 * single-table lookups return a SqlDataReader from ExcuteReader, and grid listings return a
 * DataSet from ExcuteDataSet. Every method is static and makes its own DbObjectSql, so no state
 * carries over between calls, and SearchData runs caller-supplied SQL as given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;
using System.Runtime.CompilerServices;

namespace  DataUsing
{
    
    public partial class  DbManageSql
    {
    #region 测试数据
    public static  int test(string test)
    {
      string[] vName = new string[1];
      vName[0]="@test";
      string[] vValue = new string[1];
      vValue[0]=test.ToString();
      string sql="insert into tb_test(strtest) values('@test')";
      // vName and vValue must have the same length and matching order, because the loop indexes
      // both by i; index 0 of each pairs the token '@test' with the argument text.
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    #endregion 测试数据
   
    #region 更新动态JS文件
    /// <summary>
    /// Returns every row of tb_update. The arrays are empty, so the replace loop runs zero times
    /// and the SQL goes out unchanged. The reader is handed straight back, so reading and closing
    /// it falls to the caller.
    /// </summary>
    public static SqlDataReader update_select_dr()
    {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select * from tb_update";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    #endregion 更新动态JS文件
   
    #region SQL查询数据集
    /// <summary>
    /// Hands strSQL straight to ExcuteDataSet without token replacement or quote doubling, so the
    /// caller must pass finished SQL text.
    /// </summary>
    public static DataSet SearchData(string strSQL)
    {
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(strSQL);
    }
    #endregion
   
   #region 客户类型
   /// <summary>
   /// Returns all tb_customerkind rows with every column; the empty arrays leave the SQL as
   /// written.
   /// </summary>
   public static SqlDataReader customerkind_select()
    {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select * from tb_customerkind";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Lists tb_customerkind with the highest id first. The aliases in the select become the
    /// DataSet column names, so any grid or code that reads these columns by name depends on them.
    /// </summary>
    public static DataSet customerkind_select_ds()
    {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select id as 编号,customerkind as 客户类型,customeridpre as 客户编号前缀 from tb_customerkind order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
    }
    public static  int customerKind_add(string customerkind, string customeridpre)
    {
      string[] vName = new string[2];
      vName[0]="@customerkind";
      vName[1]="@customeridpre";
      string[] vValue = new string[2];
      vValue[0]=customerkind.ToString();
      vValue[1]=customeridpre.ToString();
      string sql="insert into tb_customerkind(customerkind,customeridpre) values('@customerkind','@customeridpre')";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    public static  int customerKind_update(int id, string customerkind ,string customeridpre)
    {
      string[] vName = new string[3];
      vName[0]="@id";
      vName[1]="@customerkind";
      vName[2]="@customeridpre";
      string[] vValue = new string[3];
      vValue[0]=id.ToString();
      vValue[1]=customerkind.ToString();
      vValue[2]=customeridpre.ToString();
      string sql="update tb_customerkind set customerkind='@customerkind',customeridpre='@customeridpre' where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    /// <summary>
    /// Deletes by numeric id. Values are not quote-doubled here, because an int's text holds no
    /// quote.
    /// </summary>
    public static int customerkind_delete(int id)
    {
      string[] vName = new string[1];
      vName[0]="@id";
      string[] vValue = new string[1];
      vValue[0]=id.ToString();
      string sql="delete from tb_customerkind where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i], vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    /// <summary>
    /// Returns the tb_customerkind row or rows whose id equals the argument, with the number
    /// written unquoted into the where clause.
    /// </summary>
    public static  SqlDataReader customerkind_select_byid(int id)
    {
      string[] vName = new string[1];
      vName[0]="@id";
      string[] vValue = new string[1];
      vValue[0]=id.ToString();
      string sql="select * from tb_customerkind where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Looks up kind rows by exact name. Quote doubling lets a name such as A'B match the stored
    /// text A'B instead of ending the literal early.
    /// </summary>
    public static  SqlDataReader customerkind_select_bycustomerkind(string customerkind)
    {
      string[] vName = new string[1];
      vName[0]="@customerkind";
      string[] vValue = new string[1];
      vValue[0]=customerkind.ToString();
      string sql="select * from tb_customerkind where customerkind='@customerkind'";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
   #endregion 客户类型
   
   #region 支付方式
   /// <summary>
   /// Inserts one payment method into tb_paidway, quoting the value and doubling any quote inside
   /// it.
   /// </summary>
   public static  int paidway_add(string paidway)
   {
			string[] vName = new string[1];
      vName[0]="@paidway";
			string[] vValue = new string[1];
			vValue[0]=paidway.ToString();
      string sql="insert into tb_paidway(paidway) values('@paidway')";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Renames the payment method with this id. The id goes in unquoted as a number, and the name
   /// goes in quoted with its quotes doubled.
   /// </summary>
   public static  int paidway_update(int id, string paidway)
   {
			string[] vName = new string[2];
      vName[0]="@id";
      vName[1]="@paidway";
			string[] vValue = new string[2];
			vValue[0]=id.ToString();
			vValue[1]=paidway.ToString();
      string sql="update tb_paidway set paidway='@paidway' where id=@id";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Deletes a payment method by numeric id; the int text needs no quote doubling.
   /// </summary>
   public static int paidway_delete(int id)
   {
      string[] vName = new string[1];
      vName[0]="@id";
			string[] vValue = new string[1];
			vValue[0]=id.ToString();
      string sql="delete from tb_paidway where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i], vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Lists payment methods with the highest id first. The aliases in the select set the DataSet
   /// column names.
   /// </summary>
   public static  DataSet paidway_select()
   {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select id as 编号,paidway as 支付方式 from tb_paidway order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
   }
   /// <summary>
   /// Returns all tb_paidway rows as a reader. The trailing space in the SQL text does not change
   /// the query.
   /// </summary>
   public static  SqlDataReader paidway_select_dr()
   {
      string[] vName = new string[0];
      string[] vValue= new string[0];
      string sql = "select * from tb_paidway ";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
   #endregion 支付方式
   
   #region 借款用途
   /// <summary>
   /// Inserts one loan-purpose value into tb_yongtu, using the same quoting and quote doubling as
   /// the other single-column inserts.
   /// </summary>
   public static  int yongtu_add(string yongtu)
   {
			string[] vName = new string[1];
      vName[0]="@yongtu";
			string[] vValue = new string[1];
			vValue[0]=yongtu.ToString();
      string sql="insert into tb_yongtu(yongtu) values('@yongtu')";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Deletes from tb_yongtu by numeric id.
   /// </summary>
   public static int yongtu_delete(int id)
   {
      string[] vName = new string[1];
      vName[0]="@id";
			string[] vValue = new string[1];
			vValue[0]=id.ToString();
      string sql="delete from tb_yongtu where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i], vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Lists tb_yongtu with the highest id first under aliased column names.
   /// </summary>
   public static  DataSet yongtu_select()
   {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select id as 编号,yongtu as 借款用途 from tb_yongtu order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
   }
   /// <summary>
   /// Returns every tb_yongtu row as a reader, with the SQL left unchanged by the empty arrays.
   /// </summary>
   public static  SqlDataReader yongtu_select_dr()
   {
      string[] vName = new string[0];
      string[] vValue= new string[0];
      string sql = "select * from tb_yongtu ";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
   #endregion 借款用途

   #region 部门职务
   /// <summary>
   /// Inserts one department and duty pair as a single row. Both values are quoted, and each has
   /// its quotes doubled before it replaces its token.
   /// </summary>
   public static  int bumenduty_add(string bumen, string duty)
   {
			string[] vName = new string[2];
      vName[0]="@bumen";
      vName[1]="@duty";
			string[] vValue = new string[2];
			vValue[0]=bumen.ToString();
      vValue[1]=duty.ToString();
      string sql="insert into tb_bumenduty(bumen,duty) values('@bumen','@duty')";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Deletes a department and duty row by numeric id.
   /// </summary>
   public static int bumenduty_delete(int id)
   {
      string[] vName = new string[1];
      vName[0]="@id";
			string[] vValue = new string[1];
			vValue[0]=id.ToString();
      string sql="delete from tb_bumenduty where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i], vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Lists department and duty rows with the highest id first. The three aliases become the
   /// DataSet column names.
   /// </summary>
   public static  DataSet bumenduty_select()
   {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select id as 编号,bumen as 部门,duty as 职务 from tb_bumenduty order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
   }
    
   /// <summary>
   /// Returns every duty row for one department, matched by exact text.
   /// </summary>
   public static  SqlDataReader bumenduty_select_bybumen(string bumen)
   {
      string[] vName = new string[1];
      vName[0]="@bumen";
			string[] vValue = new string[1];
			vValue[0]=bumen.ToString();
      string sql="select * from tb_bumenduty where bumen='@bumen'";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
   /// <summary>
   /// Returns each department name once, however many duty rows share it, because of the distinct.
   /// </summary>
   public static SqlDataReader bumenduty_select_bumen()
   {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select distinct bumen from tb_bumenduty";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i], vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
   /// <summary>
   /// Returns rows that match both department and duty exactly. An empty reader means no stored row
   /// has that pair.
   /// </summary>
   public static SqlDataReader bumenduty_select_bybumenduty(string bumen,string duty)
   {
      string[] vName = new string[2];
      vName[0]="@bumen";
      vName[1]="@duty";
			string[] vValue = new string[2];
			vValue[0]=bumen.ToString();
      vValue[1]=duty.ToString();
      string sql="select * from tb_bumenduty where bumen='@bumen' and duty='@duty'";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
   #endregion 部门职务
  
   #region 客户类型
   /// <summary>
   /// Inserts one value into tb_cstype, quoted and with quotes doubled.
   /// </summary>
   public static  int cstype_add(string cstype)
   {
			string[] vName = new string[1];
      vName[0]="@cstype";
			string[] vValue = new string[1];
			vValue[0]=cstype.ToString();
      string sql="insert into tb_cstype(cstype) values('@cstype')";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Deletes from tb_cstype by numeric id.
   /// </summary>
   public static int cstype_delete(int id)
   {
      string[] vName = new string[1];
      vName[0]="@id";
			string[] vValue = new string[1];
			vValue[0]=id.ToString();
      string sql="delete from tb_cstype where id=@id";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i], vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Lists tb_cstype with the highest id first under an aliased column name.
   /// </summary>
   public static  DataSet cstype_select()
   {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select id as 编号,cstype as 客户类别 from tb_cstype order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
   }
   /// <summary>
   /// Returns every tb_cstype row as a reader.
   /// </summary>
   public static  SqlDataReader cstype_select_dr()
   {
      string[] vName = new string[0];
      string[] vValue= new string[0];
      string sql = "select * from tb_cstype ";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
   #endregion 客户类型

   #region 操作员档案
   /// <summary>
   /// Inserts an operator account with nine text fields in column order. Tokens and values line up
   /// index by index, so adding a column means adding a token and a value at the same index and
   /// growing both arrays. The pwd argument is stored as the text passed in.
   /// </summary>
   public static  int usersinfo_add(string userid,string pwd,string powers,string xm,string cardid,string address,string linktel,string mobytel,string email)
    {
			string[] vName = new string[9];
      vName[0]="@userid";
      vName[1]="@pwd";
      vName[2]="@powers";
      vName[3]="@xm";
      vName[4]="@cardid";
      vName[5]="@address";
      vName[6]="@linktel";
      vName[7]="@mobytel";
      vName[8]="@email";
			string[] vValue = new string[9];
			vValue[0]=userid.ToString();
			vValue[1]=pwd.ToString();
			vValue[2]=powers.ToString();
			vValue[3]=xm.ToString();
			vValue[4]=cardid.ToString();
			vValue[5]=address.ToString();
			vValue[6]=linktel.ToString();
			vValue[7]=mobytel.ToString();
			vValue[8]=email.ToString();
      // Each token here appears exactly once and inside quotes. A value that is null instead of
      // empty would already have thrown at its ToString call.
      string sql="insert into tb_userinfo(userid, pwd, powers, xm,cardid, address, linktel, mobytel, email) values('@userid', '@pwd', '@powers', '@xm','@cardid', '@address', '@linktel', '@mobytel', '@email')";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    /// <summary>
    /// Updates every profile field of an operator except pwd, locating the row by userid. userid
    /// appears only in the where clause, so it never changes here, and password changes go through
    /// usersinfo_pwdupdate.
    /// </summary>
    public static  int usersinfo_update(string userid,string powers,string xm,string cardid,string address,string linktel,string mobytel,string email)
    {
			string[] vName = new string[8];
      vName[0]="@userid";
      vName[1]="@powers";
      vName[2]="@xm";
      vName[3]="@cardid";
      vName[4]="@address";
      vName[5]="@linktel";
      vName[6]="@mobytel";
      vName[7]="@email";
			string[] vValue = new string[8];
			vValue[0]=userid.ToString();
			vValue[1]=powers.ToString();
			vValue[2]=xm.ToString();
			vValue[3]=cardid.ToString();
			vValue[4]=address.ToString();
			vValue[5]=linktel.ToString();
			vValue[6]=mobytel.ToString();
			vValue[7]=email.ToString();
      string sql="update tb_userinfo set powers='@powers',xm='@xm',cardid='@cardid',address='@address',linktel='@linktel',mobytel='@mobytel',email='@email' where userid='@userid'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    /// <summary>
    /// Sets only pwd for the row whose userid matches. If no row matches, the update affects
    /// nothing.
    /// </summary>
    public static  int usersinfo_pwdupdate(string userid, string pwd)
    {
			string[] vName = new string[2];
      vName[0]="@userid";
      vName[1]="@pwd";
			string[] vValue = new string[2];
			vValue[0]=userid.ToString();
			vValue[1]=pwd.ToString();
      string sql="update tb_userinfo set pwd='@pwd' where userid='@userid'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    /// <summary>
    /// Deletes an operator by userid. Because userid is text, it is quoted and its quotes are
    /// doubled, unlike the numeric-id deletes.
    /// </summary>
    public static  int usersinfo_delete(string userid)
    {
			string[] vName = new string[1];
      vName[0]="@userid";
			string[] vValue = new string[1];
			vValue[0]=userid.ToString();
      string sql="delete from tb_userinfo where userid='@userid'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
    }
    /// <summary>
    /// Lists all operators with the highest id first, under aliased column names for display.
    /// </summary>
    public static  DataSet usersinfo_select()
    {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select userid as 用户名,xm as 姓名,cardid as 身份证号,powers as 系统角色,linktel as 联系电话,mobytel as 手机,email as 电子信箱,address as 联系地址 from tb_userinfo order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
    }
   /// <summary>
   /// Lists only operators whose powers column equals the argument, under the same aliases as
   /// usersinfo_select except for the role column's alias.
   /// </summary>
   public static  DataSet usersinfo_selectbystepmenid(string stepmenid)
    {
			string[] vName = new string[1];
      vName[0]="@stepmenid";
			string[] vValue = new string[1];
			vValue[0]=stepmenid.ToString();
      string sql="select userid as 用户名,xm as 姓名,cardid as 身份证号,powers as 系统身份,linktel as 联系电话,mobytel as 手机,email as 电子信箱,address as 联系地址 from tb_userinfo where powers='@stepmenid' order by id desc";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
    }
    /// <summary>
    /// Skips the token arrays entirely and sends the fixed query as written.
    /// </summary>
    public static  SqlDataReader user_select()
    {
      string sql="select * from tb_userinfo";
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Returns operators whose role, in the powers column, matches a stepmenid in
    /// tb_userpowermodule with the given modulename. The join can yield one row per matching module
    /// row, and distinct collapses these to one row per operator.
    /// </summary>
    public static  SqlDataReader usersinfo_select_bypowermodule(string modulename)
    {
			string[] vName = new string[1];
      vName[0]="@modulename";
			string[] vValue = new string[1];
			vValue[0]=modulename.ToString();
			string sql="select distinct tb_userinfo.* from tb_userinfo,tb_userpowermodule where tb_userinfo.powers=tb_userpowermodule.stepmenid and modulename='@modulename'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Returns the operator with this userid joined to the tb_userpower row for their role. The
    /// left join keeps the operator row even when no tb_userpower row matches, and those columns
    /// then come back null. Because of select *, columns from both tables appear in the reader.
    /// </summary>
    public static  SqlDataReader usersinfo_select_byuserid(string userid)
    {
      string[] vName = new string[1];
      vName[0]="@userid";
			string[] vValue = new string[1];
			vValue[0]=userid.ToString();
      string sql="select * from tb_userinfo left join tb_userpower on tb_userinfo.powers=tb_userpower.stepmenid where userid='@userid'";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Matches userid and pwd together in one query. An empty reader means no row holds both
    /// values, and text comparison follows the database's collation.
    /// </summary>
    public static  SqlDataReader usersinfo_select_byuseridpwd(string userid,string pwd)
    {
			string[] vName = new string[2];
      vName[0]="@userid";
      vName[1]="@pwd";
			string[] vValue = new string[2];
			vValue[0]=userid.ToString();
			vValue[1]=pwd.ToString();
			string sql="select * from tb_userinfo where userid='@userid' and pwd='@pwd'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Matches userid and email together. An empty reader means that pair is not stored.
    /// </summary>
    public static  SqlDataReader usersinfo_select_byuseridemail(string userid,string email)
    {
			string[] vName = new string[2];
      vName[0]="@userid";
      vName[1]="@email";
			string[] vValue = new string[2];
			vValue[0]=userid.ToString();
			vValue[1]=email.ToString();
			string sql="select * from tb_userinfo where userid='@userid' and email='@email'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    /// <summary>
    /// Returns every operator whose xm equals the argument exactly. Several rows can come back if
    /// they share the value.
    /// </summary>
    public static  SqlDataReader usersinfo_select_byxm(string xm)
    {
			string[] vName = new string[1];
      vName[0]="@xm";
			string[] vValue = new string[1];
			vValue[0]=xm.ToString();
			string sql="select * from tb_userinfo where xm='@xm'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
    }
    #endregion 操作员档案
   
   #region 客户基本信息
   /// <summary>
   /// Inserts a customer record from 25 arguments, each mapped to one token. djmoney is the only
   /// non-string argument. Its token is unquoted in the template, so it lands as a numeric literal:
   /// 12.5 becomes djmoney 12.5 in the values list.
   /// </summary>
   public static  int CustomerInfo_add(string customerid, string customername, string kind, string sex, string cardname, string cardid, string linktel, string mobytel,
   string email, string address, string marrystate, string pname, string pcardid, string marryid, string mfzhjg, string mfzhdate, string homeid,
    string huzhuxm, string hfzhjg, string hfzhdate, string remark, string caozuoyuan, string lfdjid, double djmoney, string state)
   {
      #region 变量
      // Both arrays must hold 25 entries in the same order as the tokens. A shifted index would
      // put a value under the wrong column or leave a raw token in the SQL text.
      string[] vName = new string[25];
      string[] vValue = new string[25];
      vName[0]="@customerid";
      vName[1]="@customername";
      vName[2]="@kind";
      vName[3]="@sex";
      vName[4]="@cardname";
      vName[5]="@cardid";
      vName[6]="@linktel";
      vName[7]="@mobytel";
      vName[8]="@email";
      vName[9]="@address";
      vName[10]="@marrystate";
      vName[11]="@pname";
      vName[12]="@pcardid";
      vName[13]="@marryid";
      vName[14]="@mfzhjg";
      vName[15]="@mfzhdate";
      vName[16]="@homeid";
      vName[17]="@huzhuxm";
      vName[18]="@hfzhjg";
      vName[19]="@hfzhdate";
      vName[20]="@remark";
      vName[21]="@caozuoyuan";
     vName[22]="@lfdjid";
     vName[23]="@djmoney";
     vName[24] = "@state";
			vValue[0]=customerid.ToString();
			vValue[1]=customername.ToString();
			vValue[2]=kind.ToString();
			vValue[3]=sex.ToString();
			vValue[4]=cardname.ToString();
			vValue[5]=cardid.ToString();
			vValue[6]=linktel.ToString();
			vValue[7]=mobytel.ToString();
			vValue[8]=email.ToString();
			vValue[9]=address.ToString();
			vValue[10]=marrystate.ToString();
			vValue[11]=pname.ToString();
			vValue[12]=pcardid.ToString();
			vValue[13]=marryid.ToString();
			vValue[14]=mfzhjg.ToString();
			vValue[15]=mfzhdate.ToString();
			vValue[16]=homeid.ToString();
			vValue[17]=huzhuxm.ToString();
			vValue[18]=hfzhjg.ToString();
			vValue[19]=hfzhdate.ToString();
			vValue[20]=remark.ToString();
			vValue[21]=caozuoyuan.ToString();
			vValue[22]=lfdjid.ToString();
			// double.ToString formats with the current thread culture. Quote doubling leaves the
			// result unchanged, since it contains no quote.
			vValue[23]=djmoney.ToString();
            vValue[24] = state.ToString();
			#endregion 变量
      // Tokens that share a stem stay apart because the character before the stem differs.
      // Replacing '@cardid' does not touch '@pcardid', and the same holds for '@mfzhjg' with
      // '@hfzhjg' and '@marryid' with '@marrystate'.
      string sql="insert into tb_customerinfo(customerid,customername,kind,sex,cardname,cardid,linktel,mobytel,email,address,marrystate,pname,pcardid,marryid,mfzhjg,mfzhdate,homeid,huzhuxm,hfzhjg,hfzhdate,remark,caozuoyuan,lfdjid,djmoney,state) values('@customerid','@customername','@kind','@sex','@cardname','@cardid','@linktel','@mobytel','@email','@address','@marrystate','@pname','@pcardid','@marryid','@mfzhjg','@mfzhdate','@homeid','@huzhuxm','@hfzhjg','@hfzhdate','@remark','@caozuoyuan','@lfdjid',@djmoney,'@state')";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Rewrites every column of a customer row except customerid, which is used only in the where
   /// clause to find the row. The arrays mirror CustomerInfo_add index for index, and djmoney again
   /// goes in unquoted as a number.
   /// </summary>
   public static  int CustomerInfo_update(string customerid, string customername, string kind, string sex, string cardname, string cardid, string linktel, string mobytel,
   string email, string address, string marrystate, string pname, string pcardid, string marryid, string mfzhjg, string mfzhdate, string homeid,
    string huzhuxm, string hfzhjg, string hfzhdate, string remark, string caozuoyuan, string lfdjid, double djmoney,string state)
   {
      string[] vName = new string[25];
			vName[0]="@customerid";
			vName[1]="@customername";
			vName[2]="@kind";
			vName[3]="@sex";
			vName[4]="@cardname";
			vName[5]="@cardid";
			vName[6]="@linktel";
			vName[7]="@mobytel";
			vName[8]="@email";
			vName[9]="@address";
			vName[10]="@marrystate";
			vName[11]="@pname";
			vName[12]="@pcardid";
			vName[13]="@marryid";
			vName[14]="@mfzhjg";
			vName[15]="@mfzhdate";
			vName[16]="@homeid";
			vName[17]="@huzhuxm";
			vName[18]="@hfzhjg";
			vName[19]="@hfzhdate";
			vName[20]="@remark";
			vName[21]="@caozuoyuan";
            vName[22] = "@lfdjid";
            vName[23] = "@djmoney";
            vName[24] = "@state";
			string[] vValue = new string[25];
			vValue[0]=customerid.ToString();
			vValue[1]=customername.ToString();
			vValue[2]=kind.ToString();
			vValue[3]=sex.ToString();
			vValue[4]=cardname.ToString();
			vValue[5]=cardid.ToString();
			vValue[6]=linktel.ToString();
			vValue[7]=mobytel.ToString();
			vValue[8]=email.ToString();
			vValue[9]=address.ToString();
			vValue[10]=marrystate.ToString();
			vValue[11]=pname.ToString();
			vValue[12]=pcardid.ToString();
			vValue[13]=marryid.ToString();
			vValue[14]=mfzhjg.ToString();
			vValue[15]=mfzhdate.ToString();
			vValue[16]=homeid.ToString();
			vValue[17]=huzhuxm.ToString();
			vValue[18]=hfzhjg.ToString();
			vValue[19]=hfzhdate.ToString();
			vValue[20]=remark.ToString();
			vValue[21]=caozuoyuan.ToString();
			vValue[22]=lfdjid.ToString();
			vValue[23]=djmoney.ToString();
            vValue[24] = state.ToString();
      // Each token appears once in this template. '@customerid' is replaced first, which fills
      // only the where clause, since no other token contains that text.
      string sql="update tb_customerinfo set customername='@customername',kind='@kind',sex='@sex',cardname='@cardname',cardid='@cardid',linktel='@linktel',mobytel='@mobytel',email='@email',address='@address',marrystate='@marrystate',pname='@pname',pcardid='@pcardid',marryid='@marryid',mfzhjg='@mfzhjg',mfzhdate='@mfzhdate',homeid='@homeid',huzhuxm='@huzhuxm',hfzhjg='@hfzhjg',hfzhdate='@hfzhdate',remark='@remark',caozuoyuan='@caozuoyuan',lfdjid='@lfdjid',djmoney=@djmoney,state='@state' where customerid='@customerid'";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Deletes a customer by customerid. The id is text here, so it is quoted and its quotes are
   /// doubled.
   /// </summary>
   public static  int CustomerInfo_delete(string customerid)
   {
      string[] vName = new string[1];
			vName[0]="@customerid";
			string[] vValue = new string[1];
			vValue[0]=customerid.ToString();
      string sql="delete from tb_customerinfo where customerid='@customerid'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteSuccess(sql);
   }
   /// <summary>
   /// Returns the full tb_customerinfo row or rows for one customerid.
   /// </summary>
   public static  SqlDataReader CustomerInfo_select_byCustomerId(string customerid)
   {
      string[] vName = new string[1];
			vName[0]="@customerid";
			string[] vValue = new string[1];
			vValue[0]=customerid.ToString();
      string sql="select * from tb_customerinfo where customerid='@customerid'";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteReader(sql);
   }
    /// <summary>
    /// Lists customers with the highest id first under display aliases. The alias with brackets is
    /// written as a quoted string so it can hold those characters. The list also reads the xingzhi
    /// column, which the add and update methods here do not set.
    /// </summary>
    public static  DataSet CustomerInfo_select()
    {
      string[] vName = new string[0];
      string[] vValue = new string[0];
      string sql = "select customerid as 客户编号,customername as 客户名称,kind as 客户类型,xingzhi as 客户性质,lfdjid as 最近来访登记编号,djmoney as '最近来访登记资金【万元】',sex as 性别,cardname as 证件名称,cardid as 证件号码,linktel as 电话,mobytel as 手机,email,address as 住址,marrystate as 婚姻状况,pname as 配偶姓名,pcardid as 身份证号,marryid as 结婚证号,homeid as 户口本号,huzhuxm as 户主姓名,remark as 备注,caozuoyuan as 操作员 from tb_customerinfo order by id desc";
      for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i]);
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
    }
    /// <summary>
    /// Same column list and order as CustomerInfo_select, limited to rows whose kind equals the
    /// argument exactly.
    /// </summary>
    public static  DataSet CustomerInfo_select_bykind(string kind)
    {
			string[] vName = new string[1];
			vName[0]="@kind";
			string[] vValue = new string[1];
			vValue[0]=kind.ToString();
      string sql = "select customerid as 客户编号,customername as 客户名称,kind as 客户类型,xingzhi as 客户性质,lfdjid as 最近来访登记编号,djmoney as '最近来访登记资金【万元】',sex as 性别,cardname as 证件名称,cardid as 证件号码,linktel as 电话,mobytel as 手机,email,address as 住址,marrystate as 婚姻状况,pname as 配偶姓名,pcardid as 身份证号,marryid as 结婚证号,homeid as 户口本号,huzhuxm as 户主姓名,remark as 备注,caozuoyuan as 操作员 from tb_customerinfo where kind='@kind' order by id desc";
			for (int i = 0; i < vValue.Length; i++)
            sql = sql.Replace(vName[i],vValue[i].Replace("'", "''"));
      DbObjectSql dbObject = new DbObjectSql();
      return dbObject.ExcuteDataSet(sql);
    }
   /// <summary>
   /// Queries the view view_customer instead of the table. It filters on a column named by a
   /// Chinese label, so the text must match that view column's name exactly. The name value is
   /// quoted and has its quotes doubled like the other text lookups.
   /// </summary>
   public static SqlDataReader CustomerInfo_select_byName(string csname)
    {
       string[] vName = new string[1];
       vName[0] = "@csname";

       string[] vValue = new string[1];
       vValue[0] = csname.ToString();

       string sql = "select * from view_customer where 客户名称='@csname'";

       for (int i = 0; i < vValue.Length; i++)
           sql = sql.Replace(vName[i], vValue[i].Replace("'", "''"));
       DbObjectSql dbObject = new DbObjectSql();
       return dbObject.ExcuteReader(sql);
    }
   #endregion 客户基本信息
    }
}
