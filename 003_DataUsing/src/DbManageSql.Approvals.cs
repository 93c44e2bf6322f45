/*
 * Static helpers that build T-SQL text by swapping fixed "@name" placeholders in a literal
 * statement, then pass it to a new DbObjectSql for execution. The placeholders are plain text
 * replaced by string substitution, not SQL parameters. Writes and deletes return the int from
 * ExcuteSuccess; grid-style reads return a DataSet from ExcuteDataSet; the "_dr" reads return a
 * SqlDataReader from ExcuteReader. The clear_ methods wipe whole tables, or all but an
 * administrator row, and add up the ExcuteSuccess results of their statements. Every string
 * argument is turned into text with ToString(), so a null argument throws NullReferenceException
 * before any SQL runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccess;

namespace DataUsing
{
	/// <summary>
	///原始SQL语句执行类
	/// </summary>
	public partial class DbManageSql
	{
		/// <summary>
		/// Rewrites every column of the wf_xm row whose id matches. The id goes into the SQL
		/// unquoted as a number; every other value goes between single quotes.
		/// </summary>
		public static int xm_update(int id, string xmid, string workflowname, string applyerxm,string applytime,string xmstate,string infoid,string tablename)
		{
			// strFind and strReplace are paired by index, so both arrays must keep the same length
			// and order. Replacement runs in this order, so no placeholder may be a prefix of one
			// replaced after it. For example, "@id" does not match inside "@infoid", because the
			// character after "@" differs.
			string[] strFind = {"@id","@xmid","@workflowname","@applyerxm","@applytime","@xmstate","@infoid","@tablename"};
			string[] strReplace = {id.ToString(),xmid.ToString(),workflowname.ToString(),applyerxm.ToString(),applytime.ToString(),xmstate.ToString(),infoid.ToString(),tablename.ToString()};
			// Quoted placeholders such as '@xmid' become string literals once substituted. The
			// unquoted @id becomes a numeric literal taken from the int.
			string strSql = "update wf_xm set xmid='@xmid',workflowname='@workflowname',applyerxm='@applyerxm',applytime='@applytime',xmstate='@xmstate',infoid='@infoid',tablename='@tablename' where id=@id";
			// String.Replace swaps every occurrence of each placeholder. Single quotes inside a
			// value are doubled first, so applyerxm "O'Neil" is written as 'O''Neil' and stays one
			// literal.
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			// A new DbObjectSql is created for each call, so no connection object is shared
			// between these methods.
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		/// <summary>
		/// Returns all wf_xm rows, newest id first, with each column renamed to a display header
		/// for grid binding.
		/// </summary>
		public static DataSet xm_select()
		{
			// The arrays are empty, so the loop below runs zero times and the SQL is sent exactly
			// as written.
			string[] strFind = {};
			string[] strReplace = {};
			string strSql = "select id as 编号,xmid as 项目ID,workflowname as 审批流程名称, applyerxm as 申请人姓名, applytime as 申请时间,xmstate as 状态,infoid as [项目所关联的信息/表单编号],tablename as 项目所关联的数据库表 from wf_xm order by id desc";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteDataSet(strSql);
		}


		/// <summary>
		/// Returns every wf_xm row with its raw column names through a reader; the caller reads it
		/// forward only.
		/// </summary>
		public static SqlDataReader xm_select_dr()
		{
			string[] strFind = {};
			string[] strReplace = {};
			string strSql = "select * from wf_xm";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteReader(strSql);
		}


		/// <summary>
		/// Inserts one wf_task row. stepxh is written unquoted as an integer, and the other four
		/// values are written as quoted strings with their quotes doubled.
		/// </summary>
		public static int task_add(string taskid, string xmid, int stepxh, string stepmenid,string taskstate)
		{
			string[] strFind = {"@taskid","@xmid","@stepxh","@stepmenid","@taskstate"};
			string[] strReplace = {taskid.ToString(),xmid.ToString(),stepxh.ToString(),stepmenid.ToString(),taskstate.ToString()};
			string strSql = "insert into wf_task(taskid,xmid,stepxh,stepmenid,taskstate) values('@taskid','@xmid',@stepxh,'@stepmenid','@taskstate')";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		/// <summary>
		/// Deletes the wf_task row with this id. The value comes from an int, so it is inserted
		/// without quote doubling.
		/// </summary>
		public static int task_delete(int id)
		{
			string[] strFind = {"@id"};
			string[] strReplace = {id.ToString()};
			string strSql = "delete from wf_task where id = @id";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		public static int task_update(int id, string taskid, string xmid, int stepxh, string stepmenid,string taskstate)
		{
			string[] strFind = {"@id","@taskid","@xmid","@stepxh","@stepmenid","@taskstate"};
			string[] strReplace = {id.ToString(),taskid.ToString(),xmid.ToString(),stepxh.ToString(),stepmenid.ToString(),taskstate.ToString()};
			string strSql = "update wf_task set taskid='@taskid',xmid='@xmid',stepxh=@stepxh,stepmenid='@stepmenid',taskstate='@taskstate' where id=@id";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		/// <summary>
		/// Lists all wf_task rows, newest id first, with display headers in place of column names.
		/// </summary>
		public static DataSet task_select()
		{
			string[] strFind = {};
			string[] strReplace = {};
			string strSql = "select id as 编号,taskid as 任务ID,xmid as 项目ID, stepxh as 当前处理的审批顺序, stepmenid as 当前处理的系统角色名称,taskstate as 状态 from wf_task order by id desc";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteDataSet(strSql);
		}


		/// <summary>
		/// Returns only the tasks whose taskstate is the literal 待检出, newest first. The stepmenid
		/// argument must still be non-null, because ToString() is called on it.
		/// </summary>
		public static DataSet task_select_bystate(string stepmenid)
		{
			string[] strFind = {"@stepmenid"};
			string[] strReplace = {stepmenid.ToString()};
			string strSql = "select id as 编号,taskid as 任务ID,xmid as 项目ID, stepxh as 当前处理的审批顺序, stepmenid as 当前处理的系统角色名称,taskstate as 状态 from wf_task where taskstate='待检出' order by id desc";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteDataSet(strSql);
		}


		/// <summary>
		/// Returns every wf_task row with its raw column names through a reader.
		/// </summary>
		public static SqlDataReader task_select_dr()
		{
			string[] strFind = {};
			string[] strReplace = {};
			string strSql = "select * from wf_task";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteReader(strSql);
		}


		/// <summary>
		/// Inserts one wf_taskhistory row. It has the same shape as task_add, but the role goes
		/// into the powers column instead of stepmenid.
		/// </summary>
		public static int taskhistory_add(string taskid, string xmid, int stepxh, string powers,string taskstate)
		{
			string[] strFind = {"@taskid","@xmid","@stepxh","@powers","@taskstate"};
			string[] strReplace = {taskid.ToString(),xmid.ToString(),stepxh.ToString(),powers.ToString(),taskstate.ToString()};
			string strSql = "insert into wf_taskhistory(taskid,xmid,stepxh,powers,taskstate) values('@taskid','@xmid',@stepxh,'@powers','@taskstate')";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		/// <summary>
		/// Deletes the wf_taskhistory row with the given id.
		/// </summary>
		public static int taskhistory_delete(int id)
		{
			string[] strFind = {"@id"};
			string[] strReplace = {id.ToString()};
			string strSql = "delete from wf_taskhistory where id = @id";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		/// <summary>
		/// Rewrites every column of the wf_taskhistory row matched by id.
		/// </summary>
		public static int taskhistory_update(int id, string taskid, string xmid, int stepxh, string powers,string taskstate)
		{
			string[] strFind = {"@id","@taskid","@xmid","@stepxh","@powers","@taskstate"};
			string[] strReplace = {id.ToString(),taskid.ToString(),xmid.ToString(),stepxh.ToString(),powers.ToString(),taskstate.ToString()};
			string strSql = "update wf_taskhistory set taskid='@taskid',xmid='@xmid',stepxh=@stepxh,powers='@powers',taskstate='@taskstate' where id=@id";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


		/// <summary>
		/// Lists all history rows, newest first. The powers column is shown under the same role
		/// header that task_select uses for stepmenid.
		/// </summary>
		public static DataSet taskhistory_select()
		{
			string[] strFind = {};
			string[] strReplace = {};
			string strSql = "select id as 编号,taskid as 任务ID,xmid as 项目ID, stepxh as 当前处理的审批顺序, powers as 当前处理的系统角色名称,taskstate as 状态 from wf_taskhistory order by id desc";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteDataSet(strSql);
		}


		/// <summary>
		/// Filters history rows by an exact, case-rules-of-the-database match on powers. Quotes are
		/// doubled, so a role name containing an apostrophe still matches.
		/// </summary>
		public static DataSet taskhistory_select_bypowers(string powers)
		{
			string[] strFind = {"@powers"};
			string[] strReplace = {powers.ToString()};
			string strSql = "select id as 编号,taskid as 任务ID,xmid as 项目ID, stepxh as 当前处理的审批顺序, powers as 当前处理的系统角色名称,taskstate as 状态 from wf_taskhistory where powers='@powers' order by id desc";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteDataSet(strSql);
		}


		/// <summary>
		/// Returns every wf_taskhistory row with its raw column names through a reader.
		/// </summary>
		public static SqlDataReader taskhistory_select_dr()
		{
			string[] strFind = {};
			string[] strReplace = {};
			string strSql = "select * from wf_taskhistory";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i]);
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteReader(strSql);
		}


        //init 清空数据
        public static int clear_userinfo()
        {
            // Keeps the row whose userid is 'admin'. Rows with a NULL userid also survive, because
            // NULL <> 'admin' is not true in SQL.
            string selStr = "delete from tb_userinfo where userid<>'admin'";
            // The result starts at 0 and adds the single ExcuteSuccess result, so it equals that
            // call's return value.
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;           
            result += dbObj.ExcuteSuccess(selStr);            
            return result;
        }

        public static int clear_userpower()
        {
            // Removes every user-role row except those for the 系统管理员 role, so administrator access
            // survives the reset.
            string selStr = "delete from tb_userpower where stepmenid<>'系统管理员'";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
           
            result += dbObj.ExcuteSuccess(selStr);
          
            return result;
        }
        public static int clear_userpowermodule()
        {
            // Applies the same rule to the role-to-module table: only 系统管理员 rows are kept.
            string selStr = "delete from tb_userpowermodule where stepmenid<>'系统管理员'";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;

            result += dbObj.ExcuteSuccess(selStr);

            return result;
        }
        public static int clear_workflow()
        {
            // Empties wf_workflow completely, with no rows kept.
            string WorkflowStr = "delete from wf_workflow";
 
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;

            result += dbObj.ExcuteSuccess(WorkflowStr);

            return result;
        }
        public static int clear_logininfo()
        {
            // Two tables are cleared by separate calls, and the method returns the sum of both
            // ExcuteSuccess results.
            string logininfoStr = "delete from tb_logininfo";
            string loginoprationsStr = "delete from tb_loginoprations";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            // If the first call throws, the second delete never runs.
            result += dbObj.ExcuteSuccess(logininfoStr);
            result += dbObj.ExcuteSuccess(loginoprationsStr);

            return result;
        }
        public static int clear_customerinfo()
        {
            // Six customer-related tables are emptied in the order of the calls below.
            string customerinfoStr = "delete from tb_customerinfo";
            string customerinfocomStr = "delete from tb_customerinfocom";
            string cslaifangdjStr = "delete from tb_cslaifangdj";
            string cskspipeiStr = "delete from tb_cskspipei";
            string customerbankidStr = "delete from tb_customerbankid";
            string csziliaolistStr = "delete from tb_csziliaolist";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            // The calls run one after another. An exception from one call stops the remaining
            // deletes in this method, and the deletes already issued are not undone here.
            result += dbObj.ExcuteSuccess(customerinfoStr);
            result += dbObj.ExcuteSuccess(customerinfocomStr);
            result += dbObj.ExcuteSuccess(cslaifangdjStr);
            result += dbObj.ExcuteSuccess(cskspipeiStr);
            result += dbObj.ExcuteSuccess(customerbankidStr);
            result += dbObj.ExcuteSuccess(csziliaolistStr);

            return result;
        }
        public static int clear_customerkind()
        {
            // Empties tb_customerkind.
            string customerkindStr = "delete from tb_customerkind";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result  +=  dbObj.ExcuteSuccess(customerkindStr);
            return result;
        }
        public static int clear_laifangdj()
        {
            // Empties tb_laifangdj.
            string laifangdjStr = "delete from tb_laifangdj";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(laifangdjStr);

            return result;
        }
        public static int clear_paidway()
        {
            // Empties tb_paidway.
            string paidwayStr = "delete from tb_paidway";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(paidwayStr);

            return result;
        }
        public static int clear_yongtu()
        {
            // Empties tb_yongtu.
            string yongtuStr = "delete from tb_yongtu";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(yongtuStr);
            return result;
        }

        public static int clear_dchmudi()
        {
            // Empties tb_dchmudi.
            string dchmudiStr = "delete from tb_dchmudi";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(dchmudiStr);
            return result;
        }
        public static int clear_cstype()
        {
            // Empties tb_cstype.
            string cstypeStr = "delete from tb_cstype";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(cstypeStr);
            return result;
        }
        public static int clear_rateset()
        {
            // Empties tb_rateset.
            string rateStr = "delete from tb_rateset";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(rateStr);
            return result;
        }
        public static int clear_kemukind()
        {
            // The variable is named rateStr, but the statement targets tb_kemukind.
            string rateStr = "delete from tb_kemukind";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(rateStr);
            return result;
        }
        public static int clear_htmoban()
        {
            // Empties tb_htmoban; the reused variable name rateStr has no tie to the rate table.
            string rateStr = "delete from tb_htmoban";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(rateStr);
            return result;
        }
        public static int clear_lenddengji()
        {
            // Empties tb_lenddengji.
            string rateStr = "delete from tb_lenddengji";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(rateStr);
            return result;
        }
        public static int clear_borrowkaihu()
        {
            // Empties tb_borrowkaihu.
            string rateStr = "delete from tb_borrowkaihu";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(rateStr);
            return result;
        }
        public static int clear_zhiyawuinfo()
        {
            // Empties tb_zhiyawuinfo.
            string stateStr = "delete from tb_zhiyawuinfo";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(stateStr);
            return result;
        }
        public static int clear_diyawuinfo()
        {
            // Empties tb_diyawuinfo.
            string stateStr = "delete from tb_diyawuinfo";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(stateStr);
            return result;
        }
        public static int clear_htlist()
        {
            // Empties tb_htlist, the table that htlist_add fills.
            string stateStr = "delete from tb_htlist";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(stateStr);
            return result;
        }
        public static int clear_ziliaoset()
        {
            // Empties tb_ziliaoset, despite the variable name.
            string ddchFileUrlStr = "delete from tb_ziliaoset";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(ddchFileUrlStr);
            return result;
        }
        public static int clear_xinybzh()
        {
            // Empties tb_xinybzh.
            string ddchFileUrlStr = "delete from tb_xinybzh";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(ddchFileUrlStr);
            return result;
        }
        public static int clear_xinymoban()
        {
            // Clears the tb_xinymoban table first, then tb_xinymobaninfo, and returns the sum of
            // both results.
            string xinymobanStr = "delete from tb_xinymoban";
            string xinymobaninfoStr = "delete from tb_xinymobaninfo";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(xinymobanStr);
            result += dbObj.ExcuteSuccess(xinymobaninfoStr);
            return result;
        }
        public static int clear_xinyjieguo()
        {
            // Clears tb_xinyjieguo first, then tb_xinyjieguolist.
            string xinyjieguoStr = "delete from tb_xinyjieguo";
            string xinyjieguolistStr = "delete from tb_xinyjieguolist";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(xinyjieguoStr);
            result += dbObj.ExcuteSuccess(xinyjieguolistStr);
            return result;
        }
        public static int clear_danbaoinfo()
        {
            // Empties tb_danbaoinfo.
            string ddchFileUrlStr = "delete from tb_danbaoinfo";
            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(ddchFileUrlStr);
            return result;
        }
        public static int clear_jiejulist()
        {
            // Empties tb_jiejulist, the table that jiejulist_add and jiejulist_update write.
            string jiejualistStr = "delete from tb_jiejulist";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(jiejualistStr);
            return result;
        }
        public static int clear_borrowbackplan()
        {
            // Empties tb_borrowbackplan; the variable name is reused from clear_jiejulist.
            string jiejualistStr = "delete from tb_borrowbackplan";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(jiejualistStr);
            return result;
        }
        public static int clear_borrowhuishou()
        {
            // Empties tb_borrowhuishou.
            string borrowhuishouStr = "delete from tb_borrowhuishou";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(borrowhuishouStr);
            return result;
        }
        public static int clear_borrowyanqi()
        {
            // Empties tb_borrowyanqi.
            string yanqiStr = "delete from tb_borrowyanqi";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(yanqiStr);
            return result;
        }
        public static int clear_fuhe()
        {
            // clear_fuhe clears the two borrowhshbank tables; its name does not match the table
            // names.
            string hshStr = "delete from tb_borrowhshbank";
            string netStr = "delete from tb_borrowhshbanknet";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(hshStr);
            result += dbObj.ExcuteSuccess(netStr);
            return result;



        }
        /// <summary>
        /// Empties tb_jiaofei, the table that jiaofei_add fills.
        /// </summary>
        public static int clear_jiaofei()
        {
            string jiaofeiStr = "delete from tb_jiaofei";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(jiaofeiStr);
            return result;
        }
        public static int clear_fangkuanlist()
        {
            // Empties tb_fangkuanlist; the variable is named jiaofeiStr.
            string jiaofeiStr = "delete from tb_fangkuanlist";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(jiaofeiStr);
            return result;
        }

        public static int clear_task()
        {
            // The variable names are crossed: taskStr deletes wf_xm and xmStr deletes wf_task. The
            // run order is wf_xm, then wf_task, then wf_taskhistory.
            string taskStr = "delete from wf_xm";
            string xmStr = "delete from wf_task";
            string findStr = "delete from wf_taskhistory";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(taskStr);
            result += dbObj.ExcuteSuccess(xmStr);
            result += dbObj.ExcuteSuccess(findStr);
            return result;
        }
        public static int clear_message()
        {
            // Clears tb_message, then tb_messagejshlist, then tb_appendentlist. The variable names
            // are copied from clear_task and do not describe these tables.
            string taskStr = "delete from tb_message";
            string xmStr = "delete from tb_messagejshlist";
            string findStr = "delete from tb_appendentlist";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(taskStr);
            result += dbObj.ExcuteSuccess(xmStr);
            result += dbObj.ExcuteSuccess(findStr);
            return result;
        }
        
        public static int clear_customerdch()
        {
            // Clears the tb_customerdch table, then its tb_customerdchfjlist table, and returns
            // the sum of both results.
            string dchStr = "delete from tb_customerdch";
            string dchFileUrlStr = "delete from tb_customerdchfjlist";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(dchStr);
            result += dbObj.ExcuteSuccess(dchFileUrlStr);
            return result;
        }

        public static int clear_bumenduty()
        {
            // Empties tb_bumenduty.
            string bumendutyStr = "delete from tb_bumenduty";

            DbObjectSql dbObj = new DbObjectSql();
            int result = 0;
            result += dbObj.ExcuteSuccess(bumendutyStr);
            return result;
        }

        /// <summary>
        /// Reads the view_tasktome_no view, leaves out rows whose 审批流程 contains 事后监管 anywhere, and
        /// sorts the newest 申请时间 first.
        /// </summary>
        public static DataSet task_no_select_all()
        {
            string[] strFind = {};
            string[] strReplace = {};
            string strSql = "select * from view_tasktome_no where 审批流程 not like '%事后监管%' order by 申请时间 desc";
            for(int i=0;i<strReplace.Length;i++)
                strSql = strSql.Replace(strFind[i],strReplace[i]);
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteDataSet(strSql);
        }
        /// <summary>
        /// The same view and filter as task_no_select_all. A row is kept when 审批角色 equals either
        /// argument, so passing a role name and a person's name returns tasks assigned to either
        /// one.
        /// </summary>
        public static DataSet task_no_select_byStepmenid(string stepmenid,string xm)
        {
            string[] strFind = {"@stepmenid","@xm"};
            string[] strReplace = {stepmenid.ToString(),xm.ToString()};
            // The OR is wrapped in parentheses so that the 事后监管 exclusion applies to both role
            // matches. Without them, a row matching @xm would bypass the NOT LIKE.
            string strSql = "select * from view_tasktome_no where 审批流程 not like '%事后监管%' and (审批角色='@stepmenid' or 审批角色='@xm') order by 申请时间 desc";
            for(int i=0;i<strReplace.Length;i++)
                strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteDataSet(strSql);
        }

		#region 合同审核
        /// <summary>
        /// Adds one tb_htlist row with five quoted text values. printren and printtime are not set
        /// here.
        /// </summary>
        public static int htlist_add(string djid, string htid, string htname,string htscanefilepath,string htfilepath)
		{
            string[] strFind = { "@djid", "@htid", "@htname", "@htscanefilepath","@htfilepath" };
            string[] strReplace = { djid.ToString(), htid.ToString(), htname.ToString(), htscanefilepath.ToString(), htfilepath.ToString() };
            string strSql = "insert into tb_htlist(djid,htid,htname,htscanefilepath,htfilepath) values('@djid','@htid','@htname','@htscanefilepath','@htfilepath')";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


        /// <summary>
        /// Updates the name and both file paths of every tb_htlist row whose htid matches; djid is
        /// not written.
        /// </summary>
        public static int htlist_update(string djid, string htid, string htname, string htscanefilepath, string htfilepath)
		{
            string[] strFind = { "@djid", "@htid", "@htname", "@htscanefilepath", "@htfilepath" };
            string[] strReplace = { djid.ToString(), htid.ToString(), htname.ToString(), htscanefilepath.ToString(), htfilepath.ToString() };
            string strSql = "update tb_htlist set htname='@htname',htscanefilepath='@htscanefilepath',htfilepath='@htfilepath' where htid='@htid'";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteSuccess(strSql);
		}


        /// <summary>
        /// Returns the contract rows for one djid, newest id first, with display headers. printren
        /// and printtime are included and may hold whatever other code wrote there.
        /// </summary>
        public static DataSet htlist_select_djid(string djid)
		{
			string[] strFind = {"@djid"};
			string[] strReplace = {djid.ToString()};
            string strSql = "select djid as 登记流水号,htid as 合同编号,htname as 合同名称,printren as 合同打印人,printtime as 打印时间,htscanefilepath as 扫描件路径,htfilepath as 文件路径 from tb_htlist  where djid= '@djid' order by id desc";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteDataSet(strSql);
		}

        /// <summary>
        /// 查询处理历史
        /// </summary>
        public static DataSet shhlist_select_byhtid(string htid)
        {
            string[] strFind = { "@htid" };
            string[] strReplace = { htid.ToString()};

            // The inner query unions finished steps with pending ones. wf_taskhistory rows joined
            // to wf_xm keep their real handler, time and result. wf_task rows are joined to every
            // tb_userinfo user whose powers or xm equals the task's stepmenid, so one pending task
            // yields one row per such user, with dotime ' ', result 待处理 and remark 无. The outer
            // filter uses LIKE '%htid%', so a substring match is enough: htid "12" also matches
            // infoid "A120". Any % or _ in the argument acts as a wildcard.
            string strSql = "select id as 编号,taskid as 任务编号,xmid as 项目编号,infoid as 登记编号,workflowname as 处理流程,stepxh as 处理顺序,stepmenid as 处理环节,domenxm as 处理人,dotime as 处理时间,result as 处理结果,remark as 备注 from (select wf_taskhistory.id as id,wf_taskhistory.taskid as taskid,wf_taskhistory.xmid as xmid,wf_xm.infoid as infoid,workflowname,stepxh,stepmenid,domenxm,dotime,result,remark from wf_taskhistory,wf_xm where wf_taskhistory.xmid=wf_xm.xmid union all select wf_task.id as id,wf_task.taskid as taskid,wf_task.xmid as xmid,wf_xm.infoid as infoid,workflowname,stepxh,stepmenid,xm as domenxm,' ' as dotime,'待处理' as result,'无' as remark from wf_task,wf_xm,tb_userinfo where wf_task.xmid=wf_xm.xmid and (wf_task.stepmenid=tb_userinfo.powers or wf_task.stepmenid=tb_userinfo.xm)) as tempx where tempx.infoid like '%@htid%' order by dotime";

            // Only the one @htid placeholder is replaced. Because it sits inside the LIKE pattern,
            // a doubled quote still matches a single quote in infoid.
            for (int i = 0; i < strReplace.Length; i++)
                strSql = strSql.Replace(strFind[i], strReplace[i].Replace("'", "''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteDataSet(strSql);
        }

        /// <summary>
        /// Returns every tb_htlist column for one djid through a reader, with no ordering.
        /// </summary>
        public static SqlDataReader htlist_select_djid_dr(string djid)
		{
			string[] strFind = {"@djid"};
			string[] strReplace = {djid.ToString()};
			string strSql = "select * from tb_htlist where djid='@djid'";
			for(int i=0;i<strReplace.Length;i++)
				strSql = strSql.Replace(strFind[i],strReplace[i].Replace("'","''"));
			DbObjectSql dbObject = new DbObjectSql();
			return dbObject.ExcuteReader(strSql);
		}
		#endregion

        #region 行政审批

        #region 处理结果

        /// <summary>
        /// Inserts one tb_jiejulist row with seven quoted text values, chujudate included, so the
        /// database converts the date string.
        /// </summary>
        public static int jiejulist_add(string djid, string jiejueid, string chujudate, string jiandu, string khjli, string fuhe, string caozuoyuan)
        {
            string[] strFind = { "@djid", "@jiejueid", "@chujudate", "@jiandu", "@khjli", "@fuhe", "@caozuoyuan" };
            string[] strReplace = { djid.ToString(), jiejueid.ToString(), chujudate.ToString(), jiandu.ToString(), khjli.ToString(), fuhe.ToString(), caozuoyuan.ToString() };
            string strSql = "insert into tb_jiejulist(djid,jiejueid,chujudate,jiandu,khjli,fuhe,caozuoyuan) values('@djid','@jiejueid','@chujudate','@jiandu','@khjli','@fuhe','@caozuoyuan')";
            for (int i = 0; i < strReplace.Length; i++)
                strSql = strSql.Replace(strFind[i], strReplace[i].Replace("'", "''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteSuccess(strSql);
        }


        /// <summary>
        /// Updates the five detail columns of the rows whose jiejueid matches. djid is neither
        /// changed nor used to find the row.
        /// </summary>
        public static int jiejulist_update(string djid, string jiejueid, string chujudate, string jiandu, string khjli, string fuhe, string caozuoyuan)
        {
            string[] strFind = { "@djid", "@jiejueid", "@chujudate", "@jiandu", "@khjli", "@fuhe", "@caozuoyuan" };
            string[] strReplace = { djid.ToString(), jiejueid.ToString(), chujudate.ToString(), jiandu.ToString(), khjli.ToString(), fuhe.ToString(), caozuoyuan.ToString() };
            string strSql = "update tb_jiejulist set chujudate='@chujudate',jiandu='@jiandu',khjli='@khjli',fuhe='@fuhe',caozuoyuan='@caozuoyuan' where jiejueid='@jiejueid'";
            for (int i = 0; i < strReplace.Length; i++)
                strSql = strSql.Replace(strFind[i], strReplace[i].Replace("'", "''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteSuccess(strSql);
        }

        /// <summary>
        /// Left-joins view_bussiness to tb_jiejulist on 流水号 = djid. A business record with no
        /// result row still comes back, with null result columns. Several result rows for one djid
        /// produce several joined rows.
        /// </summary>
        public static SqlDataReader jieju_select_bydjid(string djid)
        {
            string[] strFind = { "@djid" };
            string[] strReplace = { djid.ToString() };
            string strSql = "select * from view_bussiness left join tb_jiejulist on tb_jiejulist.djid=view_bussiness.流水号 where 流水号='@djid'";
            for (int i = 0; i < strReplace.Length; i++)
                strSql = strSql.Replace(strFind[i], strReplace[i].Replace("'", "''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteReader(strSql);
        }


        /// <summary>
        /// Returns only the view_bussiness columns for the record whose 流水号 equals djid.
        /// </summary>
        public static SqlDataReader bussiness_select_bydjid(string djid)
        {
            string[] strFind = { "@djid" };
            string[] strReplace = { djid.ToString() };
            string strSql = "select * from view_bussiness where 流水号='@djid'";
            for (int i = 0; i < strReplace.Length; i++)
                strSql = strSql.Replace(strFind[i], strReplace[i].Replace("'", "''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteReader(strSql);
        }
        #endregion

        #endregion

        #region 融资（财务）
        #region 缴费管理

        /// <summary>
        /// 缴费记录
        /// </summary>
        public static int jiaofei_add(string kind, string danjuid, string cashid, string djid, string customerid, string customername, double rjmoney, string jbprintts, string jbren, string jbrenbumen, string jbrenreamrk, double shfmoney, string shkprintts, string shoukren, string shoukrenbumen, string fpcode, string fpid, string shoukremark)
        {
            // Several placeholders carry a "2" after "@" so that earlier, shorter ones cannot
            // corrupt them. If the placeholder were "@jbrenbumen", replacing "@jbren" (index 8)
            // with "Li" would first turn it into "Libumen". "@2jbrenbumen" does not contain
            // "@jbren", so it survives. The same holds for "@shoukren" and "@2shoukrenbumen".
            string[] strFind = { "@kind", "@danjuid", "@cashid", "@djid", "@customerid", "@customername", "@rjmoney", "@jbprintts", "@jbren", "@2jbrenbumen", "@2jbrenreamrk", "@shfmoney", "@shkprintts", "@shoukren", "@2shoukrenbumen", "@fpcode", "@fpid", "@2shoukremark" };
            // The two double amounts are converted with ToString() and, unlike the other values,
            // go into the SQL without quotes. Their quote doubling has no effect, because a number
            // has no quotes.
            string[] strReplace = { kind.ToString(), danjuid.ToString(), cashid.ToString(), djid.ToString(), customerid.ToString(), customername.ToString(), rjmoney.ToString(), jbprintts.ToString(), jbren.ToString(), jbrenbumen.ToString(), jbrenreamrk.ToString(), shfmoney.ToString(), shkprintts.ToString(), shoukren.ToString(), shoukrenbumen.ToString(), fpcode.ToString(), fpid.ToString(), shoukremark.ToString() };
            // There are 18 columns and 18 placeholders in the same order; a new column must be
            // added to all three lists at the same position.
            string strSql = "insert into tb_jiaofei(kind,danjuid,cashid,djid,customerid,customername,rjmoney,jbprintts,jbren,jbrenbumen,jbrenreamrk,shfmoney,shkprintts,shoukren,shoukrenbumen,fpcode,fpid,shoukremark) values('@kind','@danjuid','@cashid','@djid','@customerid','@customername',@rjmoney,'@jbprintts','@jbren','@2jbrenbumen','@2jbrenreamrk',@shfmoney,'@shkprintts','@shoukren','@2shoukrenbumen','@fpcode','@fpid','@2shoukremark')";
            // The same replace loop as the other methods. Because each pair is applied in index
            // order, the prefix rule noted on the placeholder array decides which names are safe
            // to add.
            for (int i = 0; i < strReplace.Length; i++)
                strSql = strSql.Replace(strFind[i], strReplace[i].Replace("'", "''"));
            DbObjectSql dbObject = new DbObjectSql();
            return dbObject.ExcuteSuccess(strSql);
        }

        #endregion

        #endregion
    }
}
