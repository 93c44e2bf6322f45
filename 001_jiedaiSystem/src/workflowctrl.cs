/*
 * Runs an approval workflow over these tables: wf_xm holds one row per submitted item, tied to a
 * business record through infoid and tablename. wf_workflow lists each named workflow's steps by
 * stepxh, wf_task holds an item's pending step, and wf_taskhistory records each step's result. An
 * item is registered with xm_add and given a task with task_add, the task moves with task_update,
 * and getresult summarises the history. workflow_delete, workflow_cancle and apply_delete undo
 * these steps and write a state onto the business table. Every method opens its own connection and
 * swallows exceptions, returning "", false, 0 or a blank workflowmen instead.
 */
using System;
using System.Data.SqlClient;
using DataAccess;
using CommFunctions;
using System.Data;
using DataUsing;
using System.Windows.Forms;


namespace jiedaiSystem
{
	/// <summary>
	/// 流程控制类
	/// </summary>
	public class workflowctrl
	{
		public workflowctrl()
		{

		}

		/// <summary>
		///  判断业务是否已经提交申请
		/// </summary>
		/// <param name="infoid">业务对应的ID</param>
		/// <returns>是否已经提交申请</returns>
		public bool issubmit(string infoid)
		{
			bool flag=false;

			try
			{
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				///建立sql语句字符串
				string strsql="select * from wf_xm where infoid=@infoid"; 
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
			
				////这是第一步
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				// Only infoid is matched, not workflowname or tablename, so a wf_xm row for any
				// workflow that shares this infoid counts as submitted.
				mySqlCommand.Parameters.AddWithValue("@infoid",infoid);
				SqlDataReader myReader=mySqlCommand.ExecuteReader();  
				// Any matching row sets the flag, so duplicates change nothing; with no row, or
				// when opening the connection or running the query throws, the empty catch leaves
				// the result false.
				while(myReader.Read())
				{
					flag=true;
				}
				myReader.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return flag;
		}

		/// <summary>
		/// 开始一个业务流程
		/// </summary>
		/// <param name="xmid">xmid</param>
		/// <param name="workflowname">工作流名称</param>
		/// <param name="applyerxm">申请人姓名</param>
		/// <param name="applytime">申请时间</param>
		/// <param name="xmstate">xmstate</param>
		/// <param name="infoid">对应的业务ID</param>
		/// <param name="tablename">表名</param>
		/// <returns>execute sql state</returns>
		public int xm_add(string xmid,string workflowname,string applyerxm,string applytime,string xmstate,string infoid,string tablename)
		{
			// Stays 0 when anything in the try throws, otherwise takes the affected-row count from
			// ExecuteNonQuery, normally 1 for this single-row insert.
			int returnsql=0;

			try
			{
				/*定义sql语句*/
				string strsql="insert into wf_xm(xmid,workflowname,applyerxm,applytime,xmstate,infoid,tablename) "
							+"values(@xmid,@workflowname,@applyerxm,@applytime,@xmstate,@infoid,@tablename)"; 

				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  
				
				// The seven parameters are matched to the placeholders by name; xmid is taken as
				// given and not generated here.
				SqlParameter[] myParam=new SqlParameter[7];
				myParam[0]=new SqlParameter("@xmid",xmid);
				myParam[1]=new SqlParameter("@workflowname",workflowname);     
				myParam[2]=new SqlParameter("@applyerxm",applyerxm);     
				// applytime is stored as whatever string the caller passes; no date parsing
				// happens in this method.
				myParam[3]=new SqlParameter("@applytime",applytime);     
				myParam[4]=new SqlParameter("@xmstate",xmstate);     
				myParam[5]=new SqlParameter("@infoid",infoid); 
				myParam[6]=new SqlParameter("@tablename",tablename); 

				////这是第一步
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}

			return returnsql;

		}

		/// <summary>
		/// 更改业务记录状态
		/// </summary>
		/// <param name="xmid">xmid</param>
		/// <param name="xmstate">xmstate</param>
		/// <returns>execute sql state</returns>
		public int xmstate_update(string xmid,string xmstate)
		{
			// Returns the number of wf_xm rows whose xmid matched, 0 when none match or the update
			// throws; the rollback methods below call it with "退回" or "处理中".
			int returnsql=0;

			try
			{
				CommDefine commdefine=new CommDefine();

				/*定义sql语句*/
				string strsql="update wf_xm set xmstate=@xmstate where xmid=@xmid"; 

				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlParameter[] myParam=new SqlParameter[2];
				myParam[0]=new SqlParameter("@xmstate",xmstate);
				myParam[1]=new SqlParameter("@xmid",xmid);
				////这是第一步
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}

			return returnsql;

		}

		/// <summary>
		/// 删除业务记录
		/// </summary>
		/// <param name="xmid">xmid</param>
		/// <returns>execute sql state</returns>
		public int xm_delete(string xmid)
		{
			// Removes only the wf_xm row; wf_task and wf_taskhistory rows with the same xmid are
			// not touched, unlike apply_delete which also clears the tasks.
			int returnsql=0;

			try
			{
				///建立sql语句字符串
				string sqlstr="delete from wf_xm where xmid=@xmid";														  
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
			
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=sqlstr;
				mySqlCommand.Parameters.AddWithValue("@xmid",xmid);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}

		/// <summary>
		/// 撤消送审 
		/// </summary>
		/// <param name="xmid">xmid</param>
		/// <returns>execute sql state</returns>
		public int apply_delete(string xmid,string strtable,string infoid)
		{
			// Holds the wf_xm delete count until the state update below replaces it, so the caller
			// sees the result of the last statement that completed.
			int returnsql=0;

			try
			{
				///建立sql语句字符串
				string sqlstr="delete from wf_xm where xmid=@xmid";														  
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
			
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=sqlstr;
				mySqlCommand.Parameters.AddWithValue("@xmid",xmid);
				// The item row, its tasks and the business state are changed on separate
				// connections with no shared transaction, so if a later step fails the earlier
				// deletions remain.
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

				// Clears every wf_task row of the item; the count it returns is not kept.
				task_delete_byxmid(xmid);

				//获取keyid
				String strkeyid=getKeyId(strtable);
				// tb_borrowbackplan rows are found by two columns, so for this table infoid must
				// carry both values joined by '|'.
				if (strtable=="tb_borrowbackplan")
				{
					// For example infoid "H001|3" gives htid "H001" and qihao 3. A value without
					// '|' makes spkeyidvalue[1] throw and a non-numeric qihao makes
					// Convert.ToInt32 throw; both end in the catch below with the wf_xm and
					// wf_task rows already gone.
					String strkeyidvalue=infoid;
					String[] spkeyidvalue=strkeyidvalue.Split('|');
					String strhtid=spkeyidvalue[0];
					String strqihao=spkeyidvalue[1];
					// The plan row's state is cleared to an empty string, while the other tables
					// get "保存" in the else branch.
					returnsql=infostate_update(strtable,"htid",strhtid,"qihao",System.Convert.ToInt32(strqihao),"");

				}
				else
				{
					// strkeyid comes from getKeyId, which knows only two tables; for any other
					// table it is empty, the WHERE clause then has no column name, SQL Server
					// rejects the statement, and infostate_update logs the message and returns 0.
					returnsql=infostate_update(strtable,strkeyid,infoid,"保存");

				}
				
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}

			return returnsql;
		}

		/// <summary>
		/// 根据信息ID获取业务ID
		/// </summary>
		/// <param name="infoid">业务对应的ID</param>
		/// <returns>业务ID</returns>
		public string getxmidbyinfoid(string workflowname,string infoid)
		{
			// Returns "" when no wf_xm row matches both workflowname and infoid or when the query
			// throws; if several rows match, the loop keeps the xmid of the last row the reader
			// returns, and with no ORDER BY that row is not fixed.
			string xmid="";


			try
			{
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				///建立sql语句字符串
				string strsql="select * from wf_xm where workflowname=@workflowname"
							+" and infoid=@infoid "; 
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
			
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@workflowname",workflowname);
				mySqlCommand.Parameters.AddWithValue("@infoid",infoid);
				SqlDataReader myReader=mySqlCommand.ExecuteReader();  
				while(myReader.Read())
				{
					xmid=myReader["xmid"].ToString();
				}
				myReader.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return xmid;
		}

		/// <summary>
		/// 获取申请人姓名
		/// </summary>
		/// <param name="xmid">业务ID</param>
		/// <returns>申请人姓名</returns>
		public string getapplyerxm(string xmid)
		{
			// Same lookup pattern keyed by xmid alone: the last row read wins, and no row or any
			// failure leaves the empty string.
			string result="";
			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select * from wf_xm where xmid=@xmid ";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@xmid",xmid);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					result=dr["applyerxm"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// Finds an item's task in wf_task; if several rows share the xmid, the taskid of the last
		/// row read is returned, and "" when there is none or the query fails.
		/// </summary>
		public string gettaskidbyxmid(string xmid)
		{
			string taskid="";
			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select * from wf_task where xmid=@xmid ";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@xmid",xmid);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					taskid=dr["taskid"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return taskid ;
		}

		/// <summary>
		/// getFirstworkflowmen 
		/// </summary>
		/// <param name="workflowname">工作流名称</param>
		/// <returns>第一步审核人备注</returns>
		public workflowmen getFirstworkflowmen(string workflowname)
		{
			// TOP 1 with ascending stepxh picks the lowest step number, so gaps in numbering such
			// as 1, 2, 5 do not matter. With no steps for this workflowname the object comes back
			// with its fields as constructed.
			workflowmen wkmen=new workflowmen();

			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select top 1 * from wf_workflow where workflowname=@workflowname order by stepxh asc";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@workflowname",workflowname);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					wkmen.Workflowname=dr["workflowname"].ToString();
					// stepxh goes through ToString and Convert.ToInt32, so a NULL column becomes
					// "" and throws; Workflowname is then already set while Stepxh and Stepmenid
					// are not, and the empty catch hides the error.
					wkmen.Stepxh=System.Convert.ToInt32(dr["stepxh"].ToString());
					wkmen.Stepmenid=dr["stepmenid"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return wkmen;
		}


		/// <summary>
		/// getLastworkflowmen 
		/// </summary>
		/// <param name="workflowname">工作流名称</param>
		/// <returns>最后一步审核人备注</returns>
		public workflowmen getLastworkflowmen(string workflowname)
		{
			// Same query as getFirstworkflowmen in descending order, so it returns the
			// highest-numbered step; for a one-step workflow both methods return the same row.
			workflowmen wkmen=new workflowmen();

			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select top 1 * from wf_workflow where workflowname=@workflowname order by stepxh desc";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@workflowname",workflowname);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					wkmen.Workflowname=dr["workflowname"].ToString();
					wkmen.Stepxh=System.Convert.ToInt32(dr["stepxh"].ToString());
					wkmen.Stepmenid=dr["stepmenid"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return wkmen;
		}

		/// <summary>
		/// getCurworkflowmen
		/// </summary>
		/// <param name="taskid">任务ID</param>
		/// <returns>当前审核人备注</returns>
		public workflowmen getCurworkflowmen(string taskid)
		{
			// Reads the step the task currently sits on from wf_task; Workflowname is not filled
			// in here, so callers pass the workflow name separately, as workflow_delete does. An
			// unknown taskid leaves the object as constructed.
			workflowmen wkmen=new workflowmen();

			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select * from wf_task where taskid=@taskid";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@taskid",taskid);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					wkmen.Stepxh=System.Convert.ToInt32(dr["stepxh"].ToString());
					wkmen.Stepmenid=dr["stepmenid"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return wkmen;
		}

		/// <summary>
		/// 获取前一步审核人
		/// </summary>
		/// <param name="workflowname">工作流名称</param>
		/// <param name="stepxh">步骤序号</param>
		/// <returns>前一步审核人备注</returns>
		public workflowmen getPreworkflowmen(string workflowname,int stepxh)
		{
			// Finds the nearest earlier step: stepxh strictly below the given number, highest
			// first. With steps 1, 2, 4 and stepxh 4 it returns step 2; with stepxh 1 no row is
			// read and the object stays as constructed, which workflow_delete takes as having no
			// earlier step.
			workflowmen wkmen=new workflowmen();


			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select top 1 * from wf_workflow where workflowname=@workflowname"
					+" and stepxh<"+stepxh+" order by stepxh desc";

				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@workflowname",workflowname);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					wkmen.Workflowname=dr["workflowname"].ToString();
					wkmen.Stepxh=System.Convert.ToInt32(dr["stepxh"].ToString());
					wkmen.Stepmenid=dr["stepmenid"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return wkmen;
		}

		/// <summary>
		/// 获取下一步审核人
		/// </summary>
		/// <param name="workflowname">工作流名称</param>
		/// <param name="stepxh">步骤序号</param>
		/// <returns>下一步审核人备注</returns>
		public workflowmen getNextworkflowmen(string workflowname,int stepxh)
		{
			// Mirror of getPreworkflowmen: the smallest stepxh strictly above the given one, so
			// with steps 1, 2, 4 and stepxh 2 it returns step 4. After the last step no row is
			// read and the fields stay as constructed.
			workflowmen wkmen=new workflowmen();

			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select top 1 * from wf_workflow where workflowname=@workflowname"
							+" and stepxh>"+stepxh+" order by stepxh asc";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@workflowname",workflowname);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					wkmen.Workflowname=dr["workflowname"].ToString();
					wkmen.Stepxh=System.Convert.ToInt32(dr["stepxh"].ToString());
					wkmen.Stepmenid=dr["stepmenid"].ToString();
				}

				dr.Close();
				objConnection.Close();

			}
			catch
			{
			}

			return wkmen;
		}


		/// <summary>
		/// 修改相应记录状态
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyid">主键ID名称</param>
		/// <param name="keyidvalue">主键ID值</param>
		/// <param name="state">状态值</param>
		/// <returns>return state</returns>
		public int infostate_update(string strtable,string keyid,string keyidvalue,string state)
		{
			// Table and key column names are joined into the SQL text, since SQL parameters can
			// carry only values; the state and the key value are bound as parameters. Every row
			// whose key equals keyidvalue gets the new state, and the return is how many rows
			// changed, or 0 on failure.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update "+strtable+" set state=@state"
							+" where "+keyid+"=@keyidvalue";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@state",state);
				mySqlCommand.Parameters.AddWithValue("@keyidvalue",keyidvalue);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		} 

		/// <summary>
		/// 修改相应记录状态
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyid1">keyid1</param>
		/// <param name="keyidvalue1">keyidvalue1</param>
		/// <param name="keyid2">keyid2</param>
		/// <param name="keyidvalue2">keyidvalue2</param>
		/// <param name="state">state</param>
		public int infostate_update(string strtable,string keyid1,string keyidvalue1,string keyid2,int keyidvalue2,string state)
		{
			// Variant for a two-column key: keyid1 is compared with a parameter and keyid2 with
			// the integer written into the SQL text. The tb_borrowbackplan callers use htid and
			// qihao, so keyidvalue2 3 produces "and qihao=3".
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update "+strtable+" set state=@state"
							+" where "+keyid1+"=@keyidvalue1 and "+keyid2+"="+keyidvalue2;


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@state",state);
				mySqlCommand.Parameters.AddWithValue("@keyidvalue1",keyidvalue1);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		} 

		public int backplan_update(string htid,int qihao,string state,string shhkind)
		{
			// Sets both state and shhkind on the plan rows matching htid and qihao; qihao is
			// inlined into the SQL text as a number while the three strings are parameters.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update tb_borrowbackplan set state=@state,shhkind=@shhkind"
					+" where htid=@htid and qihao="+qihao+"";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@state",state);
				mySqlCommand.Parameters.AddWithValue("@shhkind",shhkind);
				mySqlCommand.Parameters.AddWithValue("@htid",htid);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}

			return returnsql;
		} 

		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyname">修改的keyname</param>
		/// <param name="keynamevalue">修改的keyvalue</param>
		/// <param name="keyid">keyid</param>
		/// <param name="keyidvalue">keyidvalue</param>
		public int infokey_update(string strtable,string keyname,string keynamevalue,string keyid,string keyidvalue)
		{
			// Sets one named column on rows whose key column equals keyidvalue. The four
			// infokey_update overloads differ only in which of the two values is an int: an int is
			// written into the SQL text, a string is bound as a parameter.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update "+strtable+" set "+keyname+"=@keynamevalue"
					+" where "+keyid+"=@keyidvalue";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@keynamevalue",keynamevalue);
				mySqlCommand.Parameters.AddWithValue("@keyidvalue",keyidvalue);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		}

		/// <summary>
		/// 修改记录状态
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyname">修改的keyname</param>
		/// <param name="keynamevalue">修改的keyvalue</param>
		/// <param name="keyid">keyid</param>
		/// <param name="keyidvalue">keyidvalue</param>
		public int infokey_update(string strtable,string keyname,int keynamevalue,string keyid,string keyidvalue)
		{
			// Int new value with string key: for keynamevalue 2 the SET clause reads "<keyname>=2"
			// and only the key is a parameter.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update "+strtable+" set "+keyname+"="+keynamevalue+""
					+" where "+keyid+"=@keyidvalue";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@keyidvalue",keyidvalue);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		}

		/// <summary>
		/// 修改记录状态
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyname">修改的keyname</param>
		/// <param name="keynamevalue">修改的keyvalue</param>
		/// <param name="keyid">keyid</param>
		/// <param name="keyidvalue">keyidvalue</param>
		public int infokey_update(string strtable,string keyname,string keynamevalue,string keyid,int keyidvalue)
		{
			// String new value with int key: the SET value is a parameter and the key number is
			// written into the WHERE clause.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update "+strtable+" set "+keyname+"=@keynamevalue"
					+" where "+keyid+"="+keyidvalue+"";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@keynamevalue",keynamevalue);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		}

		/// <summary>
		/// 修改记录状态
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyname">修改的keyname</param>
		/// <param name="keynamevalue">修改的keyvalue</param>
		/// <param name="keyid">keyid</param>
		/// <param name="keyidvalue">keyidvalue</param>
		public int infokey_update(string strtable,string keyname,int keynamevalue,string keyid,int keyidvalue)
		{
			// Both values are ints, so no parameters are added and the whole statement is plain
			// text.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update "+strtable+" set "+keyname+"="+keynamevalue+""
					+" where "+keyid+"="+keyidvalue+"";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}

			return returnsql;
		}

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyid">keyid</param>
		/// <param name="keyidvalue">keyidvalue</param>
		public int info_delete(string strtable,string keyid,string keyidvalue)
		{
			// Deletes every row of strtable whose keyid column equals the value; the result is the
			// number removed, and 0 means either nothing matched or the statement failed, which
			// the return value alone does not distinguish.
			int returnsql=0;

			try
			{
				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="delete from "+strtable+" where "+keyid+"=@keyidvalue";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@keyidvalue",keyidvalue);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		} 

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="strtable">表名</param>
		/// <param name="keyid">keyid</param>
		/// <param name="keyidvalue">keyidvalue</param>
		public int info_delete(string strtable,string keyid,int keyidvalue)
		{
			// Int key variant; the number is written into the SQL text, so no parameter is added.
			int returnsql=0;

			try
			{
				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="delete from "+strtable+" where "+keyid+"="+keyidvalue+"";


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();

				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		} 

		/// <summary>
		/// 根据员工姓名获取岗位数组
		/// </summary>
		/// <param name="xm">员工姓名</param>
		/// <returns>岗位数组</returns>
		public string getstepmenidbyxm(string xm)
		{
			// Looks the employee up in tb12_employeeinfo by realname and returns that row's
			// stepmenid as stored, unsplit. With two employees of the same name the last row read
			// wins; with none, or on failure, "" is returned.
			string stepmenid="";

			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select * from tb12_employeeinfo where realname=@xm";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@xm",xm);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					stepmenid=dr["stepmenid"].ToString();
				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return stepmenid;
		}

		/// <summary>
		/// 获取判断结果
		/// </summary>
		/// <param name="xmid">业务主键</param>
		public string getresult(string xmid)
		{
			// Returns "" if the query throws, otherwise one of two summary strings built from
			// every wf_taskhistory row of the item, across all of its tasks.
			string result="";

			try
			{
				//获取业务类型
				string passkind="1";
				int iPass=0;
				int iFail=0;

				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select * from wf_taskhistory where xmid=@xmid";
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@xmid",xmid);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				// A row adds to iPass or iFail only on an exact match with "通过" or "未通过"; any
				// other text, including extra spaces, counts as neither.
				while(dr.Read())
				{
					string xmresult=dr["result"].ToString();

					if(xmresult=="通过")
					{
						iPass=iPass+1;
					}
					else if(xmresult=="未通过")
					{
						iFail=iFail+1;
					}
				}

				dr.Close();
				objConnection.Close();

				//根据业务类型生成返回值
				if(passkind=="1")
				{
					// With passkind "1" the outcome needs a strict majority: 3 passes and 1 fail
					// give "审核通过", 2 and 2 give "审核未通过", and an empty history, 0 against 0, also
					// gives "审核未通过".
					if(iPass>iFail)
					{
						result="审核通过";
					}
					else
					{
						result="审核未通过";
					}
				}
				else
				{
					if(iFail>0)
					{
						result="审核未通过";
					}
					else
					{
						result="审核通过";
					}
				}
			}
			catch
			{
			}


			return result;
		}


		/// <summary>
		/// Creates an item's pending task and then notifies users. The taskid is "TK" followed by
		/// GenerateCode() and strDateTimeNow, so its uniqueness rests on those two values.
		/// workflowname, infoid and strtable feed only the message, not wf_task. The return
		/// reflects only the wf_task insert; a later failure while messaging leaves that count in
		/// place.
		/// </summary>
		public int task_add(string xmid,string workflowname,int stepxh,string stepmenid,string taskstate,string infoid,string strtable)
		{
			int returnsql=0;
			try
			{
				CommDefine commdefine=new CommDefine();
				string taskid="TK"+commdefine.GenerateCode()+commdefine.strDateTimeNow;

				/*定义sql语句*/
				string strsql="insert into wf_task(taskid,xmid,stepxh,stepmenid,taskstate) "
							+"values(@taskid,@xmid,@stepxh,@stepmenid,@taskstate)"; 

				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  
				
				SqlParameter[] myParam=new SqlParameter[5];
				myParam[0]=new SqlParameter("@taskid",taskid);
				myParam[1]=new SqlParameter("@xmid",xmid);     
				myParam[2]=new SqlParameter("@stepxh",stepxh);     
				myParam[3]=new SqlParameter("@stepmenid",stepmenid);     
				myParam[4]=new SqlParameter("@taskstate",taskstate);     

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();


				//发送消息
				CommDefine commdef=new CommDefine();				
				// A separate code is generated for the message id, so the message and the task do
				// not share an id.
				string jsxxid=commdef.GenerateCode()+commdef.strDateTimeNow;
				// fasjr is filled with the workflow name and fasjrbm with a fixed text, not with a
				// user's values; fsdw takes frmMain.TrueName and fssj the local time as a string.
				string fasjr=workflowname;
				string fasjrbm="系统自发";
				// For workflow X and infoid 17 the text reads "您有新的 [X] 业务 (编号：17) 需要处理。".
				string lmnr="您有新的 ["+workflowname+"] 业务 (编号："+infoid+") 需要处理。";
				string fssj=System.DateTime.Now.ToString();
				string fsdw=frmMain.TrueName;
				// Both flags are passed as "0" for a new message.
				string isreadnew="0";
				string isreadbak="0";
				string fjsm="";

				// message_add stores the message once; the loop below adds one receiver row per
				// user under the same jsxxid.
				int messagesql=DbManageSql.message_add(jsxxid,fasjr,fasjrbm,lmnr,fsdw,fssj,isreadnew,isreadbak,fjsm,infoid,strtable);
				//查看岗位下的所有人的姓名
				string xms=GetUserXmBystepMenId(stepmenid);
				//将消息发送至各人的消息记录表中（消息×××人员业务记录表）
				string[] spxm=xms.Split('|');
				
				// GetUserXmBystepMenId returns names joined by '|', so "A|B" yields two receiver
				// rows. When no user matches it returns "", Split gives one empty entry, and the
				// loop still runs once with an empty name.
				for(int i=0;i<=spxm.Length-1;i++)
				{

					string txtjsr=spxm[i];
					// Each receiver row is written with "0"; only the last call's result stays in
					// messagesql.
					messagesql=DbManageSql.messagejshlist_add(jsxxid,txtjsr,"0");
				}

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
			

			return returnsql;
		}

		/// <summary>
		/// 根据stepmenid找到具有该岗位的所有员工姓名
		/// </summary>
		public string GetUserXmBystepMenId(string stepmenid)
		{
			// A user matches when powers equals stepmenid or when xm equals it, so a step can name
			// either a powers value or one user's xm directly. Names are appended in reader order:
			// rows "A", "B", "C" give "A|B|C"; no match or a failure gives "".
			string result="";
			
			try
			{
				DbObjectSql  myDb=new DbObjectSql();
				string strsql="select * from tb_userinfo where (powers=@stepmenid"
					+" or xm=@stepmenid) ";
					
				//获取连接信息
				SqlConnection objConnection=myDb.CreateConnection();
				//打开数据库连接
				objConnection.Open();            
				//定义执行对数据库的操作
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddWithValue("@stepmenid",stepmenid);

				SqlDataReader dr=mySqlCommand.ExecuteReader();
				while(dr.Read())
				{
					// The first name is written without a separator so the joined string has no
					// leading '|'.
					if(result=="")
					{
						result=dr["xm"].ToString();
					}
					else
					{
						result=result+"|"+dr["xm"].ToString();
					}

				}

				dr.Close();
				objConnection.Close();
			}
			catch
			{
			}

			return result;
		}


		/// <summary>
		/// Moves an existing task to another step by rewriting stepxh and stepmenid; unlike
		/// task_add it inserts no row and sends no message. workflow_delete calls it with the
		/// previous step to send a task back.
		/// </summary>
		public int task_update(string taskid,int stepxh,string stepmenid)
		{
			int returnsql=0;

			try
			{
				CommDefine commdefine=new CommDefine();

				/*定义sql语句*/
				string strsql="update wf_task set stepxh=@stepxh,stepmenid=@stepmenid where taskid=@taskid"; 

				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  
				
				SqlParameter[] myParam=new SqlParameter[3];
				myParam[0]=new SqlParameter("@stepxh",stepxh);     
				myParam[1]=new SqlParameter("@stepmenid",stepmenid);     
				myParam[2]=new SqlParameter("@taskid",taskid);     

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}


		/// <summary>
		/// Same as the three-argument task_update but also rewrites xmid, attaching the task to
		/// another item.
		/// </summary>
		public int task_update(string xmid,string taskid,int stepxh,string stepmenid)
		{
			int returnsql=0;

			try
			{
				CommDefine commdefine=new CommDefine();

				/*定义sql语句*/
				string strsql="update wf_task set xmid=@xmid,stepxh=@stepxh,stepmenid=@stepmenid where taskid=@taskid"; 

				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  
				
				SqlParameter[] myParam=new SqlParameter[4];
				myParam[0]=new SqlParameter("@xmid",xmid);     
				myParam[1]=new SqlParameter("@stepxh",stepxh);     
				myParam[2]=new SqlParameter("@stepmenid",stepmenid);     
				myParam[3]=new SqlParameter("@taskid",taskid);     

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}

		/// <summary>
		/// 修改任务状态
		/// </summary>
		/// <param name="taskid">taskid</param>
		/// <param name="taskstate">taskstate</param>
		/// <returns>return state</returns>
		public int taskstate_update(string taskid,int taskstate)
		{
			// Rewrites only taskstate of one task; returns the rows changed, 0 when the taskid is
			// unknown or the update throws.
			int returnsql=0;

			try
			{

				CommDefine commdefine=new CommDefine();
				/*定义sql语句*/

				string strsql="update wf_task set taskstate=@taskstate where taskid=@taskid"; 


				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  
				
				SqlParameter[] myParam=new SqlParameter[2];
				myParam[0]=new SqlParameter("@taskstate",taskstate);
				myParam[1]=new SqlParameter("@taskid",taskid);
				////这是第一步
				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();

			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
	
			return returnsql;
		} 

		/// <summary>
		/// 删除任务
		/// </summary>
		/// <param name="taskid">任务ID</param>
		/// <returns>execute sql state</returns>
		public int task_delete(string taskid)
		{
			// Removes the task row by taskid; history rows are not touched here, and
			// workflow_delete and workflow_cancle delete them separately before calling this.
			int returnsql=0;

			try
			{
				///建立sql语句字符串
				string sqlstr="delete from wf_task where taskid=@taskid";														  
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
			
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=sqlstr;
				mySqlCommand.Parameters.AddWithValue("@taskid",taskid);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}

		/// <summary>
		/// Removes every task of the item at once; apply_delete calls it right after deleting the
		/// wf_xm row.
		/// </summary>
		public int task_delete_byxmid(string xmid)
		{
			int returnsql=0;

			try
			{
				///建立sql语句字符串
				string sqlstr="delete from wf_task where xmid=@xmid";														  
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
			
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=sqlstr;
				mySqlCommand.Parameters.AddWithValue("@xmid",xmid);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}

		/// <summary>
		/// 得到表的主键
		/// </summary>
		public string getKeyId(string strtable)
		{
			// Maps a business table to its single key column. Only two tables are listed; every
			// other name, tb_borrowbackplan included, falls through the switch and gives "", which
			// the rollback methods treat as having no single-column key.
			string strkeyid="";


			switch(strtable)
			{
				case "tb_borrowkaihu":
					strkeyid="borrowhtid";
					break;
				case "tb_lenddengji":
					strkeyid="lendhtid";
					break;
			}


			return strkeyid;
		}

		/// <summary>
		/// 工作审核流程
		/// </summary>
		/// <param name="taskid">taskid</param>
		/// <param name="xmid">xmid</param>
		/// <param name="workflowname">workflowname</param>
		/// <param name="strtable">strtable</param>
		/// <param name="infoid">infoid</param>
		/// <returns>return state</returns>
		public int workflow_delete(string taskid,string xmid,string workflowname,string strtable,string infoid)
		{
			// Sends a task back by one step. With steps 1, 2, 3, a task at step 3 loses its
			// history rows, moves to step 2 and the item becomes "处理中"; a task at step 1 has no
			// earlier step, so the item becomes "退回", the business record "审核未通过", and the task is
			// deleted.
			int returnsql=0;
			try
			{
				workflowmen wkcur=new workflowmen();
				workflowmen wkpre=new workflowmen();

				wkcur=getCurworkflowmen(taskid);

				//获取主键ID
				String strkeyid=getKeyId(strtable);
				// Tables without a single key column are refused with a message box, except
				// tb_borrowbackplan, which uses the htid|qihao pair; this early return gives 0 and
				// nothing has been deleted yet.
				if(strtable!="tb_borrowbackplan" && strkeyid=="")
				{
					MessageBox.Show("该业务不能被删除！");
					return returnsql;
				}

				// Matching on taskid and xmid removes every result row of this task for the item,
				// not only the latest step's, so getresult no longer counts any of them.
				string sqlstr1="delete from wf_taskhistory where taskid=@taskid and xmid=@xmid";
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand1=new SqlCommand();
				mySqlCommand1.Connection=objConnection;
				mySqlCommand1.CommandType=CommandType.Text;
				mySqlCommand1.CommandText=sqlstr1;
				mySqlCommand1.Parameters.AddWithValue("@taskid",taskid);
				mySqlCommand1.Parameters.AddWithValue("@xmid",xmid);
				returnsql=mySqlCommand1.ExecuteNonQuery();
				objConnection.Close();

				// wkcur was read before the history delete; the predecessor of its stepxh decides
				// between the two branches below.
				wkpre=getPreworkflowmen(workflowname,wkcur.Stepxh);
				if(wkpre.Stepmenid==null)//最后一步判断，删除退回
				{
					// Each call below overwrites returnsql, so the method reports only the last
					// statement run, task_delete's count in this branch.
					returnsql=xmstate_update(xmid,"退回");
					//联动修改业务状态审核结果
					if(strtable=="tb_borrowbackplan")
					{
						String strkeyidvalue=infoid;
						String[] spkeyidvalue=strkeyidvalue.Split('|');
						String strhtid=spkeyidvalue[0];
						String strqihao=spkeyidvalue[1];
						// Same htid|qihao split as in apply_delete; a malformed infoid throws here
						// after xmstate has already been set to "退回".
						returnsql=infostate_update(strtable,"htid",strhtid,"qihao",System.Convert.ToInt32(strqihao),"审核未通过");
					}
					else
					{
						returnsql=infostate_update(strtable,strkeyid,infoid,"审核未通过");
					}

					// The task is removed last, after the business state is written, so a returned
					// item is left with no pending task.
					returnsql=task_delete(taskid);	
				}
				else
				{
					returnsql=xmstate_update(xmid,"处理中");
					// The same task row is rewritten with the previous step's number and
					// stepmenid; no notification is sent for the move.
					returnsql=task_update(taskid,wkpre.Stepxh,wkpre.Stepmenid);	
				}
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}
		

			return returnsql;
		}

		/// <summary>
		/// 撤消工作审核流程
		/// </summary>
		/// <param name="taskid">taskid</param>
		/// <param name="xmid">xmid</param>
		/// <param name="workflowname">workflowname</param>
		/// <param name="strtable">strtable</param>
		/// <param name="infoid">infoid</param>
		/// <returns>return state</returns>
		public int workflow_cancle(string taskid,string xmid,string workflowname,string strtable,string infoid)
		{
			// Runs the same steps as workflow_delete, but the branch is chosen by the current task
			// itself, not its predecessor: only when getCurworkflowmen leaves Stepmenid null, as
			// with a taskid missing from wf_task, does the item become "退回". Otherwise the task is
			// written back with the step values it already has and the item set to "处理中".
			int returnsql=0;

			try
			{
				workflowmen wkcur=new workflowmen();
			
				wkcur=getCurworkflowmen(taskid);
				//获取主键ID
				String strkeyid=getKeyId(strtable);
				if(strtable!="tb_borrowbackplan" && strkeyid=="")
				{
					MessageBox.Show("该业务不能被撤消！");
					return returnsql;
				}

				// As in workflow_delete, every history row of this task for the item is removed
				// before any state changes.
				string sqlstr1="delete from wf_taskhistory where taskid=@taskid and xmid=@xmid";
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open(); 
				SqlCommand mySqlCommand1=new SqlCommand();
				mySqlCommand1.Connection=objConnection;
				mySqlCommand1.CommandType=CommandType.Text;
				mySqlCommand1.CommandText=sqlstr1;
				mySqlCommand1.Parameters.AddWithValue("@taskid",taskid);
				mySqlCommand1.Parameters.AddWithValue("@xmid",xmid);
				returnsql=mySqlCommand1.ExecuteNonQuery();
				objConnection.Close();

				//判断最后一步要做主表状态的相关过程
				if(wkcur.Stepmenid==null)//最后一步判断，删除退回
				{
					returnsql=xmstate_update(xmid,"退回");
					//联动修改业务状态审核结果
					if(strtable=="tb_borrowbackplan")
					{
						String strkeyidvalue=infoid;
						String[] spkeyidvalue=strkeyidvalue.Split('|');
						String strhtid=spkeyidvalue[0];
						String strqihao=spkeyidvalue[1];
						returnsql=infostate_update(strtable,"htid",strhtid,"qihao",System.Convert.ToInt32(strqihao),"审核未通过");
					}
					else
					{
						returnsql=infostate_update(strtable,strkeyid,infoid,"审核未通过");
					}

					returnsql=task_delete(taskid);	
				}
				else
				{
					returnsql=xmstate_update(xmid,"处理中");
					returnsql=task_update(taskid,wkcur.Stepxh,wkcur.Stepmenid);	
				}
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}


		/// <summary>
		/// 添加任务
		/// </summary>
		/// <param name="taskid">任务ID</param>
		/// <param name="xmid">xmid</param>
		/// <param name="stepxh">步骤序号</param>
		/// <param name="stepmenid">流程步骤名称</param>
		/// <param name="result">审核结果</param>
		/// <param name="remark">备注</param>
		/// <param name="domenxm">岗位操作人姓名</param>
		/// <param name="dotime">操作时间</param>
		/// <returns>execute sql state</returns>
		public int taskhistory_add(string taskid,string xmid,int stepxh,string stepmenid,string result,string remark,string domenxm,string dotime)
		{
			// Appends one result row per call; nothing here checks for an earlier row of the same
			// task and step, so getresult counts every row added, and result texts other than "通过"
			// and "未通过" are stored but not counted there.
			int returnsql=0;

			try
			{
				/*定义sql语句*/
				string strsql="insert into wf_taskhistory(taskid,xmid,stepxh,stepmenid,result,remark,domenxm,dotime) "
							+"values(@taskid,@xmid,@stepxh,@stepmenid,@result,@remark,@domenxm,@dotime)"; 

				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
				
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  
				
				// Eight parameters in column order; stepxh is bound as an int and dotime as the
				// caller's string.
				SqlParameter[] myParam=new SqlParameter[8];
				myParam[0]=new SqlParameter("@taskid",taskid);
				myParam[1]=new SqlParameter("@xmid",xmid);     
				myParam[2]=new SqlParameter("@stepxh",stepxh);     
				myParam[3]=new SqlParameter("@stepmenid",stepmenid);     
				myParam[4]=new SqlParameter("@result",result);     
				myParam[5]=new SqlParameter("@remark",remark); 
				myParam[6]=new SqlParameter("@domenxm",domenxm); 
				myParam[7]=new SqlParameter("@dotime",dotime); 

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=strsql;
				mySqlCommand.Parameters.AddRange(myParam);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();


			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;

		}

		/// <summary>
		/// 删除任务历史记录
		/// </summary>
		/// <param name="taskid">任务ID</param>
		/// <returns>execute sql state</returns>
		public int taskhistory_delete(string taskid)
		{
			// Removes every history row of a task whatever its xmid, whereas the rollback methods
			// also match xmid.
			int returnsql=0;

			try
			{
				///建立sql语句字符串
				string sqlstr="delete from wf_taskhistory where taskid=@taskid";														  
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
			
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=sqlstr;
				mySqlCommand.Parameters.AddWithValue("@taskid",taskid);
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}

		/// <summary>
		/// 删除任务历史记录
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>execute sql state</returns>
		public int taskhistory_delete_byid(int id)
		{
			// Deletes one history row by its id column; the int is formatted into the SQL text, so
			// no parameter is added.
			int returnsql=0;

			try
			{
				///建立sql语句字符串
				string sqlstr=string.Format("delete from wf_taskhistory where id={0}",id);														  
				///定义操作数据库的对象
				DbObjectSql  myDb=new DbObjectSql();
			
				///打开数据库连接
				SqlConnection objConnection=myDb.CreateConnection();
				objConnection.Open();  

				SqlCommand mySqlCommand=new SqlCommand();
				mySqlCommand.Connection=objConnection;
				mySqlCommand.CommandType=CommandType.Text;
				mySqlCommand.CommandText=sqlstr;
				returnsql=mySqlCommand.ExecuteNonQuery();
				objConnection.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);				//返回数据操作错误信息
			}


			return returnsql;
		}
	}
}
