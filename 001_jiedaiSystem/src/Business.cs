/*
 * Grades loans in tb_borrowkaihu by days overdue, builds repayment schedules, checks grid input
 * before it is saved, and counts reminder items for the current user. The risk methods read
 * thresholds from Comm.GetRiskSet and run a fixed sequence of UPDATE statements through
 * DbObjectSql, so later statements overwrite grades set by earlier ones. The CalcRateBy methods
 * turn a RateCalc into a Hashtable of Rate rows keyed 0, 1, 2 and so on. CalcBackPlan picks one of
 * them by Backway and copies its rows, plus a total row, into a DataGridView. The count methods
 * build SQL filtered by frmMain.Powers, frmMain.HTPower and frmMain.TrueName and return the number
 * of rows found. Many methods catch every exception and return whatever they had built so far.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jiedaiSystem.BasicInfo;
using CommFunctions;
using DataAccess;
namespace jiedaiSystem
{
	/// <summary>
	/// Business 的摘要说明。
	/// </summary>
	public class Business
	{
		/// <summary>Days since a view_tasktome_no task's latest supervision in tb_bsjianguan.</summary>
		internal const string LatestJianguanDays="DATEDIFF(d,(select max(jg.jianguantime) from tb_bsjianguan jg where jg.djid=view_tasktome_no.信息编号),getdate())";
		/// <summary>
		/// Day lengths shared by the schedule methods. MonthDays is both the month length and the
		/// divisor for 月利率, YearDays is the divisor for 年利率, and JiDays is the quarter length in
		/// CalcRateByJi. They are static and writable, so a change made anywhere affects every
		/// later schedule in the process.
		/// </summary>
		public static double MonthDays=30.0;
		public static double YearDays=365.0;
		public static double JiDays=90.0;
		public Business()
		{
		}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlText(string text)
		{
			// A null value comes back as null. Concatenated into a statement it adds nothing, so
			// "'"+null+"'" yields ''.
			if(text==null)
			{
				return text;
			}
			// Doubling each quote lets the value sit inside a '...' literal in the statements
			// built below.
			return text.Replace("'","''");
		}

		/// <summary>
		/// 更新业务风险状态 (内部批量)
		/// </summary>
		public void BRiskUpdate()
		{
			// Thresholds for every grade come from the stored risk settings. If reading them
			// throws, the empty catch below ends the method with nothing updated.
			Comm cm=new Comm();
			RiskSet myriskset=new RiskSet();
			try
			{
				myriskset=cm.GetRiskSet();
				int freesult=0;
				// Every statement below can hit the same row. A row whose overdue days exceed
				// several thresholds keeps the grade written by the last matching statement, so
				// the statements run from the mildest grade to the harshest. This
				// statement also sets borrowstate to '坏账'. Because the filters accept '坏账', those
				// rows are still regraded on the next run.
				string sqlhuaizh="update tb_borrowkaihu set fourfx='坏账',borrowstate='坏账' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fourkindhuaizh;
				string sqldaizh="update tb_borrowkaihu set fourfx='呆账' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fourkinddaizh;
				string sqldaizhi="update tb_borrowkaihu set fourfx='呆滞' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fourkinddaizhi;
				string sqlyuqi="update tb_borrowkaihu set fourfx='逾期' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fourkindyuqi;
				string sqlsunshi="update tb_borrowkaihu set fivefx='损失' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fivekindsunshi;
				string sqlkeyi="update tb_borrowkaihu set fivefx='可疑' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fivekindkeyi;
				string sqlciji="update tb_borrowkaihu set fivefx='次级' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fivekindciji;
				string sqlguanzhu="update tb_borrowkaihu set fivefx='关注' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())>"+myriskset.Fivekindguanzhu;
				// Resets both grades to 正常 for rows whose overdue days are at most the 关注
				// threshold. It runs last, so it also overrides any four-kind grade the earlier
				// statements gave to those rows: with a 逾期 threshold of 0 and a 关注 threshold of
				// 30, a loan 10 days overdue is first set to 逾期 and then back to 正常 here.
				string sqlzhengchang="update tb_borrowkaihu set fivefx='正常',fourfx='正常' where (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,getdate())<="+myriskset.Fivekindguanzhu;
				DbObjectSql dbcon=new DbObjectSql();
				// The statements run one by one. Their return values go into freesult but are
				// never read. An exception from any statement jumps to the empty catch and skips
				// the rest. Example: with a 逾期 threshold of 0 and a 呆滞 threshold of 90, a loan 120
				// days past enddate gets 逾期 here and 呆滞 on the next line.
				freesult=dbcon.ExcuteSuccess(sqlyuqi);
				freesult=dbcon.ExcuteSuccess(sqldaizhi);
				freesult=dbcon.ExcuteSuccess(sqldaizh);
				freesult=dbcon.ExcuteSuccess(sqlhuaizh);
				
				// The five-kind grades follow the same mildest-to-harshest order in the fivefx
				// column, independent of the fourfx grades set above.
				freesult=dbcon.ExcuteSuccess(sqlguanzhu);
				freesult=dbcon.ExcuteSuccess(sqlciji);
				freesult=dbcon.ExcuteSuccess(sqlkeyi);
				freesult=dbcon.ExcuteSuccess(sqlsunshi);
				freesult=dbcon.ExcuteSuccess(sqlzhengchang);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 更新业务风险状态 (展期变化时更新业务)
		/// </summary>
		/// <param name="borrowhtid">业务合同号</param>
		/// <param name="nowdate">当前日期</param>
		public void BRiskUpdateByEndDate(string borrowhtid,string nowdate)
		{
			// Applies the same grading as BRiskUpdate, limited to one contract and measured
			// against the caller's nowdate instead of the database clock.
			Comm cm=new Comm();
			RiskSet myriskset=new RiskSet();
			try
			{
				myriskset=cm.GetRiskSet();
				int freesult=0;
				// Both inputs are placed between quotes below, so their quotes are doubled first.
				// nowdate must be date text that SQL Server can convert for DATEDIFF.
				borrowhtid=SqlText(borrowhtid);
				nowdate=SqlText(nowdate);
				string sqlhuaizh="update tb_borrowkaihu set fourfx='坏账',borrowstate='坏账' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fourkindhuaizh;
				string sqldaizh="update tb_borrowkaihu set fourfx='呆账' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fourkinddaizh;
				string sqldaizhi="update tb_borrowkaihu set fourfx='呆滞' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fourkinddaizhi;
				// Unlike the other statements here, the 逾期 update filters on borrowstate<>'延期', so
				// it also matches this contract in states other than 登记 and 坏账.
				string sqlyuqi="update tb_borrowkaihu set fourfx='逾期' where borrowhtid='"+borrowhtid+"' and borrowstate<>'延期' and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fourkindyuqi;
				string sqlsunshi="update tb_borrowkaihu set fivefx='损失' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fivekindsunshi;
				string sqlkeyi="update tb_borrowkaihu set fivefx='可疑' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fivekindkeyi;
				string sqlciji="update tb_borrowkaihu set fivefx='次级' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fivekindciji;
				string sqlguanzhu="update tb_borrowkaihu set fivefx='关注' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')>"+myriskset.Fivekindguanzhu;
				string sqlzhengchang="update tb_borrowkaihu set fivefx='正常',fourfx='正常' where borrowhtid='"+borrowhtid+"' and (borrowstate='登记' or borrowstate='坏账') and DATEDIFF(d, tb_borrowkaihu.enddate,'"+nowdate+"')<="+myriskset.Fivekindguanzhu;
				DbObjectSql dbcon=new DbObjectSql();
				// The order matches BRiskUpdate: four-kind grades from mildest, with 坏账 last so
				// its state change wins, then five-kind grades, then the 正常 reset.
				freesult=dbcon.ExcuteSuccess(sqlyuqi);
				freesult=dbcon.ExcuteSuccess(sqldaizhi);
				freesult=dbcon.ExcuteSuccess(sqldaizh);
				freesult=dbcon.ExcuteSuccess(sqlhuaizh);
				
				freesult=dbcon.ExcuteSuccess(sqlguanzhu);
				freesult=dbcon.ExcuteSuccess(sqlciji);
				freesult=dbcon.ExcuteSuccess(sqlkeyi);
				freesult=dbcon.ExcuteSuccess(sqlsunshi);
				freesult=dbcon.ExcuteSuccess(sqlzhengchang);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 逾期状态变化时更新基础信息逾期风险分析
		/// </summary>
		/// <param name="borrowhtid">业务合同号</param>
		/// <param name="nowdate">当前日期</param>
		public void BRiskUpdateByYQDate(string borrowhtid,string nowdate)
		{
			Comm cm=new Comm();
			RiskSet myriskset=new RiskSet();
			try
			{
				myriskset=cm.GetRiskSet();
				int freesult=0;
				borrowhtid=SqlText(borrowhtid);
				nowdate=SqlText(nowdate);
				// Overdue days here are counted from the extension end date in tb_borrowyanqi, not
				// from tb_borrowkaihu.enddate. Only rows in state '延期' are affected, and the
				// thresholds and statement order are the same as in BRiskUpdate, except that 坏账
				// runs after the five-kind grades, as it moves the row out of '延期'.
				string sqlhuaizh="update tb_borrowkaihu set fourfx='坏账',borrowstate='坏账' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fourkindhuaizh;
				string sqldaizh="update tb_borrowkaihu set fourfx='呆账' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fourkinddaizh;
				string sqldaizhi="update tb_borrowkaihu set fourfx='呆滞' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fourkinddaizhi;
				string sqlyuqi="update tb_borrowkaihu set fourfx='逾期' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fourkindyuqi;
				string sqlsunshi="update tb_borrowkaihu set fivefx='损失' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fivekindsunshi;
				string sqlkeyi="update tb_borrowkaihu set fivefx='可疑' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fivekindkeyi;
				string sqlciji="update tb_borrowkaihu set fivefx='次级' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fivekindciji;
				string sqlguanzhu="update tb_borrowkaihu set fivefx='关注' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')>"+myriskset.Fivekindguanzhu;
				string sqlzhengchang="update tb_borrowkaihu set fivefx='正常',fourfx='正常' from tb_borrowkaihu,tb_borrowyanqi where tb_borrowkaihu.borrowhtid=tb_borrowyanqi.htid and borrowstate='延期' and borrowhtid='"+borrowhtid+"' and DATEDIFF(d, tb_borrowyanqi.enddate,'"+nowdate+"')<="+myriskset.Fivekindguanzhu;
				DbObjectSql dbcon=new DbObjectSql();
				freesult=dbcon.ExcuteSuccess(sqlyuqi);
				freesult=dbcon.ExcuteSuccess(sqldaizhi);
				freesult=dbcon.ExcuteSuccess(sqldaizh);
				
				freesult=dbcon.ExcuteSuccess(sqlguanzhu);
				freesult=dbcon.ExcuteSuccess(sqlciji);
				freesult=dbcon.ExcuteSuccess(sqlkeyi);
				freesult=dbcon.ExcuteSuccess(sqlsunshi);
				// After this statement the row's state is 坏账. The 正常 reset that follows needs 延期,
				// so it no longer matches the row, and from then on BRiskUpdate's batch statements
				// pick the row up because they accept 坏账.
				freesult=dbcon.ExcuteSuccess(sqlhuaizh);
				freesult=dbcon.ExcuteSuccess(sqlzhengchang);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 获取开始日期与结束日期间相差天数
		/// </summary>
		/// <param name="startdate">开始日期</param>
		/// <param name="enddate">结束日期</param>
		/// <returns>相差天数</returns>
		public int GetDaysSpan(string startdate,string enddate)
		{
			// Convert.ToDateTime parses with the current culture and throws on text it cannot
			// read. This method has no catch, so the exception reaches the caller.
			DateTime sd=Convert.ToDateTime(startdate);
			// Days is the whole-day part of the span, truncated toward zero, and negative when
			// enddate is earlier. A start at 10:00 and an end at 09:00 the next day gives 0. The
			// round trip through ToString and ToInt32 keeps the same value.
			int ds=Convert.ToInt32(Convert.ToDateTime(enddate).Subtract(sd).Days.ToString()) ;
			return ds;		
		}
		/// <summary>
		/// 从开始日期计算到截至日期的月数
		/// </summary>
		/// <param name="startdate">开始日期</param>
		/// <param name="enddate">截至日期</param>
		/// <returns>月数</returns>
		public double GetMouthsSpan(string startdate,string enddate)
		{
			DateTime sd=Convert.ToDateTime(startdate);
			int ds=Convert.ToInt32(Convert.ToDateTime(enddate).Subtract(sd).Days.ToString()) ;
			double ms=0.0;
			if(ds<0)
			{
				ms=0.0;
			}
			else
			{
			}
			return ms;		
		}
		/// <summary>
		/// 计算款额(本金+逾期利息+正常利息)
		/// </summary>
		/// <param name="borrowsum">所有款额</param>
		/// <param name="startdate">开始日期</param>
		/// <param name="enddate">结束日期</param>
		/// <param name="myRateSet">利率设置</param>
		/// <returns>本金 利息 本息和</returns>
		public Rate CalcRate(double borrowsum,string startdate,string enddate,string jizhdate,RateSet myRateSet)
		{
			int ds=0;
			int yqds=0;
			Rate myrate=new Rate();
			try
			{
				//计算用户使用款额的开始结束日期
				DateTime sd=Convert.ToDateTime(startdate);
				DateTime ed=Convert.ToDateTime(enddate);
				DateTime jd=Convert.ToDateTime(jizhdate);
				// ds counts the days from start to end. yqds counts the days past the end up to
				// jizhdate, and only yqds feeds the overdue interest.
				ds=Convert.ToInt32(ed.Subtract(sd).Days.ToString()) ;
				TimeSpan tsyq=jd.Subtract(ed);
				yqds=Convert.ToInt32(tsyq.Days.ToString()) ;
				// An end before the start zeroes both spans, so no interest of either kind is
				// charged. A jizhdate before the end zeroes only the overdue span.
				if(ds<0)
				{
					ds=0;
					yqds=0;
				}
				if(yqds<0)
				{
					yqds=0;
				}
				double tsday=0.0;
				double yqtsday=0.0;
				// Ratekind turns day counts into rate periods. An unrecognised kind leaves both
				// counts at 0, so the result is the bare principal with no interest.
				if(myRateSet.Ratekind=="按天")
				{
					tsday=ds;
					yqtsday=yqds;
				}
				else if(myRateSet.Ratekind=="按月")
				{
					// Like the quarter and half-year cases, part of a month counts as its fraction
					// (45 days gives 1.5 months).
					tsday=ds/30.0;
					yqtsday=yqds/30.0;
				}
				else if(myRateSet.Ratekind=="季度")
				{
					// 91.25 and 182.5 are 365 split into four and two, so a 182-day span is 182 /
					// 91.25, about 1.99 quarters.
					tsday=ds/91.25;
					yqtsday=yqds/91.25;
				}
				else if(myRateSet.Ratekind=="半年")
				{
					tsday=ds/182.5;
					yqtsday=yqds/182.5;
				}
				else if(myRateSet.Ratekind=="一年")
				{
					tsday=ds/365.0;
					yqtsday=yqds/365.0;
				}
				else
				{
					//用于以后扩展
				}
				//计算本金和利息
				double benjin=borrowsum;	//本金
				double lixi=0;			//利息
				double benxi=0;			//本息和
				double zclixi=0;		//正常利息
				double yqlixi=0;		//逾期利息
				double qtlixi=0;		//其他利息
				// Rates are read per thousand per period. Principal 10000, Rate 6, 按月 and 45 days
				// give 10000 × 0.006 × 1.5 = 90 of normal interest. Yuqirate is applied the same
				// way to the overdue periods.
				double jishu=1000;		//利率基数
				
				zclixi=benjin*(myRateSet.Rate/jishu)*tsday;
				yqlixi=benjin*(myRateSet.Yuqirate/jishu)*yqtsday;
				lixi=zclixi+yqlixi+qtlixi;
				benxi=benjin+lixi;
				
				// Formatting with "0.##" and parsing back rounds to at most two decimals in the
				// current culture. The principal stored in Backbenjin is not rounded.
				lixi=Convert.ToDouble(string.Format("{0:0.##}", lixi));
				benxi=Convert.ToDouble(string.Format("{0:0.##}", benxi));
			
				myrate.Backbenjin=benjin;
				myrate.Backlixi=lixi;
				myrate.Backbenxi=benxi;
			}
			catch
			{
			}
			// The Rate fields are set only after every step has succeeded. When a date fails to
			// parse, the caller gets a Rate with none of them set.
			return myrate;
		}
		/// <summary>
		/// 计算回款信息表(还款计划)
		/// </summary>
		/// <param name="borrowsum">所有款额</param>
		/// <param name="startdate">开始日期</param>
		/// <param name="enddate">结束日期</param>
		/// <param name="Calratedate">计息日</param>
		/// <param name="myRateSet">利率设置</param>
		/// <returns>返回哈希表，列含义：日期 利息 本金 本息和 备注</returns>
		public System.Collections.Hashtable CalcRateList(double borrowsum,string startdate,string enddate,string Calratedate,RateSet myRateSet)
		{
			// Builds a simple schedule: one row per whole period, then a closing row on the end
			// date that carries the principal.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				//计算用户使用款额的开始结束日期
				DateTime sd=Convert.ToDateTime(startdate);
				int ds=Convert.ToInt32(Convert.ToDateTime(enddate).Subtract(sd).Days.ToString()) ;
				if(ds<0)
				{
					ds=0;
				}
				// a is the number of whole periods, b the period length in days and c the leftover
				// days. The Ratekind strings here ("按季", "按年") differ from those in CalcRate. An
				// unknown kind leaves b at 0, the decimal c/b below throws, and the catch returns
				// whatever rows were already added.
				int a=0;
				int b=0;
				int c=0;
				if(myRateSet.Ratekind=="按天")
				{
					a=ds;
					b=1;
					c=0;
				}
				else if(myRateSet.Ratekind=="按月")
				{
					a=ds/30;
					b=30;
					c=ds%30;
				}
				else if(myRateSet.Ratekind=="按季")
				{
					a=ds/90;
					b=90;
					c=ds%90;
				}
				else if(myRateSet.Ratekind=="按年")
				{
					a=ds/365;
					b=365;
					c=ds%365;
				}
				else
				{
					//用于以后扩展
				}

				int q=0;
				Rate rateone;
				// Each whole period gets a row b days further on, with 0 principal and
				// myRateSet.Rate stored in Backbenxi. Example: ds 75 with 按月 gives a=2 and c=15,
				// so rows fall at +30 and +60 days, and the closing row at +75.
				for(int i=1;i<=a;i++)
				{
					DateTime d=sd.AddDays(i*b);
					rateone=new Rate();
					rateone.Backbenjin=0;
					rateone.Backbenxi=myRateSet.Rate;
					if(myRateSet.Ratekind=="按月")
					{
						// For 按月 the date text keeps the computed year and month but uses
						// Calratedate as the day. Other kinds store the full DateTime text, time
						// included.
						rateone.Backdate=d.Year.ToString()+"-"+d.Month.ToString()+"-"+Calratedate;
					}
					else
					{
						rateone.Backdate=d.ToString();
					}
					rateone.Remark="";
					rateall.Add(q,rateone);
					q=q+1;
				}

				// a*b+c equals ds, so the closing row falls on start + ds. Its Backbenxi adds Rate
				// × c/b for the leftover part period: with c=15 and b=30 that is half of Rate,
				// rounded to two decimals. For 按天, c is 0 and nothing is added.
				DateTime tempd=sd.AddDays(a*b+c);
				rateone=new Rate();
				rateone.Backbenjin=borrowsum;
				rateone.Backbenxi=borrowsum+Convert.ToDouble(string.Format("{0:0.##}",myRateSet.Rate*Convert.ToDouble((decimal)c/b)));
				rateone.Backdate=tempd.ToString();
				rateone.Remark="";
				rateall.Add(q,rateone);
				q=q+1;
			}
			catch
			{
			}
			return rateall;
		}
		
		/// <summary>
		/// 计算利息，按月付息一次性还本
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByYue(RateCalc myRateCalc)
		{
			// Builds an interest-only monthly plan. Interest dates fall on day Fuxidate of each
			// month, and a last row repays the principal on Rateenddate.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				//计算用户使用款额的开始结束日期
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				TimeSpan tstemp=redate.Subtract(rsdate);
				// 算头也算尾 counts both the first and the last day, so the span grows by one day. Only
				// dstemp, the interest day count, uses the longer span. The payment dates below
				// use the unextended end ed.
				if(myRateCalc.Calckind=="算头也算尾")
				{
					redate=redate.AddDays(1);
					tstemp=redate.Subtract(rsdate);
				}

				int dstemp=Convert.ToInt32(tstemp.Days.ToString());
				if(dstemp<0)
				{
					dstemp=0;
				}

				string ssdate="";
				string eedate="";
				double millcount=0;

				DateTime ed=Convert.ToDateTime(myRateCalc.Rateenddate);
				// First interest date: the Fuxidate of the start month when the start day is
				// earlier. Otherwise it is the Fuxidate of the next month, falling back to the
				// start date when that is not before the end. millcount counts this first payment.
				if(rsdate.Day<myRateCalc.Fuxidate)
				{
					// The text is year-month-Fuxidate. A Fuxidate beyond the month's last day
					// makes the later Convert.ToDateTime throw, and the catch returns an empty
					// table.
					ssdate=rsdate.Year.ToString()+"-"+rsdate.Month.ToString()+"-"+myRateCalc.Fuxidate;
					millcount++;
				}
				else
				{
					DateTime ss=rsdate.AddMonths(1);
					DateTime ss1=Convert.ToDateTime(ss.Year.ToString()+"-"+ss.Month.ToString()+"-"+myRateCalc.Fuxidate);
					if(ss1.CompareTo(ed)<0)
					{
						ssdate=ss1.ToShortDateString();
					}
					else
					{
						ssdate=myRateCalc.Ratestartdate;
					}
					millcount++;
				}
				// Last interest date: the Fuxidate in the end month when the end day has reached
				// it. Otherwise it is the Fuxidate of the month before, falling back to
				// Rateenddate when that is not after the start.
				if(ed.Day>=myRateCalc.Fuxidate&&ed.CompareTo(rsdate)>0)
				{
					eedate=ed.Year.ToString()+"-"+ed.Month.ToString()+"-"+myRateCalc.Fuxidate;
				}
				else
				{
					DateTime ss=ed.AddMonths(-1);
					DateTime ss1=Convert.ToDateTime(ss.Year.ToString()+"-"+ss.Month.ToString()+"-"+myRateCalc.Fuxidate);
					if(ss1.CompareTo(rsdate)>0)
					{
						eedate=ss1.ToShortDateString();
					}
					else
					{
						eedate=myRateCalc.Rateenddate;
					}
				}


				DateTime dsstart=Convert.ToDateTime(ssdate);
				DateTime deend=Convert.ToDateTime(eedate);
				double rate=0;
				double tslixi=0;
				// Whole rate periods between the first and last interest dates are added to
				// millcount, truncated. With 月利率, 95 days adds 3, giving four interest rows. With
				// 年利率 the days are divided by 365.
				TimeSpan tsmills=deend.Subtract(dsstart);
				int tsdays=Convert.ToInt32(tsmills.Days.ToString()) ;
				if(tsdays<0)
				{
					tsdays=0;
				}
				if(myRateCalc.Borrowratekind=="月利率")
				{
					millcount=millcount+(int)(tsdays/MonthDays);
					rate=MonthDays;
				}
				else if(myRateCalc.Borrowratekind=="年利率")
				{
					millcount=millcount+(int)(tsdays/YearDays);
					rate=YearDays;
				}
				else
				{
					MessageBox.Show("请选择利率！");
					return rateall;
				}

				// Total interest is principal × Borrowrate × days ÷ period length, with no
				// per-thousand base as in CalcRate. It is split evenly over millcount rows and
				// each share is rounded to two decimals, so the rows together can differ from the
				// total by a few cents.
				tslixi=myRateCalc.Borrowsum*myRateCalc.Borrowrate*(dstemp/rate);

				tslixi=Convert.ToDouble(string.Format("{0:0.##}",tslixi));
				double yuelx=tslixi/millcount;
				yuelx=Convert.ToDouble(string.Format("{0:0.##}",yuelx));
				
				int a=0;

				if(ssdate!="")
				{
					Rate rateone=new Rate();
					rateone.Backdate=ssdate;
					rateone.Backlixi=yuelx;
					rateone.Backbenjin=0;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateall.Add(a,rateone);
					rateone.Qihao=a+1;
					a=a+1;
				}
				
				// Rows 2 to millcount step rate days from the first interest date: 30 for 月利率, 365
				// for 年利率. Each keeps only the year and month of the stepped date, and the day
				// comes from Fuxidate.
				for(int i=1;i<millcount;i++)
				{
					Rate rateone=new Rate();
					DateTime dd=dsstart.AddDays(i*rate);
					rateone.Backdate=dd.Year.ToString()+"-"+dd.Month.ToString()+"-"+myRateCalc.Fuxidate;
					rateone.Backlixi=yuelx;
					rateone.Backbenjin=0;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateall.Add(a,rateone);
					rateone.Qihao=a+1;
					a=a+1;
				}
				// The closing row holds the whole principal on Rateenddate and no interest. Keys
				// run 0 to a, so callers can read the rows by index.
				Rate rateone2=new Rate();
				rateone2.Qihao=a+1;
				rateone2.Backdate=myRateCalc.Rateenddate;
				rateone2.Backlixi=0;
				rateone2.Backbenjin=myRateCalc.Borrowsum;
				rateone2.Backbenxi=rateone2.Backlixi+rateone2.Backbenjin;
				rateone2.Remark="";
				rateone2.Isback="否";
				rateall.Add(a,rateone2);
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// 按照等额本金方式计算
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByDengE(RateCalc myRateCalc,bool isInt)
		{

			// Builds an equal-principal plan. The principal is repaid in equal monthly parts, and
			// each month's interest is charged on what is still owed.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				// An end before the start shows a message box and returns an empty table.
				if(redate.CompareTo(rsdate)<0)
				{
					MessageBox.Show("截止日期不能早于开始日期！");
					return rateall;
				}
				TimeSpan tstemp=redate.Subtract(rsdate);
				if(myRateCalc.Calckind=="算头也算尾")
				{
					redate=redate.AddDays(1);
					tstemp=redate.Subtract(rsdate);
				}
				int dstemp=Convert.ToInt32(tstemp.Days.ToString());
				if(dstemp<0)
				{
					dstemp=0;
				}

				// When both start and end fall on day Fuxidate, the term is treated as whole
				// months: millcount = dstemp ÷ 30, truncated. Example: 12000 over 360 days with
				// 年利率 0.12 gives 12 parts of 1000. The first month's interest is 12000 × 0.12 ÷
				// 365 × 30 = 118.36, the second 11000 × 0.12 ÷ 365 × 30 = 108.49.
				if(Convert.ToDateTime(myRateCalc.Ratestartdate).Day==myRateCalc.Fuxidate&&Convert.ToDateTime(myRateCalc.Rateenddate).Day==myRateCalc.Fuxidate)
				{
					DateTime dsstart=Convert.ToDateTime(myRateCalc.Ratestartdate);
					DateTime deend=Convert.ToDateTime(myRateCalc.Rateenddate);
					int millcount=(int)(dstemp/MonthDays);
					double rate=0;
					if(myRateCalc.Borrowratekind=="月利率")
					{
						rate=MonthDays;
					}
					else if(myRateCalc.Borrowratekind=="年利率")
					{
						rate=YearDays;
					}
					else
					{
						MessageBox.Show("请选择利率！");
						return rateall;
					}
					double shenyu=myRateCalc.Borrowsum;
					// Under 30 days millcount is 0, the loop below never runs, and the table stays
					// empty.
					double tsjine=myRateCalc.Borrowsum/millcount;

					tsjine=Convert.ToDouble(string.Format("{0:0.##}",tsjine));
					int a=0;
					for(int i=1;i<=millcount;i++)
					{
						double lixi=shenyu*(myRateCalc.Borrowrate/rate)*(MonthDays);
					
						lixi=Convert.ToDouble(string.Format("{0:0.##}",lixi));
						if(isInt)
						{
							// isInt rounds each month's interest and the monthly part up to whole
							// units, and the balance drops by the rounded part. Example: 10000
							// over 3 months gives parts of 3334.
							lixi=Math.Ceiling(lixi);
							tsjine=Math.Ceiling(tsjine);
						}
						shenyu=shenyu-tsjine;
						
						Rate rateone=new Rate();
						// Payment dates step 30 days from the start and are rewritten to day
						// Fuxidate of the resulting month.
						DateTime dd=dsstart.AddDays(i*MonthDays);
						rateone.Backdate=dd.Year.ToString()+"-"+dd.Month.ToString()+"-"+myRateCalc.Fuxidate;
						rateone.Backlixi=lixi;
						rateone.Backbenjin=tsjine;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
						a=a+1;
					}
				}
				else
				{
					// Otherwise the term is split into three pieces: a stub before the first
					// Fuxidate (strfuxi), whole months up to the last Fuxidate before the end
					// (strfuxi2), and a stub after it. Each stub takes principal in proportion to
					// its days.
					string strfuxi="";
					string strfuxi2="";
					DateTime ptendtime=Convert.ToDateTime(myRateCalc.Rateenddate);
					// Uses the same first-date rule as CalcRateByYue, except that both candidates
					// fall back to Rateenddate when they are not before the end.
					if(rsdate.Day<myRateCalc.Fuxidate)
					{
						string surestarttime=rsdate.Year.ToString()+"-"+rsdate.Month.ToString()+"-"+myRateCalc.Fuxidate;
						DateTime ss1=Convert.ToDateTime(surestarttime);
						if(ss1.CompareTo(ptendtime)<0)
						{
							strfuxi=ss1.ToShortDateString();
						}
						else
						{
							strfuxi=myRateCalc.Rateenddate;
						}
					}
					else
					{
						DateTime ss=rsdate.AddMonths(1);
						string surestarttime=ss.Year.ToString()+"-"+ss.Month.ToString()+"-"+myRateCalc.Fuxidate;
						DateTime ss1=Convert.ToDateTime(surestarttime);
						if(ss1.CompareTo(ptendtime)<0)
						{
							strfuxi=ss1.ToShortDateString();
						}
						else
						{
							strfuxi=myRateCalc.Rateenddate;
						}
					}
				
					if(ptendtime.Day>=myRateCalc.Fuxidate&&ptendtime.CompareTo(rsdate)>0)
					{
						strfuxi2=ptendtime.Year.ToString()+"-"+ptendtime.Month.ToString()+"-"+myRateCalc.Fuxidate;
					}
					else
					{
						DateTime ss=ptendtime.AddMonths(-1);
						DateTime ss1=Convert.ToDateTime(ss.Year.ToString()+"-"+ss.Month.ToString()+"-"+myRateCalc.Fuxidate);
						if(ss1.CompareTo(rsdate)>0)
						{
							strfuxi2=ss1.ToShortDateString();
						}
						else
						{
							strfuxi2=myRateCalc.Rateenddate;
						}
					}
					DateTime dsstart=Convert.ToDateTime(strfuxi);
					DateTime deend=Convert.ToDateTime(strfuxi2);
					double millcount=0;		//月份
					double rate=0;		//正班基数
					double fushu=0;		//副数/日数
					double afterjine=0;//正班款
					double preall=0;//准备归还的本金(副班)
					// Counts the whole months between the two Fuxidates: the day count, plus one
					// day for 算头也算尾, divided by 30 and truncated.
					TimeSpan tsmills=deend.Subtract(dsstart);
					millcount=Convert.ToInt32(tsmills.Days.ToString()) ;
					if(myRateCalc.Calckind=="算头也算尾")
					{
						millcount=millcount+1;
					}
					if(millcount<0)
					{
						millcount=0;
					}
					millcount=(int)(millcount/MonthDays);
					if(myRateCalc.Borrowratekind=="月利率")
					{
						rate=MonthDays;
					}
					else if(myRateCalc.Borrowratekind=="年利率")
					{
						rate=YearDays;
					}
					else
					{
						MessageBox.Show("请选择利率！");
						return rateall;
					}
					// dafuchu is the number of days before the first Fuxidate. That stub repays
					// Borrowsum × dafuchu ÷ dstemp of principal and pays interest on the whole sum
					// for those days.
					TimeSpan tstemp0=dsstart.Subtract(rsdate);
					double dafuchu=Convert.ToDouble(tstemp0.Days.ToString());
					double benxibefjkh=myRateCalc.Borrowsum*(dafuchu/dstemp);
					double befafu=myRateCalc.Borrowsum*(myRateCalc.Borrowrate/rate)*dafuchu;
					befafu=Convert.ToDouble(string.Format("{0:0.##}",befafu));
					benxibefjkh=Convert.ToDouble(string.Format("{0:0.##}",benxibefjkh));
					// The closing stub runs from the last Fuxidate to redate, which already
					// includes the extra day for 算头也算尾. It repays a share of principal in
					// proportion to its days, and its interest is on that share only.
					TimeSpan tstemp1=redate.Subtract(deend);
					double laterfushu=Convert.ToDouble(tstemp1.Days.ToString());
					double laterben=myRateCalc.Borrowsum*(laterfushu/dstemp);
					double benxilasthkh=laterben*(myRateCalc.Borrowrate/rate)*laterfushu;
					benxilasthkh=Convert.ToDouble(string.Format("{0:0.##}",benxilasthkh));
					laterben=Convert.ToDouble(string.Format("{0:0.##}",laterben));
					// The rest of the principal is split evenly over the whole months. Example:
					// Borrowsum 10000, dstemp 100, 10 stub days before, 30 after and 60 between
					// give a front share of 1000, a back share of 3000, millcount 2 and fushu
					// (10000−1000−3000) ÷ 2 = 3000. preall, 9000 here, is the balance that monthly
					// interest is charged on.
					fushu=(myRateCalc.Borrowsum-benxibefjkh-laterben)/millcount;
					preall=myRateCalc.Borrowsum-benxibefjkh;
					fushu=Convert.ToDouble(string.Format("{0:0.##}",fushu));
					if(isInt)
					{
						befafu=Math.Ceiling(befafu);
						benxilasthkh=Math.Ceiling(benxilasthkh);
						benxibefjkh=Math.Ceiling(benxibefjkh);
						laterben=Math.Ceiling(laterben);
						fushu=Math.Ceiling(fushu);
					}
					int a=0;
					// With two different Fuxidates, the front stub gets its own row. When both
					// collapse to Rateenddate with no whole month, one row repays everything. When
					// both collapse to an earlier date, a stub row and a closing row on
					// Rateenddate split the principal. These comparisons are on text, so they hold
					// only when both strings are formatted alike.
					if(strfuxi!=""&&strfuxi!=strfuxi2)
					{
						Rate rateone=new Rate();
						rateone.Backdate=strfuxi;
						rateone.Backlixi=befafu;
						rateone.Backbenjin=benxibefjkh;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
						a=a+1;
					}
					else if(strfuxi==strfuxi2&&strfuxi2==myRateCalc.Rateenddate&&millcount==0)
					{
						Rate rateone=new Rate();
						rateone.Backdate=strfuxi;
						rateone.Backlixi=befafu;
						rateone.Backbenjin=myRateCalc.Borrowsum;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
						a=a+1;
					}
					else if(strfuxi==strfuxi2&&strfuxi2!=myRateCalc.Rateenddate&&millcount==0)
					{
						Rate rateone=new Rate();
						rateone.Backdate=strfuxi;
						rateone.Backlixi=befafu;
						rateone.Backbenjin=benxibefjkh;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateall.Add(a,rateone);
						rateone.Qihao=a+1;
						a=a+1;

						rateone=new Rate();
						rateone.Backdate=myRateCalc.Rateenddate;
						rateone.Backlixi=benxilasthkh;
						rateone.Backbenjin=myRateCalc.Borrowsum-benxibefjkh;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
						a=a+1;
					}
					else
					{
					}
					for(int i=1;i<=millcount;i++)
					{
						// Interest is charged on the balance before this month's part is taken
						// off, at Borrowrate ÷ rate per day over a 30-day month.
						double lixi=preall*(myRateCalc.Borrowrate/rate)*(MonthDays);
					
						lixi=Convert.ToDouble(string.Format("{0:0.##}",lixi));
						if(isInt)
						{
							lixi=Math.Ceiling(lixi);
						}
						preall=preall-fushu;
						
						Rate rateone=new Rate();
						DateTime dd=dsstart.AddDays(i*MonthDays);
						rateone.Backdate=dd.Year.ToString()+"-"+dd.Month.ToString()+"-"+myRateCalc.Fuxidate;
						rateone.Backlixi=lixi;
						// A month whose date text equals Rateenddate carries the closing share
						// laterben instead of fushu, when that share is not zero.
						if(rateone.Backdate==myRateCalc.Rateenddate&&laterben!=0)//最后一次还款
						{
							rateone.Backbenjin=laterben;
						}
						else if(rateone.Backdate==myRateCalc.Rateenddate&&laterben==0)
						{
							rateone.Backbenjin=fushu;
						}
						else
						{
							rateone.Backbenjin=fushu;
						}
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
						a=a+1;
					}
					// When the last Fuxidate is not the end date, a final row on Rateenddate
					// repays the closing share with its interest.
					if(strfuxi!=strfuxi2&&strfuxi2!=myRateCalc.Rateenddate)
					{
						Rate rateone=new Rate();
						rateone.Qihao=a+1;
						rateone.Backdate=myRateCalc.Rateenddate;
						rateone.Backlixi=benxilasthkh;
						rateone.Backbenjin=laterben;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateall.Add(a,rateone);
					}
				}
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// 计算方式:利随本清
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByYueqing(RateCalc myRateCalc,bool isInt)
		{
			// Builds a plan where interest is paid monthly on day Fuxidate and the principal is
			// repaid in full on the end date.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				if(redate.CompareTo(rsdate)<0)
				{
					MessageBox.Show("截止日期不能早于开始日期！");
					return rateall;
				}
				TimeSpan tstemp=redate.Subtract(rsdate);
				if(myRateCalc.Calckind=="算头也算尾")
				{
					redate=redate.AddDays(1);
					tstemp=redate.Subtract(rsdate);
				}
				int dstemp=Convert.ToInt32(tstemp.Days.ToString());
				if(dstemp<0)
				{
					dstemp=0;
				}

				string ssdate="";
				string eedate="";

				DateTime ed=Convert.ToDateTime(myRateCalc.Rateenddate);
				// Both first-date candidates fall back to Rateenddate when they are not before the
				// end.
				if(rsdate.Day<myRateCalc.Fuxidate)
				{
					DateTime ss1=Convert.ToDateTime(rsdate.Year.ToString()+"-"+rsdate.Month.ToString()+"-"+myRateCalc.Fuxidate);
					if(ss1.CompareTo(ed)<0)
					{
						ssdate=ss1.ToShortDateString();
					}
					else
					{
						ssdate=myRateCalc.Rateenddate;
					}
				}
				else
				{
					DateTime ss=rsdate.AddMonths(1);
					DateTime ss1=Convert.ToDateTime(ss.Year.ToString()+"-"+ss.Month.ToString()+"-"+myRateCalc.Fuxidate);
					if(ss1.CompareTo(ed)<0)
					{
						ssdate=ss1.ToShortDateString();
					}
					else
					{
						ssdate=myRateCalc.Rateenddate;
					}
				}
				if(ed.Day>=myRateCalc.Fuxidate&&ed.CompareTo(rsdate)>0)
				{
					eedate=ed.Year.ToString()+"-"+ed.Month.ToString()+"-"+myRateCalc.Fuxidate;
				}
				else
				{
					DateTime ss=ed.AddMonths(-1);
					DateTime ss1=Convert.ToDateTime(ss.Year.ToString()+"-"+ss.Month.ToString()+"-"+myRateCalc.Fuxidate);
					if(ss1.CompareTo(rsdate)>0)
					{
						eedate=ss1.ToShortDateString();
					}
					else
					{
						eedate=myRateCalc.Rateenddate;
					}
				}

				DateTime dsstart=Convert.ToDateTime(ssdate);
				DateTime deend=Convert.ToDateTime(eedate);
				double millcount1=0;		//月份
				double rate=0;		//正班基数
				TimeSpan tsmills=deend.Subtract(dsstart);
				double tsyuerday=Convert.ToDouble(tsmills.Days.ToString()) ;
				if(myRateCalc.Calckind=="算头也算尾")
				{
					tsyuerday++;
				}
				if(tsyuerday<0)
				{
					tsyuerday=0;
				}
				// Counts the whole months between the two interest dates, truncated. The interest
				// over those days is split evenly over them: 10000 at 月利率 0.01 over 60 days gives
				// tslixi 200, or 100 a month.
				millcount1=(int)(tsyuerday/MonthDays);
				if(myRateCalc.Borrowratekind=="月利率")
				{
					rate=MonthDays;
				}
				else if(myRateCalc.Borrowratekind=="年利率")
				{
					rate=YearDays;
				}
				else
				{
					MessageBox.Show("请选择利率！");
					return rateall;
				}
				double tslixi=myRateCalc.Borrowsum*(myRateCalc.Borrowrate/rate)*tsyuerday;
				tslixi=Convert.ToDouble(string.Format("{0:0.##}",tslixi));
				double yuelx=tslixi/millcount1;
				yuelx=Convert.ToDouble(string.Format("{0:0.##}",yuelx));
				if(isInt)
				{
					yuelx=Math.Ceiling(yuelx);
				}
				// Days before the first interest date and after the last one are charged
				// separately, on the full principal, as front and back stub interest. redate
				// includes the extra day for 算头也算尾.
				TimeSpan tsfrontdays=dsstart.Subtract(rsdate);
				double frontdaysyanshulx=Convert.ToDouble(tsfrontdays.Days.ToString());
				double frontdaylx=myRateCalc.Borrowsum*myRateCalc.Borrowrate*(frontdaysyanshulx/rate);
				frontdaylx=Convert.ToDouble(string.Format("{0:0.##}",frontdaylx));

				TimeSpan tsbackdays=redate.Subtract(deend);
				double backdaysyanshulx=Convert.ToDouble(tsbackdays.Days.ToString());
				double backdaylx=myRateCalc.Borrowsum*myRateCalc.Borrowrate*(backdaysyanshulx/rate);
				backdaylx=Convert.ToDouble(string.Format("{0:0.##}",backdaylx));

				if(isInt)
				{
					frontdaylx=Math.Ceiling(frontdaylx);
					backdaylx=Math.Ceiling(backdaylx);
				}

				int a=0;
				// The opening cases mirror CalcRateByDengE. Here the front stub row carries no
				// principal, except in the case where a single row settles everything.
				if(ssdate!=""&&ssdate!=eedate)
				{
					Rate rateone=new Rate();
					rateone.Backdate=ssdate;
					rateone.Backlixi=frontdaylx;
					rateone.Backbenjin=0;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateone.Qihao=a+1;
					rateall.Add(a,rateone);
					a=a+1;
				}
				else if(ssdate==eedate&&eedate==myRateCalc.Rateenddate&&millcount1==0)
				{
					Rate rateone=new Rate();
					rateone.Backdate=ssdate;
					rateone.Backlixi=frontdaylx;
					rateone.Backbenjin=myRateCalc.Borrowsum;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateone.Qihao=a+1;
					rateall.Add(a,rateone);
					a=a+1;
				}
				else if(ssdate==eedate&&eedate!=myRateCalc.Rateenddate&&millcount1==0)
				{
					Rate rateone=new Rate();
					rateone.Backdate=ssdate;
					rateone.Backlixi=frontdaylx;
					rateone.Backbenjin=0;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateall.Add(a,rateone);
					rateone.Qihao=a+1;
					a=a+1;

					rateone=new Rate();
					rateone.Backdate=myRateCalc.Rateenddate;
					rateone.Backlixi=backdaylx;
					rateone.Backbenjin=myRateCalc.Borrowsum;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateone.Qihao=a+1;
					rateall.Add(a,rateone);
					a=a+1;
				}
				else
				{
				}
				for(int i=1;i<=millcount1;i++)
				{
					Rate rateone=new Rate();
					DateTime dd=dsstart.AddDays(i*MonthDays);
					rateone.Backdate=dd.Year.ToString()+"-"+dd.Month.ToString()+"-"+myRateCalc.Fuxidate;
					rateone.Backlixi=yuelx;
					// The principal is attached to a monthly row only when its text date equals
					// Rateenddate. Otherwise it goes to the final row.
					if(rateone.Backdate==myRateCalc.Rateenddate)//最后一次还款
					{
						rateone.Backbenjin=myRateCalc.Borrowsum;
					}
					else
					{
						rateone.Backbenjin=0;
					}
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateone.Qihao=a+1;
					rateall.Add(a,rateone);
					a=a+1;
				}
				// When the last interest date is before Rateenddate, a final row pays the back
				// stub interest and all of Borrowsum.
				if(ssdate!=eedate&&eedate!=myRateCalc.Rateenddate)
				{
					Rate rateone=new Rate();
					rateone.Qihao=a+1;
					rateone.Backdate=myRateCalc.Rateenddate;
					rateone.Backlixi=backdaylx;
					rateone.Backbenjin=myRateCalc.Borrowsum;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateall.Add(a,rateone);
				}
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// Free随心还款特殊情况
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByFree(RateCalc myRateCalc,bool isInt)
		{
			// Pays the interest for the whole term in Backqishu equal parts, with the principal
			// added to the last part.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				if(redate.CompareTo(rsdate)<0)
				{
					MessageBox.Show("截止日期不能早于开始日期！");
					return rateall;
				}
				TimeSpan tstemp=redate.Subtract(rsdate);
				if(myRateCalc.Calckind=="算头也算尾")
				{
					redate=redate.AddDays(1);
					tstemp=redate.Subtract(rsdate);
				}
				int dstemp=Convert.ToInt32(tstemp.Days.ToString());
				if(dstemp<0)
				{
					dstemp=0;
				}

				int millcount=0;
				int shengyu=0;
				// The days are split into Backqishu equal periods, and the remainder days go to
				// the last one. When Backqishu is 0, the integer division throws before the Backqishu
				// check below, and the catch returns an empty table.
				millcount=dstemp/myRateCalc.Backqishu;
				shengyu=dstemp%myRateCalc.Backqishu;
				
				double rate=0;		//正班基数
				if(myRateCalc.Borrowratekind=="月利率")
				{
					rate=MonthDays;
				}
				else if(myRateCalc.Borrowratekind=="年利率")
				{
					rate=YearDays;
				}
				else
				{
					MessageBox.Show("请选择利率！");
					return rateall;
				}
				// Total interest over dstemp days is divided by Backqishu and rounded. Example:
				// 100 days in 3 parts gives millcount 33 and shengyu 1, so rows fall at +33, +66
				// and +100 days, each with a third of the interest.
				double jine1=myRateCalc.Borrowsum*(myRateCalc.Borrowrate/rate)*dstemp;
				jine1=Convert.ToDouble(string.Format("{0:0.##}",jine1));
				double zhengshu=0;
				if(myRateCalc.Backqishu!=0)
				{
					zhengshu=jine1/myRateCalc.Backqishu;
					zhengshu=Convert.ToDouble(string.Format("{0:0.##}",zhengshu));
					if(isInt)
					{
						zhengshu=Math.Ceiling(zhengshu);
					}
				}
				// The per-part amount is written back into the caller's RateCalc as Freebackmoney,
				// so the passed object is changed by this call.
				myRateCalc.Freebackmoney=zhengshu;
				int a=0;
				for(int i=1;i<=myRateCalc.Backqishu;i++)
				{
					Rate rateone;
					DateTime dd;
					if(i!=myRateCalc.Backqishu)
					{
						rateone=new Rate();
						dd=rsdate.AddDays(i*millcount);
						rateone.Backdate=dd.ToShortDateString();
						rateone.Backlixi=myRateCalc.Freebackmoney;
						rateone.Backbenjin=0;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
					}
					else
					{
						rateone=new Rate();
						dd=rsdate.AddDays(i*millcount+shengyu);
						rateone.Backdate=dd.ToShortDateString();
						rateone.Backlixi=myRateCalc.Freebackmoney;
						rateone.Backbenjin=myRateCalc.Borrowsum;
						rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
						rateone.Remark="";
						rateone.Isback="否";
						rateone.Qihao=a+1;
						rateall.Add(a,rateone);
					}
					a=a+1;
				}
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// Ji季
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByJi(RateCalc myRateCalc,bool isInt)
		{
			// Builds a quarterly plan: interest is paid every 90 days and the principal on the
			// last row.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				if(redate.CompareTo(rsdate)<0)
				{
					MessageBox.Show("截止日期不能早于开始日期！");
					return rateall;
				}
				TimeSpan tstemp=redate.Subtract(rsdate);
				if(myRateCalc.Calckind=="算头也算尾")
				{
					redate=redate.AddDays(1);
					tstemp=redate.Subtract(rsdate);
				}
				double dstemp=Convert.ToInt32(tstemp.Days.ToString());
				if(dstemp<0)
				{
					dstemp=0;
				}

				double millcount=0;
				double annumount=0;
				double shengyu=0;
				// millcount is the number of whole quarters and shengyu the days left over.
				// annumount is the number of rows that take interest: millcount+1 when days are
				// left, and 0 when they divide evenly. Example: 200 days gives 2 quarters and 20
				// days, so the interest is split into 3 parts, paid at +90, +180 and +200.
				millcount=(int)(dstemp/JiDays);
				shengyu=(int)(dstemp%JiDays);
				if(shengyu!=0)
				{
					annumount=millcount+1;
				}

				double rate=0;		//正班基数
				if(myRateCalc.Borrowratekind=="月利率")
				{
					rate=MonthDays;
				}
				else if(myRateCalc.Borrowratekind=="年利率")
				{
					rate=YearDays;
				}
				else
				{
					MessageBox.Show("请选择利率！");
					return rateall;
				}
				double jine1=myRateCalc.Borrowsum*(myRateCalc.Borrowrate/rate)*dstemp;
				jine1=Convert.ToDouble(string.Format("{0:0.##}",jine1));
				double jine2=0;
				// jicount is the number of parts the interest is split into: annumount when days
				// are left, otherwise millcount. With 0 days both are 0 and nothing is divided.
				double jicount=annumount!=0?annumount:millcount;
				if(jicount!=0)
				{
					jine2=jine1/jicount;
					jine2=Convert.ToDouble(string.Format("{0:0.##}",jine2));
					if(isInt)
					{
						jine2=Math.Ceiling(jine2);
					}
				} 
				int a=0;

				// Adds one row per whole quarter, each with its interest part and no principal.
				for(int i=1;i<=millcount;i++)
				{
					Rate rateone=new Rate();
					DateTime dd=rsdate.AddDays(i*JiDays);
					rateone.Backdate=dd.ToShortDateString();
					rateone.Backlixi=jine2;
					rateone.Backbenjin=0;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateone.Qihao=a+1;
					rateall.Add(a,rateone);
					if(annumount==millcount)
					{
						Rate rateone2=new Rate();
						DateTime dd1=rsdate.AddDays(i*JiDays+shengyu);
						rateone2.Backdate=dd1.ToShortDateString();
						rateone2.Backlixi=jine2;
						rateone2.Backbenjin=myRateCalc.Borrowsum;
						rateone2.Backbenxi=rateone2.Backlixi+rateone2.Backbenjin;
						rateone2.Remark="";
						rateone2.Isback="否";
						rateone2.Qihao=a+1;
						rateall.Add(a,rateone2);
					}
					a=a+1;
				}
				// The closing row carries the principal at millcount*90+shengyu days, which is the
				// end date. It is also added when the days divide evenly, in which case annumount
				// is 0, the interest is spread over the millcount rows and this row carries none.
				if(annumount>millcount||annumount==0)
				{
					Rate rateone=new Rate();
					DateTime dd=rsdate.AddDays(millcount*JiDays+shengyu);
					rateone.Backdate=dd.ToShortDateString();
					rateone.Backlixi=annumount==0?0:jine2;
					rateone.Backbenjin=myRateCalc.Borrowsum;
					rateone.Backbenxi=rateone.Backlixi+rateone.Backbenjin;
					rateone.Remark="";
					rateone.Isback="否";
					rateone.Qihao=a+1;
					rateall.Add(a,rateone);
				}
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// 还款方式:Z9 到期归还本息(方便随时还款方式)
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByEnd2(RateCalc myRateCalc,bool isInt)
		{
			// Builds a single row on Rateenddate from the interest and principal already in the
			// RateCalc. No day count is done.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				if(redate.CompareTo(rsdate)<0)
				{
					MessageBox.Show("截止日期不能早于开始日期！");
					return rateall;
				}
				int a=0;
				// isInt rounds those amounts up in the caller's RateCalc itself, not just in the
				// returned row.
				if(isInt)
				{
					myRateCalc.Backlixi=Math.Ceiling(myRateCalc.Backlixi);
					myRateCalc.Backbenjin=Math.Ceiling(myRateCalc.Backbenjin);
				}
				Rate rate2=new Rate();
				rate2.Backdate=myRateCalc.Rateenddate;
				rate2.Backlixi=myRateCalc.Backlixi;
				rate2.Backbenjin=myRateCalc.Backbenjin;
				rate2.Backbenxi=rate2.Backlixi+rate2.Backbenjin;
				rate2.Remark="";
				rate2.Isback="否";
				rate2.Qihao=1;
				rateall.Add(a,rate2);
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// 按照还款方式计算回款计划
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <returns></returns>
		public System.Collections.Hashtable CalcRateByEnd(RateCalc myRateCalc,bool isInt)
		{
			// Builds a single row on Rateenddate: interest on Borrowsum for the whole term, plus
			// the principal already set in Backbenjin.
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			try
			{
				DateTime rsdate=Convert.ToDateTime(myRateCalc.Ratestartdate);
				DateTime redate=Convert.ToDateTime(myRateCalc.Rateenddate);
				if(redate.CompareTo(rsdate)<0)
				{
					MessageBox.Show("截止日期不能早于开始日期！");
					return rateall;
				}
				TimeSpan tstemp=redate.Subtract(rsdate);
				if(myRateCalc.Calckind=="算头也算尾")
				{
					redate=redate.AddDays(1);
					tstemp=redate.Subtract(rsdate);
				}
				int dstemp=Convert.ToInt32(tstemp.Days.ToString());
				if(dstemp<0)
				{
					dstemp=0;
				}

				double rate=0;		//正班基数
				if(myRateCalc.Borrowratekind=="月利率")
				{
					rate=MonthDays;
				}
				else if(myRateCalc.Borrowratekind=="年利率")
				{
					rate=YearDays;
				}
				else
				{
					MessageBox.Show("请选择利率！");
					return rateall;
				}
				// This interest does not go through the two-decimal rounding used in the other
				// plans. isInt rounds it up to a whole unit instead and writes the rounded
				// principal back into the RateCalc.
				double jine1=myRateCalc.Borrowsum*(myRateCalc.Borrowrate/rate)*dstemp;
				if(isInt)
				{
					jine1=Math.Ceiling(jine1);
					myRateCalc.Backbenjin=Math.Ceiling(myRateCalc.Backbenjin);
				}
				
				int a=0;
				Rate rate2=new Rate();
				rate2.Backdate=myRateCalc.Rateenddate;
				rate2.Backlixi=jine1;
				rate2.Backbenjin=myRateCalc.Backbenjin;
				rate2.Backbenxi=jine1+rate2.Backbenjin;
				rate2.Remark="";
				rate2.Isback="否";
				rate2.Qihao=1;
				rateall.Add(a,rate2);
			}
			catch
			{
			}
			return rateall;
		}
		/// <summary>
		/// Converts every plan row of the grid the way the registration forms' plan rebuild does,
		/// so a bad cell throws before anything is written.
		/// </summary>
		public static void CheckBackPlan(DataGridView dgv)
		{
			// Columns follow CalcBackPlan's layout: 0 period, 1 date, 2 principal, 3 interest, 4
			// total, 5 remark. The last two rows are not checked; a grid built by CalcBackPlan
			// ends with its 合 计 row. A null cell throws NullReferenceException, and non-numeric
			// text throws FormatException.
			for(int k=0;k<dgv.RowCount-2;k++)
			{
				DataGridViewRow row=dgv.Rows[k];
				Convert.ToInt32(row.Cells[0].Value.ToString());
				Convert.ToDouble(row.Cells[3].Value.ToString());
				Convert.ToDouble(row.Cells[2].Value.ToString());
				Convert.ToDouble(row.Cells[4].Value.ToString());
				row.Cells[1].Value.ToString();
				row.Cells[5].Value.ToString();
			}
		}
		/// <summary>
		/// Reads the three guarantee grids the way the registration forms' savedanbaoinfo does,
		/// so an empty or unreadable cell throws before the stored guarantees are deleted.
		/// </summary>
		public static void CheckDanbao(DataGridView danbao,DataGridView zhiya,DataGridView diya)
		{
			// The last row of each grid is not checked. Text cells must not be null. In the zhiya
			// and diya grids a null numeric cell counts as "0", but text that is not a number
			// still throws.
			for(int k=0;k<danbao.RowCount-1;k++)
			{
				DataGridViewCellCollection c=danbao.Rows[k].Cells;
				c[0].Value.ToString();
				c[3].Value.ToString();
				c[4].Value.ToString();
				c[5].Value.ToString();
			}
			for(int k=0;k<zhiya.RowCount-1;k++)
			{
				DataGridViewCellCollection c=zhiya.Rows[k].Cells;
				c[0].Value.ToString();
				c[1].Value.ToString();
				Convert.ToDouble(c[3].Value??"0");
				Convert.ToDouble(c[4].Value??"0");
			}
			for(int k=0;k<diya.RowCount-1;k++)
			{
				DataGridViewCellCollection c=diya.Rows[k].Cells;
				c[0].Value.ToString();
				c[1].Value.ToString();
				Convert.ToInt32(c[4].Value??"0");
				Convert.ToDouble(c[6].Value??"0");
				Convert.ToDouble(c[7].Value??"0");
			}
		}
		/// <summary>
		/// 按还款方式(按季时按季付息)计算还款计划，填入还款计划表格：各期在前，末行为合计
		/// </summary>
		/// <param name="myRateCalc"></param>
		/// <param name="dgv">还款计划表格(期号 还款日期 归还本金 归还利息 本息合计 备注)</param>
		public void CalcBackPlan(RateCalc myRateCalc,DataGridView dgv)
		{
			//利率设置的类别“按月”“一年”即月利率、年利率
			if(myRateCalc.Borrowratekind=="按月")
			{
				// The labels 按月 and 一年 become the 月利率 and 年利率 that the CalcRateBy methods test
				// for. This changes the caller's RateCalc.
				myRateCalc.Borrowratekind="月利率";
			}
			else if(myRateCalc.Borrowratekind=="一年")
			{
				myRateCalc.Borrowratekind="年利率";
			}
			System.Collections.Hashtable rateall=new System.Collections.Hashtable();
			// Each repayment way maps to one builder, all called with isInt false. Any other
			// Backway leaves the table empty, so the grid is only cleared.
			if(myRateCalc.Backway=="按季")
			{
				rateall=CalcRateByJi(myRateCalc,false);
			}
			else if(myRateCalc.Backway=="按月付息到期还本")
			{
				rateall=CalcRateByYue(myRateCalc);
			}
			else if(myRateCalc.Backway=="等额本金还本付息")
			{
				rateall=CalcRateByDengE(myRateCalc,false);
			}
			else if(myRateCalc.Backway=="利随本清")
			{
				rateall=CalcRateByYueqing(myRateCalc,false);
			}
			else if(myRateCalc.Backway=="自由还款")
			{
				rateall=CalcRateByFree(myRateCalc,false);
			}
			dgv.Rows.Clear();
			if(rateall.Count==0)
			{
				return;
			}
			double benjin=0,lixi=0,benxi=0;
			// Rows are read by keys 0 to Count−1. This works because each builder adds its rows
			// under consecutive keys starting at 0.
			for(int i=0;i<rateall.Count;i++)
			{
				Rate rateone=(Rate)rateall[i];
				dgv.Rows.Add(rateone.Qihao.ToString(),rateone.Backdate,rateone.Backbenjin.ToString(),rateone.Backlixi.ToString(),rateone.Backbenxi.ToString(),rateone.Remark);
				benjin=benjin+rateone.Backbenjin;
				lixi=lixi+rateone.Backlixi;
				benxi=benxi+rateone.Backbenxi;
			}
			// The total row puts its label in the date column and the sum of each money column,
			// rounded to two decimals, in the other columns.
			dgv.Rows.Add("","合 计：",string.Format("{0:0.##}",benjin),string.Format("{0:0.##}",lixi),string.Format("{0:0.##}",benxi),"");
		}
		/// <summary>
		/// 逾期信息
		/// </summary>
		/// <returns>逾期信息</returns>
		public DataSet havebyuqi()
		{
			DataSet ds=new DataSet();
			try
			{
				// Adds to the shared borrow overdue query the rule that enddate is before today by
				// the database clock. On any failure an empty DataSet with no tables is returned.
				string sqlyuqi=Search.borrowyuqi+" and DATEDIFF(d, tb_borrowkaihu.enddate,getdate()) >0";
				
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqlyuqi);
			}
			catch
			{	
			}
			return ds;
		}
		/// <summary>
		/// 借款及将到期信息
		/// </summary>
		/// <returns>借款及将到期信息</returns>
		public DataSet havebjijiangdaoqi()
		{
			DataSet ds=new DataSet();
			try
			{
				Comm cm=new Comm();
				WarmingSet mywarmingset=new WarmingSet();
				mywarmingset=cm.GetWarmingSet();
				// "=" matches only loans whose enddate is exactly Jijdaoqiborrow days away, so
				// each loan appears here on a single day.
				string sqljijiangdaoqi=Search.borrowjjdaoqi+" and DATEDIFF(d,getdate(),tb_borrowkaihu.enddate) ="+mywarmingset.Jijdaoqiborrow;
				
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqljijiangdaoqi);
			}
			catch
			{	
			}
			return ds;
		}
		/// <summary>
		/// 今天到期的项目
		/// </summary>
		/// <returns></returns>
		public DataSet havebdangtiandaoqi() 
		{
			DataSet ds=new DataSet();
			try
			{
				// Selects loans due today by the database clock that are not in state 已结.
				string sqldaoqi=Search.borrow+" and borrowstate<>'已结' and DATEDIFF(d, tb_borrowkaihu.enddate,getdate()) = 0 ";
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqldaoqi);
			}
			catch
			{	
			}
			return ds;
		}
		/// <summary>
		/// 出借逾期信息
		/// </summary>
		/// <returns>出借退?逾期信息</returns>
		public DataSet havelyuqi()
		{
			DataSet ds=new DataSet();
			try
			{
				// Lend version of the overdue query, measured on tb_lenddengji.enddate.
				string sqllyuqi=Search.lendyuqi+" and DATEDIFF(d, tb_lenddengji.enddate,getdate()) >0";
				
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqllyuqi);
			}
			catch
			{	
			}
			return ds;
		}
		/// <summary>
		/// 出借退及将到期信息
		/// </summary>
		/// <returns>出借退及将到期信息</returns>
		public DataSet haveljijiangdaoqi()
		{
			DataSet ds=new DataSet();
			try
			{
				Comm cm=new Comm();
				WarmingSet mywarmingset=new WarmingSet();
				mywarmingset=cm.GetWarmingSet();
				// Uses the same exact-day rule as the borrow version, with the Jijdaoqilend
				// setting.
				string sqljijiangdaoqi=Search.lendjjdaoqi+" and DATEDIFF(d,getdate(),tb_lenddengji.enddate) ="+mywarmingset.Jijdaoqilend;
				
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqljijiangdaoqi);
			}
			catch
			{	
			}
			return ds;
		}
		/// <summary>
		/// 今天到期的项目
		/// </summary>
		/// <returns></returns>
		public int getdangtiancount() 
		{
			DataSet ds=new DataSet();
			try
			{
				string sqldangtian="select * from view_bussinessdangtian ";
				// 系统管理员 sees all rows. A user with both 融资付款 and 投资收款, or both view-all rights,
				// also sees all. Having one side only limits 类别 to Lend for 融资付款 or Borrow for
				// 投资收款. Anyone else sees only rows where they are 客户经理. && binds tighter than ||,
				// so the first test is (both rights) or (both view-all rights).
				if(frmMain.Powers=="系统管理员")
				{
					sqldangtian=sqldangtian+" order by 截止日期 asc ";
				}
				else
				{
					if(frmMain.HTPower.ContainsValue("融资付款")&&frmMain.HTPower.ContainsValue("投资收款")||
						frmMain.HTPower.ContainsValue("查看所有融资付款记录")&&frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
					{
						sqldangtian=sqldangtian+" order by 截止日期 asc ";
					}
					else if(frmMain.HTPower.ContainsValue("融资付款")||frmMain.HTPower.ContainsValue("查看所有融资付款记录"))
					{
						sqldangtian=sqldangtian+" where 类别='"+CommDef.Lend()+"' order by 截止日期 asc ";
					}
					else if(frmMain.HTPower.ContainsValue("投资收款")||frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
					{
						sqldangtian=sqldangtian+" where 类别='"+CommDef.Borrow()+"' order by 截止日期 asc ";
					}
					else
					{
						sqldangtian=sqldangtian+" where 客户经理='"+SqlText(frmMain.TrueName)+"' order by 截止日期 asc ";
					}
				}
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqldangtian);
			}
			catch
			{	
			}
			// If the query fails, ds has no table, so this line throws to the caller instead of
			// returning a count.
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 即将到期的项目
		/// </summary>
		public int getjjdaoqicount() 
		{
			DataSet ds=new DataSet();
			try
			{
				Comm cm=new Comm();
				WarmingSet mywarmingset=new WarmingSet();
				mywarmingset=cm.GetWarmingSet();
				// Collects unpaid plan installments due within the next 1 to N days, with N taken
				// from the warning settings for each category. DISTINCT and UNION both drop
				// duplicate rows, so a business with several such installments counts once. The
				// filter appended below applies to the derived table tempx.
				string sqljijiangdaoqi="select DISTINCT * from " +
					"(select view_bussiness.* from view_bussiness,tb_borrowbackplan "+
					"where view_bussiness.流水号=tb_borrowbackplan.htid and 类别='"+CommDef.Borrow()+"' and "+
					"业务状态<>'已结' and 业务状态<>'终止' and 审批状态='审核通过' and "+
					"isback='否' and "+
					"DATEDIFF(d,getdate(), backdate) <="+mywarmingset.Jijdaoqiborrow+
					"  and DATEDIFF(d,getdate(), backdate)>0 "+
					"union "+
					"select view_bussiness.* from view_bussiness,tb_borrowbackplan "+
					"where view_bussiness.流水号=tb_borrowbackplan.htid and 类别='"+CommDef.Lend()+"' and "+
					"业务状态<>'已结' and 业务状态<>'终止' and 审批状态='审核通过' and "+
					"isback='否' and "+
					"DATEDIFF(d,getdate(), backdate) <="+mywarmingset.Jijdaoqilend+
					" and DATEDIFF(d,getdate(), backdate)>0) as tempx";
				// Uses the same visibility rules as getdangtiancount.
				if(frmMain.Powers=="系统管理员")
				{
					sqljijiangdaoqi=sqljijiangdaoqi+" order by 截止日期 asc ";
				}
				else
				{
					if(frmMain.HTPower.ContainsValue("融资付款")&&frmMain.HTPower.ContainsValue("投资收款")||
						frmMain.HTPower.ContainsValue("查看所有融资付款记录")&&frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
					{
						sqljijiangdaoqi=sqljijiangdaoqi+" order by 截止日期 asc ";
					}
					else if(frmMain.HTPower.ContainsValue("融资付款")||frmMain.HTPower.ContainsValue("查看所有融资付款记录"))
					{
						sqljijiangdaoqi=sqljijiangdaoqi+" where 类别='"+CommDef.Lend()+"' order by 截止日期 asc ";
					}
					else if(frmMain.HTPower.ContainsValue("投资收款")||frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
					{
						sqljijiangdaoqi=sqljijiangdaoqi+" where 类别='"+CommDef.Borrow()+"' order by 截止日期 asc ";
					}
					else
					{
						sqljijiangdaoqi=sqljijiangdaoqi+" where 客户经理='"+SqlText(frmMain.TrueName)+"' order by 截止日期 asc ";
					}
				}
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqljijiangdaoqi);
			}
			catch
			{	
			}
			return ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 逾期
		/// </summary>
		public int getyuqicount() 
		{
			DataSet ds=new DataSet();
			try
			{
				// Applies the same visibility filters to view_bussinessyuqi.
				string sqlyuqi="select * from view_bussinessyuqi ";
				if(frmMain.Powers=="系统管理员")
				{
					sqlyuqi=sqlyuqi+" order by 截止日期 asc ";
				}
				else
				{
					if(frmMain.HTPower.ContainsValue("融资付款")&&frmMain.HTPower.ContainsValue("投资收款")||
						frmMain.HTPower.ContainsValue("查看所有融资付款记录")&&frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
					{
						sqlyuqi=sqlyuqi+" order by 截止日期 asc ";
					}
					else if(frmMain.HTPower.ContainsValue("融资付款")||frmMain.HTPower.ContainsValue("查看所有融资付款记录"))
					{
						sqlyuqi=sqlyuqi+" where 类别='"+CommDef.Lend()+"' order by 截止日期 asc ";
					}
					else if(frmMain.HTPower.ContainsValue("投资收款")||frmMain.HTPower.ContainsValue("查看所有投资收款记录"))
					{
						sqlyuqi=sqlyuqi+" where 类别='"+CommDef.Borrow()+"' order by 截止日期 asc ";
					}
					else
					{
						sqlyuqi=sqlyuqi+" where 客户经理='"+SqlText(frmMain.TrueName)+"' order by 截止日期 asc ";
					}
				}

				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(sqlyuqi);
			}
			catch
			{	
			}
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 今日监管项目
		/// </summary>
		public int getdangtianjgcount() 
		{
			DataSet ds=new DataSet();
			try
			{
				Search se=new Search();
				Comm cm=new Comm();
				WarmingSet mywarmingset=new WarmingSet();
				mywarmingset=cm.GetWarmingSet();
				// The filter below must stay balanced across the three switches. The lend clause
				// opens one more parenthesis than it closes, the borrow clause is joined with "or"
				// inside it, and the lone ")" after it closes it. With only the borrow switch on,
				// the borrow clause is self-contained and joined with "and". "= N" matches only
				// tasks whose N-th day since application or since the last supervision is exactly
				// today.
				string jiguansql="select 任务编号,项目编号,信息编号,数据库表,审批流程,审批顺序,"+
			   "审批角色,申请人,申请时间,处理状态,max(jianguantime) as 最近监管日期 from view_tasktome_no left join "+
			   "tb_bsjianguan on view_tasktome_no.信息编号=tb_bsjianguan.djid where 1=1 "; 
				if(mywarmingset.LJGTiXing)
				{
					jiguansql=jiguansql+" and ((审批流程='"+CommFunctions.CommDefine.Lend()+"事后监管' and ((DATEDIFF"+
						"(d,申请时间,getdate())="+mywarmingset.Jgtixinglend+" and jianguantime is null) or "+LatestJianguanDays+"="+mywarmingset.Jgtixinglend+")) " ;
				}
				if(mywarmingset.BJGTiXing)
				{
					if(mywarmingset.LJGTiXing)
						jiguansql=jiguansql+" or ";
					else
						jiguansql=jiguansql+" and ";
					jiguansql=jiguansql+" (审批流程='"+CommFunctions.CommDefine.Borrow()+"事后监管'"+
						" and ((DATEDIFF(d,申请时间,getdate())="+mywarmingset.Jgtixingborrow+" and jianguantime is null) or "+LatestJianguanDays+"="+mywarmingset.Jgtixingborrow+")) ";
				}
				if(mywarmingset.LJGTiXing)
					jiguansql=jiguansql+" ) ";
				// With both switches off, 1=2 makes the query return no rows.
				if(!mywarmingset.LJGTiXing&&!mywarmingset.BJGTiXing)
					jiguansql=jiguansql+" and 1=2 ";

				// Non-administrators see only tasks whose 审批角色 is their role or their own name.
				if(frmMain.Powers=="系统管理员")
				{
					jiguansql=jiguansql;
				}
				else
				{
					jiguansql=jiguansql+" and (审批角色='"+SqlText(frmMain.Powers)+"' or 审批角色='"+SqlText(frmMain.TrueName)+"') ";
				}
				// Grouping folds the left join's one row per supervision record into one row per
				// task, so the count is of tasks. max(jianguantime) gives the latest supervision
				// date.
				jiguansql=jiguansql+" group by 任务编号,项目编号,信息编号,数据库表,审批流程,审批顺序,"+
					"审批角色,申请人,申请时间,处理状态 ";
				jiguansql=jiguansql+" order by 申请时间 desc ";
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(jiguansql);
			}
			catch
			{	
			}
			return ds.Tables[0].Rows.Count;
		}


		/// <summary>
		/// 逾期项目
		/// </summary>
		public int getyuqijgcount() 
		{
			DataSet ds=new DataSet();
			try
			{
				Search se=new Search();
				Comm cm=new Comm();
				WarmingSet mywarmingset=new WarmingSet();
				mywarmingset=cm.GetWarmingSet();
				
				// Same structure as the daily supervision count, but uses "> N". A task counts
				// once more than N days have passed since its application (when never supervised)
				// or since its latest supervision. The lend clause again leaves one parenthesis
				// open, closed after the borrow clause.
				string jiguansql="select 任务编号,项目编号,信息编号,数据库表,审批流程,审批顺序,"+
					"审批角色,申请人,申请时间,处理状态,max(jianguantime) as 最近监管日期 from view_tasktome_no left join "+
					"tb_bsjianguan on view_tasktome_no.信息编号=tb_bsjianguan.djid where 1=1 ";
				if(mywarmingset.LJGTiXing)
				{
					jiguansql=jiguansql+" and ((审批流程='"+CommFunctions.CommDefine.Lend()+"事后监管' and ((DATEDIFF"+
						"(d,申请时间,getdate())>"+mywarmingset.Jgtixinglend+" and jianguantime is null) or "+LatestJianguanDays+">"+mywarmingset.Jgtixinglend+")) " ;
				}

				if(mywarmingset.BJGTiXing)
				{
					if(mywarmingset.LJGTiXing)
						jiguansql=jiguansql+" or ";
					else
						jiguansql=jiguansql+" and ";
					jiguansql=jiguansql+" (审批流程='"+CommFunctions.CommDefine.Borrow()+"事后监管'"+
						" and ((DATEDIFF(d,申请时间,getdate())>"+mywarmingset.Jgtixingborrow+" and jianguantime is null) or "+LatestJianguanDays+">"+mywarmingset.Jgtixingborrow+")) ";
				}
				if(mywarmingset.LJGTiXing)
					jiguansql=jiguansql+" ) ";
				if(!mywarmingset.LJGTiXing&&!mywarmingset.BJGTiXing)
					jiguansql=jiguansql+" and 1=2 ";

				// Uses the same role restriction as the daily supervision count.
				if(frmMain.Powers=="系统管理员")
				{
					jiguansql=jiguansql;
				}
				else
				{
					jiguansql=jiguansql+" and (审批角色='"+SqlText(frmMain.Powers)+"' or 审批角色='"+SqlText(frmMain.TrueName)+"') ";
				}
				// As in the daily count, grouping makes each task count once however many
				// supervision records it has.
				jiguansql=jiguansql+" group by 任务编号,项目编号,信息编号,数据库表,审批流程,审批顺序,"+
					"审批角色,申请人,申请时间,处理状态 ";
				jiguansql=jiguansql+" order by 申请时间 desc ";
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(jiguansql);
			}
			catch
			{	
			}
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 停用项目
		/// </summary>
		public int getstopcount() 
		{
			DataSet ds=new DataSet();
			try
			{
				Search se=new Search();

				// Counts supervision tasks in any flow containing 事后监管 whose business is 已结 and
				// has no plan row in 待复核. A task counts only when a matching view_bussiness row
				// exists.
				string jiguansql="select view_tasktome_no.* from view_tasktome_no,view_bussiness where view_tasktome_no.信息编号=view_bussiness.流水号 and 业务状态='已结' "+
					"and view_bussiness.流水号 not in (select htid from tb_borrowbackplan where state='待复核') "+
					"and 审批流程 like '%事后监管%' ";

				if(frmMain.Powers=="系统管理员")
				{
					jiguansql=jiguansql;
				}
				else
				{
					// Non-administrators see only tasks assigned to their role or their own name.
					jiguansql=jiguansql+" and (审批角色='"+SqlText(frmMain.Powers)+"' or 审批角色='"+SqlText(frmMain.TrueName)+"') ";
				}
				jiguansql=jiguansql+" order by view_tasktome_no.申请时间 desc";
				DbObjectSql dbcon=new DbObjectSql();
				ds=dbcon.ExcuteDataSet(jiguansql);
			}
			catch
			{	
			}
			return ds.Tables[0].Rows.Count;
		}
	}
}
