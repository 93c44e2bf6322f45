/*
 * Shows one loan contract on a multi-tab form and prints it in several ways. GetLenddjInfo reads
 * the registration row and fills the borrower, lender, rate and loan fields. The guarantor, pledge
 * and mortgage lists load only when the contract names a guarantee type. The other loaders fill
 * their grids from query results, and the print handlers pick what to print from the selected tab
 * and the status text in label1_state. Contract printing fills a Word template by replacing marks
 * with customer and loan values. The loaders share the ds and dr fields and report errors only in
 * debug mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using System.IO;
using jiedaiSystem.BasicInfo;
using jiedaiSystem.CustomerManage;
namespace jiedaiSystem.LendBusiness
{
	/// <summary>
	/// frmLenddjInfo 的摘要说明。
	/// </summary>
	public partial class frmLenddjInfo : System.Windows.Forms.Form
	{
        /// <summary>
        /// Write-only setter. The value is stored in isJianGuan for the caller to hand in before
        /// the form is used.
        /// </summary>
        public bool IsJianGuan
        {
            set
            {
                isJianGuan = value;
            }
        }
        /// <summary>
        /// Write-only setter that stores the caller's flag in isJianGuanOK.
        /// </summary>
        public bool IsJianGuanOK
        {
            set
            {
                isJianGuanOK = value;
            }
        }
        /// <summary>
        /// The only property here with a getter, so callers can read back the id string they
        /// stored.
        /// </summary>
        public string JianGuanIds
        {
            get
            {
                return jianGuanIds;
            }
            set
            {
                jianGuanIds = value;
            }
        }
        public string WorkFlowName
        {
            set
            {
                workflowname = value;
            }
        }
        public string Taskid
        {
            set
            {
                taskid = value;
            }
        }
        public string OptionType
        {
            set
            {
                strOptionType = value;
            }
        }
        public string Tablename
        {
            set
            {
                tablename = value;
            }
        }
        /// <summary>
        /// Keeps a reference to the caller's desk form. Nothing in the code shown calls it.
        /// </summary>
        public jiedaiSystem.Menu.frmdesk Objfrmdesk
        {
            set
            {
                mydesk = value;
            }
        }
        public frmshenhe Objfrmshenhe
        {
            set
            {
                myfrmshenhe = value;
            }
        }
        /// <summary>
        /// Contract id kept in lendhtid. Contract printing passes it to GetObjLend, and
        /// GetBorrowYanqiList queries with it.
        /// </summary>
        public string LendhtId
        {
            set
            {
                lendhtid = value;
            }
        }
        private System.ComponentModel.IContainer components=null;
		/// <summary>
		/// Shared DataSet that each grid loader reassigns to its own query result and disposes
		/// after binding.
		/// </summary>
		private System.Data.DataSet ds=new System.Data.DataSet();
		/// <summary>
		/// Shared reader. GetLenddjInfo, GetDanbaoList and the voucher print handler each open it
		/// and close it when done.
		/// </summary>
		private System.Data.SqlClient.SqlDataReader dr=null;
		frmWaiting wait=new frmWaiting();
        /// <summary>
        /// jiafang is set to the borrower in GetLenddjInfo. yifang and danbao are only created
        /// here.
        /// </summary>
        private jiedaiSystem.CustomerManage.Customer jiafang = new jiedaiSystem.CustomerManage.Customer();
        private jiedaiSystem.CustomerManage.Customer yifang = new jiedaiSystem.CustomerManage.Customer();
        private jiedaiSystem.CustomerManage.Customer danbao = new jiedaiSystem.CustomerManage.Customer();
        private bool isJianGuan = false;
        private bool isJianGuanOK = false;
        private string jianGuanIds = "";
        private string lendhtid = "";
        /// <summary>
        /// Tells GetCustomerInfo and GetLaiFangInfo which side to fill: "借款人" for the borrower or
        /// "出借人" for the lender. Any other value leaves both sides untouched.
        /// </summary>
        private string CurCtrolFlag = "";
		private string tablename="";
		private string workflowname="";
		private string taskid="";
		private string strOptionType="";
        /// <summary>
        /// Voucher fields filled by toolStripButton2_print_Click from the voucher query before
        /// printDocument2 is printed.
        /// </summary>
        private string jiejueid = "";
        private string chujudate = "";
        private string jiandu = "";
        private string khjli = "";
        private string fuhe = "";
        private string caozuoyuan = "";
        private bool BackPlanEdit = false;
        private string FangKuanId="";
        private jiedaiSystem.Menu.frmdesk mydesk = null;
        private frmshenhe myfrmshenhe = null;
		public frmLenddjInfo()
		{
			InitializeComponent();
		}
		//保持客户信息
        private void GetLaiFangInfo(LaiFang objLaiFang)
        {
            if (CurCtrolFlag == "借款人")
            {
                textBox16_jkrenlfid.Text = objLaiFang.Lfdjid;
                // A null visit date gives an empty box. Otherwise the value goes through
                // Convert.ToDateTime and shows as a short date.
                if (objLaiFang.Lfdate != null)
                {
                    textBox15_jkrenlfdate.Text = Convert.ToDateTime(objLaiFang.Lfdate).ToShortDateString();
                }
                else
                {
                    textBox15_jkrenlfdate.Text = "";
                }
                textBox4_jkrendjmoney.Text = objLaiFang.Djmoney;
            }
            else if (CurCtrolFlag == "出借人")
            {
                textBox19_chjrenlfid.Text = objLaiFang.Lfdjid;
                if (objLaiFang.Lfdate != null)
                {
                    textBox18_chjrenlfdate.Text = Convert.ToDateTime(objLaiFang.Lfdate).ToShortDateString();
                }
                else
                {
                    textBox18_chjrenlfdate.Text = "";
                }
                textBox17_chjrendjmoney.Text = objLaiFang.Djmoney;
            }
            
        }
		/// <summary>
		/// Fills one party's panel from a Customer and then loads that customer's visit record. The
		/// target panel depends on CurCtrolFlag, which the caller sets before each call.
		/// </summary>
		private void GetCustomerInfo(jiedaiSystem.CustomerManage.Customer objCustomer)
		{
			Comm comObj=new Comm();
            LaiFang objLaiFang = new LaiFang();
			if(CurCtrolFlag=="借款人")
			{
                
				textBox2_customerid.Text=objCustomer.CustomerId;
				textBox3_customername.Text=objCustomer.Customername;
				textBox1_customerkind.Text=objCustomer.Kind;
                textBox2_sex.Text = objCustomer.Sex;
				textBox7_zhengjname.Text=objCustomer.Cardname;
				textBox6_zhengjid.Text=objCustomer.Cardid;
				textBox5_marrystate.Text=objCustomer.Marrystate;
				textBox10_linktel.Text=objCustomer.Linktel;
				textBox9_movetel.Text=objCustomer.Mobytel;
				textBox8_jkrenemail.Text=objCustomer.Email;
				// Spouse name and ID are filled only when the marital status is exactly "已婚". For
				// any other value the spouse boxes and their labels are hidden.
				if(objCustomer.Marrystate=="已婚")
				{
					textBox12_pname.Text=objCustomer.Pname;
					textBox2_jkpcardid.Text=objCustomer.Pcardid;
				}
				else
				{
					textBox12_pname.Visible=false;
					textBox2_jkpcardid.Visible=false;
					label38_jkpname.Visible=false;
					label22_jkpcardid.Visible=false;
				}
                // The visit is looked up by the customer's Lfdjid. GetLaiFangInfo then writes it
                // to the same side, because CurCtrolFlag has not changed.
                objLaiFang = comObj.GetLaiFang(objCustomer.Lfdjid);
                GetLaiFangInfo(objLaiFang);
			}
			else if(CurCtrolFlag=="出借人")
			{
				textBox12.Text=objCustomer.CustomerId;
				textBox11.Text=objCustomer.Customername;
				textBox10.Text=objCustomer.Kind;
				textBox9.Text=objCustomer.Sex;
				textBox8.Text=objCustomer.Cardname;
				textBox7.Text=objCustomer.Cardid;
				textBox6.Text=objCustomer.Marrystate;
				textBox5.Text=objCustomer.Linktel;
				textBox4.Text=objCustomer.Mobytel;
				textBox3_chjrenemail.Text=objCustomer.Email;
				if(objCustomer.Marrystate=="已婚")
				{
					textBox1.Text=objCustomer.Pname;
					textBox2_chjpcardid.Text=objCustomer.Pcardid;
				}
				else
				{					
					textBox1.Visible=false;
					textBox2_chjpcardid.Visible=false;
					label3_chjpname.Visible=false;
					label23_chjpcardid.Visible=false;
				}
                objLaiFang = comObj.GetLaiFang(objCustomer.Lfdjid);
                GetLaiFangInfo(objLaiFang);
			}
		}

        //保持利率信息
        private void GetRateSetInfo(RateSet objRateSet)
        {
            label_rateid.Text = objRateSet.Rateid;
            textBox24_rate.Text = objRateSet.Rate.ToString();
            textBox2_ratekind.Text = objRateSet.Ratekind;
        }
		//获取借款详细信息
		private void GetLenddjInfo(string Lendhtid)
		{
			try
			{
               
				dr=DbManageSql.lenddengji_select_bylendhtid(Lendhtid);
				// This local string hides the Customer field of the same name inside this method.
				// It collects the guarantee-type text from the row.
				string danbao="";
				// Each row read overwrites all the fields, so if the query returns several rows
				// the last one wins. If it returns none, the fields stay as designed and danbao
				// stays empty.
				while(dr.Read())
				{
					jiedaiSystem.CustomerManage.Customer objCustomer=new Customer();
					Comm comObj=new Comm();
					objCustomer=comObj.GetCustomer(dr["csjieruid"].ToString());
                    this.jiafang = objCustomer;
					// CurCtrolFlag must be set before each GetCustomerInfo call. The borrower is
					// filled first from csjieruid, then the lender from csjiechuid.
					CurCtrolFlag="借款人";
					GetCustomerInfo(objCustomer);
					objCustomer=comObj.GetCustomer(dr["csjiechuid"].ToString());
					CurCtrolFlag="出借人";
					GetCustomerInfo(objCustomer);
                    jiedaiSystem.BasicInfo.RateSet objRateSet = new RateSet();
                    Comm comObjj = new Comm();
                    objRateSet = comObjj.GetRateSetByRateid(dr["rateid"].ToString());
                    GetRateSetInfo(objRateSet);
                    textBox18_lendhtid.Text = dr["lendhtid"].ToString();
                    textBox2_paidway.Text = dr["paidway"].ToString();
                    // Convert.ToDateTime throws on DBNull. The catch below would then skip every
                    // remaining field and the guarantee-tab decision.
                    textBox1_startdate.Text = Convert.ToDateTime(dr["lenddate"]).ToString("yyyy-MM-dd");
                    textBox1_enddate.Text = Convert.ToDateTime(dr["enddate"]).ToString("yyyy-MM-dd");
                    textBox13_djdate.Text = Convert.ToDateTime(dr["dengjidate"]).ToString("yyyy-MM-dd");
                    myNumberTextBox1_borrowsum.InputText = dr["lendsum"].ToString();
					textBox31_caozuoren.Text = dr["caozuoren"].ToString();
					textBox19_remark.Text=dr["remark"].ToString();
					textBox2_lendstate.Text=dr["lendstate"].ToString();
					label1_state.Text=dr["state"].ToString();
                    textBox6_jkytu.Text = dr["yongtu"].ToString();                   
                    textBox17_backway.Text = dr["backway"].ToString();                    
                    textBox1_bankzhhjk.Text = dr["bankzhhjk"].ToString();
                    textBox1_bankzhhchj.Text = dr["bankzhhchj"].ToString();  
                    textBox7_danbaoway.Text = dr["danbao"].ToString(); 
                    
                    textBox4_jixistartdate.Text = Convert.ToDateTime(dr["jixistartedate"]).ToString("yyyy-MM-dd");
                    textBox5_jixienddate.Text = Convert.ToDateTime(dr["jixienddate"]).ToString("yyyy-MM-dd"); 
				
					danbao=dr["danbao"].ToString();

				}
				dr.Close();
				// A substring test, so a combined value such as "保证担保,抵押担保" still loads all three
				// lists. Example: "信用" matches none of the three and removes the tab.
				if(danbao.Contains("保证担保") || danbao.Contains("质押担保") || danbao.Contains("抵押担保"))
				{
					GetDanbaoList(Lendhtid);
					GetZhiyaList(Lendhtid);			
					GetDiyaList(Lendhtid);				
				}
				else
				{
					// Removing the tab also removes its grids from view. The print handler then
					// never sees tabPage_dbinfo selected for this contract.
					tabControl1.TabPages.Remove(tabPage_dbinfo);
				}
			}
			catch (System.Exception exc)
			{
				// Exceptions are swallowed. A message appears only when CommDefine.Debug() returns
				// true.
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetLenddjInfo 操作错误："+exc.Message);			
				}
			}
		}
		//获取保证担保列表
		private void GetDanbaoList(string Borrowhtid)
		{
			try
			{
				dr=DbManageSql.danbaoinfo_select_byhtid(Borrowhtid);
				while(dr.Read())
				{
					dataGridView1_danbao.Rows.Add(1);
					// Rows.Add(1) inserts above the grid's trailing blank input row. So rowcount-2
					// is the row just added. Example: after the first Add, RowCount is 2 and row 0
					// is filled.
					int rowcount=dataGridView1_danbao.RowCount;					
					dataGridView1_danbao.Rows[rowcount-2].Cells[0].Value=dr["客户编号"].ToString();	
					dataGridView1_danbao.Rows[rowcount-2].Cells[1].Value=dr["客户名称"].ToString();
					dataGridView1_danbao.Rows[rowcount-2].Cells[2].Value=dr["xingzhi"].ToString();
					dataGridView1_danbao.Rows[rowcount-2].Cells[3].Value=dr["danbaozeren"].ToString();
					dataGridView1_danbao.Rows[rowcount-2].Cells[4].Value=dr["dbstartdate"].ToString();
					dataGridView1_danbao.Rows[rowcount-2].Cells[5].Value=dr["dbenddate"].ToString();
					dataGridView1_danbao.Rows[rowcount-2].Cells[6].Value=dr["remark"].ToString();
					dataGridView1_danbao.Rows[rowcount-2].Cells[7].Value=dr["kind"].ToString();
				}
				dr.Close();
			}
			catch (System.Exception exc) 
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetDanbaoList 操作错误："+exc.Message);
				}			
			}
		}
		//获取质押物清单
		private void GetZhiyaList(string Borrowhtid)
		{
			try
			{
				
				ds=DbManageSql.zhiyawuinfo_select_byhtid_ds(Borrowhtid);
				// Columns are cleared and the data source reset before binding, so the grid
				// rebuilds its columns from the new table instead of keeping old ones.
				dataGridView2.Columns.Clear();
				dataGridView2.DataSource=null;				
				dataGridView2.DataSource=ds.Tables[0].DefaultView;
				ds.Dispose();
			}
			catch (System.Exception exc) 
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetZhiyaList 操作错误："+exc.Message);
				}			
			}
		}
		//获取抵押物清单
		private void GetDiyaList(string Borrowhtid)
		{
			try
			{
				ds=DbManageSql.diyawuinfo_select_byhtid_ds(Borrowhtid);
				dataGridView3.Columns.Clear();
				dataGridView3.DataSource=null;				
				dataGridView3.DataSource=ds.Tables[0].DefaultView;
				ds.Dispose();
			}
			catch (System.Exception exc)
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetDiyaList 操作错误："+exc.Message);
				}			
			}
		}
		//获取借款合同还款计划
		private void GetBorrowBackPlan(string Borrowhtid)
		{
			try
			{
				this.ds=DbManageSql.borrowbackplan_select(Borrowhtid);
				dataGridView9_backplan.Columns.Clear();
				dataGridView9_backplan.DataSource=null;							
				DataTable dataTable=this.ds.Tables[0];
				// The appended blank row becomes the totals row. The grid then holds the data
				// rows, this row and its own input row at the end.
				DataRow dr=dataTable.NewRow();
				dataTable.Rows.Add(dr);
				dataGridView9_backplan.DataSource=dataTable.DefaultView;
				// Columns 5, 7 and 8 are hidden. Column 5 is still summed and written to the
				// totals row.
				dataGridView9_backplan.Columns[5].Visible=false;
				dataGridView9_backplan.Columns[7].Visible=false;
				dataGridView9_backplan.Columns[8].Visible=false;
				double huankuansum=0,lixisum=0,shoufeisum=0,total=0;
				for(int i=0;i<dataGridView9_backplan.RowCount-2;i++)
				{
					huankuansum+=Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[3].Value.ToString());
					lixisum+=Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[4].Value.ToString());
					shoufeisum+=Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[5].Value.ToString());
                    total += Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[6].Value.ToString());
				}
				int rwcount=dataGridView9_backplan.RowCount;
				// With no plan rows RowCount is 2. rwcount-2 is 0, so the blank row stays without
				// totals.
				if(rwcount-2>0)
				{
					dataGridView9_backplan.Rows[rwcount-2].Cells[1].Value="总计：";
					dataGridView9_backplan.Rows[rwcount-2].Cells[3].Value=huankuansum.ToString();
					dataGridView9_backplan.Rows[rwcount-2].Cells[4].Value=lixisum.ToString();
					dataGridView9_backplan.Rows[rwcount-2].Cells[5].Value=shoufeisum.ToString();
                    dataGridView9_backplan.Rows[rwcount - 2].Cells[6].Value = total.ToString();
				}
			}
			catch (System.Exception exc)
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetBorrowBackPlan 操作错误："+exc.Message);
				}			
			}
		}
		//获取借款还款记录
		private void GetBorrowBackInfo(string Lendhtid) 
		{
			try
			{
				ds=DbManageSql.borrowback_select(Lendhtid);
				dataGridView8.Columns.Clear();
				dataGridView8.DataSource=null;							
				DataTable dataTable=ds.Tables[0];
				DataRow dr=dataTable.NewRow();
				dataTable.Rows.Add(dr);
				dataGridView8.DataSource=dataTable.DefaultView;
				dataGridView8.Columns[10].Visible=false;
				double huankuansum=0,lixisum=0,shoufeisum=0,total=0;
				// Example: 2 records give RowCount 4. Rows 0 and 1 are summed and written into row
				// 2.
				for(int i=0;i<dataGridView8.RowCount-2;i++)
				{
					huankuansum+=Convert.ToDouble(dataGridView8.Rows[i].Cells[3].Value.ToString());
					lixisum+=Convert.ToDouble(dataGridView8.Rows[i].Cells[4].Value.ToString());
					shoufeisum+=Convert.ToDouble(dataGridView8.Rows[i].Cells[5].Value.ToString());
					total+=Convert.ToDouble(dataGridView8.Rows[i].Cells[6].Value.ToString());
				}
				int rwcount=dataGridView8.RowCount;
				if(rwcount-2>0)
				{
					dataGridView8.Rows[rwcount-2].Cells[1].Value="总计：";
					dataGridView8.Rows[rwcount-2].Cells[3].Value=huankuansum.ToString();
					dataGridView8.Rows[rwcount-2].Cells[4].Value=lixisum.ToString();
					dataGridView8.Rows[rwcount-2].Cells[5].Value=shoufeisum.ToString();
					dataGridView8.Rows[rwcount-2].Cells[6].Value=total.ToString();
				}
			}
			catch (System.Exception exc) 
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetBorrowBackInfo 操作错误："+exc.Message);
				}			
			}
		}

		/// <summary>
		/// Binds the extension records. The query uses the lendhtid field, not the Lendhtid
		/// parameter.
		/// </summary>
		private void GetBorrowYanqiList(string Lendhtid)
		{
			try
			{
				ds=DbManageSql.borrowyanqi_select(lendhtid);
				dataGridView3_yanqijilu.Columns.Clear();
				dataGridView3_yanqijilu.DataSource=null;				
				dataGridView3_yanqijilu.DataSource=ds.Tables[0].DefaultView;
				ds.Dispose();
			}
			catch (System.Exception exc)
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetBorrowYanqiList 操作错误："+exc.Message);			
				}
			}
		}
		/// <summary>
		/// Binds the contract document list. Columns 5 and 6 are hidden. Columns 0, 1 and 2 are
		/// read later as the document name and template file names.
		/// </summary>
		private void GetHtlist(string Lendhtid)
		{
			try
			{
				this.ds=DbManageSql.htlist_select_djid(Lendhtid);
				dataGridView7_htlist.Columns.Clear();
				dataGridView7_htlist.DataSource=null;				
				dataGridView7_htlist.DataSource=ds.Tables[0].DefaultView;
				dataGridView7_htlist.Columns[5].Visible=false;
				dataGridView7_htlist.Columns[6].Visible=false;
				ds.Dispose();
			}
			catch(System.Exception exc)
			{
				if(CommDefine.Debug())
				{
					MessageBox.Show("GetHtlist 操作错误："+exc.Message);
				}
			}
		}
		//打印借款合同登记表
		private void toolStripButton1_print_Click(object sender, System.EventArgs e)
		{
			try
			{
                string jixidate = "";
                // The interest period text, start "——" end, is passed as the date caption to every
                // grid printout below.
                jixidate = textBox4_jixistartdate.Text+ " —— "+ textBox5_jixienddate.Text;
                
                if (tabControl1.SelectedTab == this.tabPage1_kaihuinfo)
                {
                    ScaneAndPrint.PLenddjPrint pm = new ScaneAndPrint.PLenddjPrint();
                    pm.printLenddjInfo(this.printDocument1,CommDef.Lend()+"客户信息登记单");
                }
				else if(tabControl1.SelectedTab==this.tabPage_dbinfo)
				{
					if(tabControl3.SelectedIndex==0)
					{
						// RowCount 1 means only the input row is present, so there is no guarantor
						// to print.
						if(this.dataGridView1_danbao.RowCount<=1)
						{
							MessageBox.Show("无保证担保数据可以打印!");
							return;
						}
						// The current row's id must be non-empty. Selecting the blank input row
						// gives "" and asks the user to pick a row.
						string danbaoid=this.dataGridView1_danbao.CurrentRow.Cells[0].Value.ToString();
						if(danbaoid!="")
						{
							ScaneAndPrint.PLenddjPrint pm=new ScaneAndPrint.PLenddjPrint();
							pm.printLenddjInfo(this.printDocument3, "保证客户信息登记单");
						}
						else
						{
							MessageBox.Show("请选择需要打印的行!");
						}
					}
					else if(tabControl3.SelectedIndex==1)
					{
						ScaneAndPrint.PrintData pd=new ScaneAndPrint.PrintData();
						pd.PrintDataGridViewjs(this.dataGridView2,"质押担保清单",this.textBox18_lendhtid.Text,frmMain.TrueName,this.textBox3_customername.Text,this.textBox11.Text,jixidate,false);
					}
					else if(tabControl3.SelectedIndex==2)
					{
						ScaneAndPrint.PrintData pd=new ScaneAndPrint.PrintData();
						pd.PrintDataGridViewjs(this.dataGridView3,"抵押担保清单",this.textBox18_lendhtid.Text,frmMain.TrueName,this.textBox3_customername.Text,this.textBox11.Text,jixidate,false);
					}
				}
                else 
                {
                    if (this.tabControl1.SelectedTab == tabPage1_htlist) 
                    {
                        // Contract documents are blocked while the status is saved, submitted or
                        // rejected. Any other status text, including an empty one, passes this
                        // check.
                        if (this.label1_state.Text == "保存" ||
                            this.label1_state.Text == "提交待审核" ||
                            this.label1_state.Text == "审核未通过")
                        {
                            MessageBox.Show("审核未通过，不能进行打印！");
                        }
                        else 
                        {
                            // A count of 1 or less means only the input row is present, so no
                            // documents have been generated.
                            if (!(this.dataGridView7_htlist.RowCount > 1))
                            {
                                MessageBox.Show("借款合同未生成，不能打印");
                            }
                            else
                            {
                                string htname = this.dataGridView7_htlist.CurrentRow.Cells[0].Value.ToString();
                                if (htname != "") 
                                {
                                    // Builds "（1）name；（2）name；" from the guarantor grid, skipping
                                    // the input row. It stays "无" when there are no guarantors.
                                    string danbaocustomer = "无";
                                    if (this.dataGridView1_danbao.RowCount > 1)
                                    {
                                        danbaocustomer = "";
                                    }
                                    for (int i = 0; i < this.dataGridView1_danbao.RowCount - 1; i++) 
                                    {
                                        danbaocustomer = danbaocustomer + "（" + Convert.ToString(i + 1) + "）" + this.dataGridView1_danbao.Rows[i].Cells[1].Value.ToString() + "；";
                                    }

                                    Comm comObj = new Comm();
                                    // A false result means the local template copy is out of date.
                                    // Printing stops and the user is asked to run the data update
                                    // first.
                                    bool ismodi = comObj.HTMBIsUpdate(frmMain.TrueName);
                                    
                                    if (!ismodi) {
                                        MessageBox.Show("合同模板已经更新，请从[系统管理]菜单栏中的[数据更新]菜单项先更新本地数据！");
                                        return;
                                    }
                                    string JianDuanMingCheng = this.dataGridView7_htlist.CurrentRow.Cells[1].Value.ToString();//带模板的文件名
                                    string JianDuanMingChengNew = this.dataGridView7_htlist.CurrentRow.Cells[2].Value.ToString();//带模板的文件名
                                    // The template file name in column 2 is looked up under the
                                    // template folder next to the executable. The filled copy goes
                                    // to the output folder under the same name.
                                    string BeanID = System.Windows.Forms.Application.StartupPath + CommDefine.HTMBFILEFOLDER + "\\" + JianDuanMingChengNew;
                                    if (System.IO.File.Exists(BeanID))
                                    {
                                        jiedaiSystem.ConvertNumber jinetoDX = new ConvertNumber();
                                        object beanIdd = BeanID;
                                        object BeanNewIdNew = System.Windows.Forms.Application.StartupPath + CommDefine.HTMBFILENEWFOLDER + "\\" + JianDuanMingChengNew;
                                        object Nothing = System.Reflection.Missing.Value;
                                        Microsoft.Office.Interop.Word.Application _ExcelApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                                        // Documents.Add with the template path creates a new
                                        // document based on the template, so the template file
                                        // itself is not edited.
                                        Microsoft.Office.Interop.Word.Document _ExcelDoc = _ExcelApp.Documents.Add(ref beanIdd, ref Nothing, ref Nothing, ref Nothing);
                                        _ExcelApp.Visible = false;  //设置不可见进行活动工作表操作
                                        _ExcelDoc.Activate();      //激活文档

                                        // Borrower and lender are reloaded by the ids shown in the
                                        // form, and the loan by lendhtid. This gives the mark
                                        // lookups full objects.
                                        Customer jkFang = comObj.GetObjCustomer(this.textBox2_customerid.Text);
                                        Customer chjFang = comObj.GetObjCustomer(this.textBox12.Text);
                                        Lend objLend = comObj.GetObjLend(this.lendhtid);
                                        object missing =  System.Type.Missing;
                                        SqlDataReader mydr=null;
                                        //用标记文字所对应的内容替换标记符
                                        mydr = DbManageSql.htmobanmark_select_dr();
                                        // Each mark is resolved from the borrower, then the
                                        // lender, then the loan. The string "null" means that
                                        // source has no value. A mark with no value anywhere is
                                        // left in the document unchanged.
                                        while (mydr.Read())
                                        {
                                            string htmark = mydr["htmark"].ToString();
                                            string htValue = comObj.GetHtMarkValueFromCustomer(htmark, jkFang);
                                            if (htValue == "null")
                                            {
                                                htValue = comObj.GetHtMarkValueFromCustomer(htmark, chjFang);
                                            }
                                            if (htValue == "null")
                                            {
                                                htValue = comObj.GetHtMarkValueFromLend(htmark, objLend);
                                            }
                                            if (htValue == "null")
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                object oFrom = htmark;
                                                object oValue = htValue;
                                                object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
                                                // wdReplaceAll replaces every occurrence of the mark
                                                // in the document body with the resolved value.
                                                _ExcelDoc.Content.Find.Execute(ref oFrom, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref oValue, ref replace, ref missing, ref missing, ref missing, ref missing);
                                            }
                                        }
                                        mydr.Close();
                                       
                                        //打印保证担保
                                            if (this.dataGridView1_danbao.Rows.Count > 1) {
                                                for (int i = 0; i < this.dataGridView1_danbao.Rows.Count - 1; i++)
                                                {
                                                    string danbaoid = this.dataGridView1_danbao.Rows[i].Cells[0].Value.ToString();
                                                    string kind = this.dataGridView1_danbao.Rows[i].Cells[2].Value.ToString();
                                                    // Column 2 holds the xingzhi value loaded in
                                                    // GetDanbaoList. A row whose value is neither text
                                                    // adds no marks.
                                                    if (kind == "自然人")
                                                    {
                                                        Customer keduobj = comObj.GetObjCustomer(danbaoid);
                                                        //用标记文字所对应的内容替换标记符
                                                        mydr = DbManageSql.htmobanmark_select_dr_bytb("tb_customerinfo");
                                                        while (mydr.Read())
                                                        {
                                                            string htmark = mydr["htmark"].ToString();
                                                            string htValue = comObj.GetHtMarkValueFromCustomer(htmark, keduobj);
                                                            if (htValue == "null")
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                object oFrom = htmark;
                                                                // Each guarantor fills its numbered mark, the mark
                                                                // followed by its row number ("1", "2", ...).
                                                                if (this.dataGridView1_danbao.Rows.Count - 1 >= 1) {
                                                                    oFrom = htmark + Convert.ToString(i+1);
                                                                }
                                                                object oValue = htValue;
                                                                object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
                                                                _ExcelDoc.Content.Find.Execute(ref oFrom, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref oValue, ref replace, ref missing, ref missing, ref missing, ref missing);
                                                            }
                                                        }
                                                        mydr.Close();
                                                    }
                                                    if (kind == "企业法人")
                                                    {
                                                        // Company guarantors are loaded as ComCustomer and
                                                        // resolved through the company mark lookup, using
                                                        // the same numbering as the person branch.
                                                        ComCustomer keduobj = comObj.GetObjComCustomer(danbaoid);
                                                        //用标记文字所对应的内容替换标记符
                                                        mydr = DbManageSql.htmobanmark_select_dr_bytb("tb_customerinfocom");
                                                        while (mydr.Read())
                                                        {
                                                            string htmark = mydr["htmark"].ToString();
                                                            string htValue = comObj.GetHtMarkValueFromComCustomer(htmark, keduobj);
                                                            if (htValue == "null")
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                object oFrom = htmark;
                                                                if (this.dataGridView1_danbao.Rows.Count - 1 >= 1)
                                                                {
                                                                    oFrom = htmark + Convert.ToString(i + 1);
                                                                }
                                                                object oValue = htValue;
                                                                object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
                                                                _ExcelDoc.Content.Find.Execute(ref oFrom, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref oValue, ref replace, ref missing, ref missing, ref missing, ref missing);
                                                            }
                                                        }
                                                        mydr.Close();
                                                    }

                                                }
                                            }
                                        
                                        //另存新文件
                                        _ExcelDoc.SaveAs(ref BeanNewIdNew, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

                                        // Word is shown only when SaveAs leaves the document
                                        // marked saved. Otherwise the instance stays hidden.
                                        if (_ExcelDoc.Saved)
                                        {
                                            _ExcelApp.Visible = true;  //设置可见 
                                        }

                                         
                                    }
                                    else
                                    {
                                        MessageBox.Show("合同模板文件不存在,请更新本地数据！");
                                    }
                                }
                                else 
                                {
                                    MessageBox.Show("选择您要打印的文件！"); 
                                }
                            }
                        }
                    }
                    else if (this.tabControl1.SelectedTab == tabPage4_backplan)//还款计划表
                    {
                        // The repayment plan prints only in "审核通过" or "待放款" status.
                        if (!(this.label1_state.Text == "审核通过" || this.label1_state.Text == "待放款"))
                        {
                            MessageBox.Show("审核未通过，不能进行打印！");
                        }
                        else 
                        {
                            // Column 1 is hidden just for the printout and shown again afterwards.
                            // If PrintDataGridViewjs throws, the catch skips the restore.
                            this.dataGridView9_backplan.Columns[1].Visible = false;
                            ScaneAndPrint.PrintData pd = new ScaneAndPrint.PrintData();
                            pd.PrintDataGridViewjs(this.dataGridView9_backplan, "还款结算计划", this.textBox18_lendhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox11.Text, jixidate, false);
                            this.dataGridView9_backplan.Columns[1].Visible = true;
                        }
                        
                    }
                    else if (this.tabControl1.SelectedTab == tabPage2_huishou)//还款结算记录表
                    {
                        // Repayment records require exactly "审核通过". "待放款" is not enough here.
                        if(!(this.label1_state.Text == "审核通过"))
                        {
                            MessageBox.Show("审核未通过，不能进行打印！");
                        }
                        else 
                        {
                            this.dataGridView8.Columns[1].Visible = false;
                            ScaneAndPrint.PrintData pd = new ScaneAndPrint.PrintData();
                            pd.PrintDataGridViewjs(this.dataGridView8, "还款结算记录", this.textBox18_lendhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox11.Text, jixidate, false);
                            this.dataGridView8.Columns[1].Visible = true;
                        }
                        
                    }
                    else if (this.tabControl1.SelectedTab == tabPage3_yanqi)
                    {
                        if (!(this.label1_state.Text == "审核通过"))
                        {
                            MessageBox.Show("审核未通过，不能进行打印！");
                        }
                        else 
                        {
                            ScaneAndPrint.PrintData pd = new ScaneAndPrint.PrintData();
                            pd.PrintDataGridViewjs(this.dataGridView3_yanqijilu, "还款延期记录", this.textBox18_lendhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox11.Text, jixidate, false);
                        }
                        
                    }
                    else if (this.tabControl1.SelectedTab == tabPage6_shhlist)
                    {
                        // The review record list prints in any status.
                        ScaneAndPrint.PrintData pd = new ScaneAndPrint.PrintData();
                        pd.PrintDataGridViewjs(this.dataGridView1_shhlist, "审核记录", this.textBox18_lendhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox11.Text, jixidate, false);
                    }
                }
			}
			catch (System.Exception exc) 
			{
				// A failure anywhere in printing, including Word calls, shows a message only in
				// debug mode.
				if(CommDefine.Debug())
				{
					MessageBox.Show("操作错误："+exc.Message);
				}
			}

		}

        /// <summary>
        /// Prints the loan voucher. It needs an approved-enough status and at least one voucher
        /// record for the contract.
        /// </summary>
        private void toolStripButton2_print_Click(object sender, EventArgs e)
        {
            // The same three states that block contract printing block the voucher.
            if (this.label1_state.Text == "保存" ||
                this.label1_state.Text == "提交待审核" || 
                this.label1_state.Text == "审核未通过")
            {
                MessageBox.Show("审核未通过，不能进行打印！");
            }
            else 
            {

                // The voucher fields are cleared first so no values from an earlier click remain
                // when the query returns nothing.
                jiejueid = "";
                chujudate = "";
                jiandu = "";
                khjli = "";
                fuhe = "";
                caozuoyuan = "";
                bool isjieju = false;

                dr = DbManageSql.jieju_select_bydjid(this.textBox18_lendhtid.Text);
                // Every row overwrites the fields, so the last voucher row read is the one
                // printed. Reading any row sets isjieju.
                while (dr.Read())
                {
                    isjieju = true;
                    jiejueid = dr["jiejueid"].ToString();
                    chujudate = dr["chujudate"].ToString();
                    jiandu = dr["jiandu"].ToString();
                    khjli = dr["khjli"].ToString();
                    fuhe = dr["fuhe"].ToString();
                    caozuoyuan = dr["caozuoyuan"].ToString();
                }
                dr.Close();
                // With no voucher row the fields stay empty and nothing is printed.
                if (!isjieju)
                {
                    MessageBox.Show("借款凭证未生成，不能打印");
                }
                else 
                {
                    ScaneAndPrint.PLenddjPrint pm = new ScaneAndPrint.PLenddjPrint();
                    pm.printLenddjInfo(this.printDocument2, "借款凭证");
                }
            }
        }

		private void toolStripButton2_close_Click(object sender, System.EventArgs e)
		{
		     // Closes the form. The desk and review form references are left as they are.
		     this.Close();
		}
	}
}
