/*
 * Windows form that creates, edits and shows one corporate customer record with its shareholder,
 * bank-account, visit and document grids. Callers configure it through write-only properties
 * (mode, variant, customer type, nature, ids) before it is shown; the Load handler then either
 * clears the fields for a new record or reads the record and its child lists through DbManageSql.
 * One shared SqlDataReader field carries every query, so each loader closes it before the next one
 * opens. Saving validates the inputs, writes the main row, then the scans and child lists, links a
 * visit registration, and refreshes the owning list form when one was supplied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DataUsing;
using CommFunctions;
using ScaneTool;
using jiedaiSystem.SystemManage;


namespace jiedaiSystem.CustomerManage
{
	public partial class frmCustomerCom : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to true only after a successful insert in the save handler.
		/// </summary>
		private bool newissave = false;
		/// <summary>
		/// The three change flags are reset to false at the end of Load, after the controls are
		/// filled.
		/// </summary>
		private bool zhchscanechange = false;
		private bool gdjyscanechange = false;
		private bool dshjyscanechange = false;
		/// <summary>
		/// Snapshots of the three scan text boxes taken at the end of Load, so they hold the values
		/// shown when the form opened.
		/// </summary>
		private string zhchscanestring = "";
		private string gdjyscanestring = "";
		private string dshjyscanestring = "";

		/// <summary>
		/// Shared by every query method; each one assigns a new reader here, reads it to the end
		/// and closes it, so the queries must run one after another.
		/// </summary>
		private SqlDataReader dr = null;
		//公用变量
		private string strInfoId = "";//传递的wtfk野蛮ID
		/// <summary>
		/// The code compares this with "Add" and "Edit"; GetCustomerInfo sets it to "Edit" when a
		/// row is found, and a successful insert does the same.
		/// </summary>
		private string strOptionType = "";//1为增加，2为修改，3为查看
		/// <summary>
		/// The code only tests this for "ShouLi", which keeps the name and registration id on
		/// reset, locks the type combo and keeps the loaded registration id.
		/// </summary>
		private string strOptionType2 = "";//1为客户资料管理，2为客户受理
		private string customertype = "";//客户类型
		/// <summary>
		/// Controls which extra fields CheckInput requires and which document set is listed; "个体工商"
		/// also hides parts of the layout on load.
		/// </summary>
		private string csxingzhi="企业法人";
		
		/// <summary>
		/// Written by the CusTomerID setter, which also loads the record at once.
		/// </summary>
		private string customerid = "";//客户编号，只是在客户服务子窗体中调用传递参数

		private frmImageView_Local CurfrmImageView = new frmImageView_Local();
		private bool CSIsExist = false;//是否存在
		/// <summary>
		/// When set, its customer search is re-run after every successful save so its list shows
		/// the change.
		/// </summary>
		private frmCustomerManage myCustomerManage;
		//打印分页
		private int PageNumber;
		private bool IsFirstPage;
		private bool IsEndPage;
		private int TotalRowCount;
		private int PrintRowCount;
		private int CurrentRowIndex;

		/// <summary>
		/// Only builds the designer controls; no data is read until a property setter or the Load
		/// handler runs.
		/// </summary>
		public frmCustomerCom()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Must be set before the form is shown and before CusTomerID, since both Load and
		/// GetCustomerInfo read it.
		/// </summary>
		public string OptionType2 
		{			
			set{
				   strOptionType2 = value;
			}
		}
		/// <summary>
		/// Customer id that Load reads in Edit mode; it has no effect in Add mode.
		/// </summary>
		public string InfoId 
		{			
			set{
				
				strInfoId = value;
			}
		}

		/// <summary>
		/// Read by Load to choose between the new-record and edit paths; any value other than "Add"
		/// or "Edit" leaves the form unconfigured.
		/// </summary>
		public string OptionType 
		{			
			set{
				strOptionType = value;
			}
		}


		/// <summary>
		/// Applied to the type combo only in Add mode at load; an empty value selects the first
		/// entry instead.
		/// </summary>
		public string CustomerType 
		{
			
			set{
				customertype= value;
			}
		}
		/// <summary>
		/// Set this before CusTomerID, because that setter passes the current value to GetZiliaoSet
		/// to build the document list.
		/// </summary>
		public string CSxingzhi
		{
			
			set{
				csxingzhi = value;
			}
		}

		/// <summary>
		/// Loads the record inside the setter, so the controls are filled as soon as the value is
		/// assigned; a found row also switches the mode to "Edit".
		/// </summary>
		public string CusTomerID
		{
			
			set{
				customerid = value;
				GetCustomerInfo(value) ;
			}
		}
		//登记ID
		public string LaiFangId 
		{			
			set{

                // The visit details are read from the database only when LaiFangIsExist returns
                // false for this id.
                textBox1_lfdjid.Text = value;
                if (!LaiFangIsExist(value))
                {
                    GetCustomerLaiFangById(value);
                }
			}
		}

		public frmCustomerManage ObjfrmCustomerManage 
		{
			
			set{
				myCustomerManage = value;
			}
		}


		/// <summary>
		/// Resets the main fields for a new record without touching the grids. In Add mode the id
		/// is the prefix IdOptions returns for the selected type text followed by the current
		/// timestamp string from CommDefine; with no type text the id stays empty and CheckInput
		/// later rejects it.
		/// </summary>
		private void InitControls_Add()
		{
			textBox1_csid.Text = "";
			textBox1_csid.ReadOnly = true;
			checkBox1.Checked = true;

			// In the "ShouLi" variant the name and registration id were supplied by the caller and
			// are kept.
			if(strOptionType2!="ShouLi")
			{
               textBox2_csname.Text = "";
			   textBox1_lfdjid.Text = "";
			}


			textBox27_ramark.Text = "";
			textBox20_shenfenid.Text = "";
			textBox13_comdaima.Text = "";
			textBox18_farenxm.Text = "";
			textBox21_movetel.Text = "";
			textBox22_othertel.Text = "";
			textBox14_rhdaima.Text = "";
			textBox19_zhiwu.Text = "";
			textBox23_address.Text = "";
			textBox8_zhucezb.Text = "";
			textBox7_zhuceid.Text = "";
			textBox6_zhizhaoid.Text = "";
			textBox15_basickaihh.Text = "";
			textBox16_kaihhid.Text = "";
			textBox10_comtel.Text = "";
			textBox11_comchzh.Text = "";
			textBox12_shuihao.Text = "";
			textBox5_yyfanwei.Text = "";
			textBox3_comaddress.Text = "";
			textBox4_comtype.Text = "";
			textBox9_shishzb.Text = "";
			textBox17_dkcardid.Text = "";
			textBox24_zhchscane.Text = "";
			textBox25_gdjueyiscane.Text = "";
			textBox26_dshjueyiscane.Text = "";

            // The handler name defaults to the signed-in user's real name from the main form.
            label_jbanren.Text = frmMain.TrueName;
			comboBox3_sex.SelectedIndex = 0;
			// On load this runs before the type from CustomerType is applied, so the id is built
			// from whatever text the combo holds after it is filled.
			if(strOptionType == "Add")
			{
				string ComIdPre = comboBox1_leixing.Text;
				if(ComIdPre != "")
				{
					CommFunctions.CommDefine myCommDefine = new CommFunctions.CommDefine();
					
					textBox1_csid.Text = IdOptions.CustomerIDPre(ComIdPre)+myCommDefine.strDateTimeNow;
				}
			}

			if(strOptionType2 == "ShouLi")
			{
                comboBox1_leixing.Enabled = false;
			}
			
		}


		/// <summary>
		/// Locks the id and type so the key of an existing record cannot change, and disables
		/// creating another record from this form.
		/// </summary>
		private void InitControls_Edit()
		{
			toolStripButton1_new.Enabled = false;
            comboBox1_leixing.Enabled = false ;
			textBox1_csid.ReadOnly = true;
			checkBox1.Visible = false;
		}


		/// <summary>
		/// When no row matches, the form is left as it was and the mode is not changed, but the
		/// shareholder, bank, visit and document lists are still queried.
		/// </summary>
		private void GetCustomerInfo(string InfoId)
		{
			// Any row found fills every field and switches to Edit mode; if several rows came
			// back, the last one's values remain.
			dr = DbManageSql.CustomerInfoCom_select_byCustomerId(InfoId);
			while(dr.Read())
			{
				textBox1_csid.Text = InfoId;
				textBox2_csname.Text = dr["comname"].ToString();	
				textBox27_ramark.Text = dr["remark"].ToString();
				textBox20_shenfenid.Text = dr["cardid"].ToString();
				textBox13_comdaima.Text = dr["comdaima"].ToString();
				textBox18_farenxm.Text = dr["frenxm"].ToString();
				textBox21_movetel.Text = dr["mobytel"].ToString();
				textBox22_othertel.Text = dr["linktel"].ToString();
				textBox14_rhdaima.Text = dr["renhdaima"].ToString();
				textBox19_zhiwu.Text = dr["duty"].ToString();
				textBox23_address.Text = dr["linkaddress"].ToString();
				textBox8_zhucezb.Text = dr["zhucezb"].ToString();
				textBox7_zhuceid.Text = dr["zhuceid"].ToString();
				textBox6_zhizhaoid.Text = dr["zhizhaoid"].ToString();
				textBox15_basickaihh.Text  =dr["basickhh"].ToString();
				textBox16_kaihhid.Text = dr["khhid"].ToString();
				textBox10_comtel.Text = dr["comtel"].ToString();
				textBox11_comchzh.Text = dr["comchzh"].ToString();
				textBox12_shuihao.Text = dr["shuihao"].ToString();
				textBox5_yyfanwei.Text = dr["yyfanwei"].ToString();
				textBox3_comaddress.Text = dr["workplace"].ToString();
				//工商临时使用
                label_jbanren.Text = dr["caozuoyuan"].ToString();
				comboBox1_leixing.Text = dr["kind"].ToString();
				comboBox3_sex.Text = dr["sex"].ToString();
				myDate1_start.Date  = dr["startdate"].ToString();
				myDate2_end.Date = dr["enddate"].ToString();
				textBox9_shishzb.Text = dr["shishouzb"].ToString();
				textBox17_dkcardid.Text =dr["dkcardid"].ToString();
				comboBox2_shuikind.Text  =dr["shuikind"].ToString();
				textBox4_comtype.Text =dr["comtype"].ToString();

				// Each scan column is read as a byte array; an empty array leaves the box blank,
				// otherwise a fixed caption is shown instead of the file content.
				if(((byte[])dr["zhchscanepath"]).Length == 0)
				{
					textBox24_zhchscane.Text ="";
				}else
				{
					
					textBox24_zhchscane.Text ="公司章程";
				}

				if(((byte[])dr["gdjyscanepath"]).Length == 0)
				{
					textBox25_gdjueyiscane.Text ="";
				}else
				{
					textBox25_gdjueyiscane.Text ="股东会决议";
				}

				if(((byte[])dr["dshjyscanepath"]).Length == 0)
				{
					textBox26_dshjueyiscane.Text ="";
				}else
				{
					textBox26_dshjueyiscane.Text ="董事会决议";
				}


				// In the "ShouLi" variant the registration id set by the caller is kept rather
				// than replaced by the stored one.
				if(strOptionType2!="ShouLi")
				{
                    textBox1_lfdjid.Text = dr["lfdjid"].ToString();
				}
				strOptionType = "Edit";
			}
			// Closed here because each of the following loaders replaces the same reader field.
			dr.Close();
			// GetZiliaoSet must run before GetCustomerZiliao, since the latter only updates rows
			// the former has added to the document grid.
			GetCustomerGudong(InfoId);
			GetCustomerBankId(InfoId);
			frmCustomer.GetCustomerLaiFang(dataGridView1_laifang, InfoId);
			//客户资料列表
			GetZiliaoSet(comboBox1_leixing.Text,csxingzhi);
			GetCustomerZiliao(InfoId);
		}

		//取得股东列表
		private void GetCustomerGudong(string CustomerId)
		{
            // Appends rows to the grid without clearing it first, so calling this twice repeats
            // the shareholders.
            dr = DbManageSql.cscomgudong_select_bycsid(CustomerId);
			while(dr.Read())
			{
				dataGridView1_gdlist.Rows.Add(1);
				int k=dataGridView1_gdlist.RowCount;
				// Index k-2 is the row just added while the grid keeps an empty input row last:
				// RowCount goes from 1 to 2 and the data lands in row 0.
				dataGridView1_gdlist.Rows[k-2].Cells[0].Value=dr["gudongname"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[1].Value=dr["zhjname"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[2].Value=dr["zhjid"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[3].Value=dr["address"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[4].Value=dr["chuzicash"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[5].Value=dr["gufen"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[6].Value=dr["chuziway"].ToString();
				dataGridView1_gdlist.Rows[k-2].Cells[7].Value=dr["remark"].ToString();
			}
			dr.Close();
		}

		private void GetCustomerBankId(string CustomerId)
		{
            dr = DbManageSql.customerbankid_select_bycsid(CustomerId);
			while(dr.Read())
			{
				// Same row placement as the shareholder grid: the new row sits just before the
				// trailing input row.
				dataGridView2_bankid.Rows.Add(1);
				int k=dataGridView2_bankid.RowCount;
				dataGridView2_bankid.Rows[k-2].Cells[0].Value=dr["bankname"].ToString();
				dataGridView2_bankid.Rows[k-2].Cells[1].Value=dr["bankid"].ToString();
				dataGridView2_bankid.Rows[k-2].Cells[2].Value=dr["bankaddress"].ToString();
			}
			dr.Close();
		}

		private void GetCustomerZiliao(string CustomerId)
		{
            // Matches each stored document to a row created by GetZiliaoSet instead of adding
            // rows; stored items with no matching name are skipped.
            dr = DbManageSql.csziliaolist_select_bycsid(CustomerId);
			while(dr.Read())
			{
				int k = 0;
				string ziliaoname = dr["ziliaoname"].ToString();	
				string ziliaonum = dr["num"].ToString();
			
				bool isExist = false;
				bool ZiliaoName_is_Exist = false;
				// Every row is checked, so k ends at the last matching row. Name and quantity both
				// matching marks an exact match; a name-only match is noted too, and a later
				// name-only row moves k there.
				for(int i=0;i<dataGridView3_ziliao.RowCount;i++)
				{
					if(ziliaoname==dataGridView3_ziliao.Rows[i].Cells[0].Value.ToString() && ziliaonum==dataGridView3_ziliao.Rows[i].Cells[1].Value.ToString())
					{
						isExist = true;
						k=i;
					}

					if(ziliaoname==dataGridView3_ziliao.Rows[i].Cells[0].Value.ToString())
					{
						ZiliaoName_is_Exist = true;
						k=i;
					}
				}

				// Example: grid row ("A","2") and stored ("A","2") is an exact match, so the row
				// is filled and ticked in column 6.
				if(isExist)
				{
					//资料数量
					{
						dataGridView3_ziliao.Rows[k].Cells[1].Value=dr["num"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[2].Value=dr["pagenum"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[3].Value=dr["remark"].ToString();

						//扫描件
						if(((byte[])dr["scanepath"]).Length == 0)
						{
							dataGridView3_ziliao.Rows[k].Cells[4].Value="";
						}else
						{					
							dataGridView3_ziliao.Rows[k].Cells[4].Value=ziliaoname+"扫描件";
						}

						dataGridView3_ziliao.Rows[k].Cells[5].Value = dr["wenjgid"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[6].Value = true;
						dataGridView3_ziliao.Rows[k].Cells[7].Value = "";
						dataGridView3_ziliao.Rows[k].Cells[8].Value = dr["id"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[9].Value = "";
					}
					
				}else if(ZiliaoName_is_Exist)  //资料名称一样
				{

					//资料数量
					{
						dataGridView3_ziliao.Rows[k].Cells[2].Value=dr["pagenum"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[3].Value=dr["remark"].ToString();

						//扫描件
						if(((byte[])dr["scanepath"]).Length == 0)
						{
							dataGridView3_ziliao.Rows[k].Cells[4].Value="";
						}else
						{					
							dataGridView3_ziliao.Rows[k].Cells[4].Value=ziliaoname+"扫描件";
						}

						dataGridView3_ziliao.Rows[k].Cells[5].Value = dr["wenjgid"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[6].Value = false;
						dataGridView3_ziliao.Rows[k].Cells[7].Value = "";
						dataGridView3_ziliao.Rows[k].Cells[8].Value = dr["id"].ToString();
						dataGridView3_ziliao.Rows[k].Cells[9].Value = "";
					}
				}else
				{
					
				}
			}
			dr.Close();
		}


		//提取能用的客户资料,类型
		private void GetZiliaoSet(string cskind,string csxingzhi)
		{
			// Adds one row per document configured for this customer type and nature, with blank
			// details and the tick off, ready for GetCustomerZiliao to fill.
			dr = DbManageSql.ziliaoset_select_bycskindxingzhi_dr(cskind,csxingzhi);
			while(dr.Read())
			{
				dataGridView3_ziliao.Rows.Add(1);
				// This grid keeps no trailing input row, so the row just added is at k-1.
				int k=dataGridView3_ziliao.RowCount;
                dataGridView3_ziliao.Rows[k - 1].Cells[0].Value = dr["ziliaoname"].ToString(); //材料名称
                dataGridView3_ziliao.Rows[k - 1].Cells[1].Value = dr["num"].ToString();    //数量
				dataGridView3_ziliao.Rows[k-1].Cells[2].Value="";
                dataGridView3_ziliao.Rows[k-1].Cells[3].Value=dr["remark"].ToString();     //备注
				dataGridView3_ziliao.Rows[k-1].Cells[4].Value="";
				dataGridView3_ziliao.Rows[k-1].Cells[5].Value="";
				dataGridView3_ziliao.Rows[k-1].Cells[6].Value=false;
				dataGridView3_ziliao.Rows[k-1].Cells[7].Value="";
				dataGridView3_ziliao.Rows[k-1].Cells[8].Value="";
				dataGridView3_ziliao.Rows[k-1].Cells[9].Value="";
			}
			dr.Close();
		}

		private void frmCustomerCom_Load(object sender, System.EventArgs e)
		{
			FormControl.SetFormIcon(this);
			// Shrinks the form to the primary screen's working area in either dimension and lets
			// the first tab scroll to reach the clipped controls.
			if(Screen.PrimaryScreen.WorkingArea.Width<this.Width)
			{
				this.Width = Screen.PrimaryScreen.WorkingArea.Width;
				tabPage1.AutoScroll = true;
			}

			if(Screen.PrimaryScreen.WorkingArea.Height<this.Height)
			{
				this.Height = Screen.PrimaryScreen.WorkingArea.Height;
				tabPage1.AutoScroll = true;
			}
			
			
			try
			{
				// The type list is filled first so the mode-specific code below can select or read
				// a type.
				Comm.GetCustomerKind(comboBox1_leixing);
				if(strOptionType == "Add")
				{
					InitControls_Add();					
					//增加环境
					//判断客户类型如果为空填写为1为系统的缺省值
					if(customertype !="")
					{
						comboBox1_leixing.Text = customertype;					
					}else if(customertype == "客户类型"||customertype =="")	
					{
						comboBox1_leixing.SelectedIndex =0;
					}
					this.Text = "客户档案["+csxingzhi+"]";

					//如果是客户服务禁止打印按钮
					toolStripButton3_print.Enabled = false;
				}
				else if(strOptionType == "Edit")
				{
					//修改环境
					InitControls_Edit();
					// Loads through the InfoId value; the title then uses the name this load
					// filled in.
					GetCustomerInfo(strInfoId);
					this.Text = "客户档案["+csxingzhi+"] - "+textBox2_csname.Text;
					toolStripButton3_print.Enabled = true;
				}

				// Users whose permission table lacks "客户档案" can view the form but cannot save.
				if(!frmMain.HTPower.ContainsValue("客户档案"))
				{
					toolStripButton2_save.Enabled = false;
				}

				// Taken after the mode-specific loading so the snapshots hold what the user first
				// sees.
				zhchscanechange = false;
				gdjyscanechange = false;
				dshjyscanechange = false;
				zhchscanestring = textBox24_zhchscane.Text;
				gdjyscanestring = textBox25_gdjueyiscane.Text;
				dshjyscanestring = textBox26_dshjueyiscane.Text;


				//个体工商户部分种类不存在
				if(csxingzhi=="个体工商")
				{
					label38.ForeColor = Color.Black;
					label59.ForeColor = Color.Black;

					label37.Visible = false;
					label30.Visible = false;
					label32.Visible = false;
					label47.Visible = false;

					tabControl1.TabPages.Remove(tabPage2);
					groupBox3.Location  = groupBox4.Location ;
					groupBox4.Visible = false ;

					this.Height = this.Height - groupBox4.Height-5;

				}
				tabControl1.SelectedTab = tabPage1;
			}
			catch(Exception ee)
			{
				// Errors during load are shown only in debug mode; otherwise the form opens partly
				// filled with no message.
				if(CommDefine.Debug())
				{
					MessageBox.Show("操作错误："+ee.Message);
				}			
			}
		}
		private void toolStripButton1_new_Click(object sender, System.EventArgs e)
		{
			// Clears the main fields for another entry; the grids keep their rows.
			InitControls_Add();
		}


		//输入合法性验证
		private bool CheckInput()
		{
			// Fields are checked in screen order and the first failure marks that control, focuses
			// it and returns false, so only one error shows at a time.
			errorProvider1.Clear();
			//输入验证
			if(textBox1_csid.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox1_csid,"客户编号不能为空!");
				textBox1_csid.Focus();
				return false;
			}

		    	
			if(comboBox1_leixing.Text.Trim()=="")
			{
				errorProvider1.SetError(comboBox1_leixing,"客户类型不能为空!");
				comboBox1_leixing.Focus();
				return false;
			}

			if(textBox2_csname.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox2_csname,"企业名称不能为空!");
				textBox2_csname.Focus();
				return false;
			}

			if(textBox3_comaddress.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox3_comaddress,"地址不能为空!");
				textBox3_comaddress.Focus();
				return false;
			}

			if(textBox4_comtype.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox4_comtype,"公司类型不能为空!");
				textBox4_comtype.Focus();
				return false;
			}

			if(textBox5_yyfanwei.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox5_yyfanwei,"经营范围不能为空!");
				textBox5_yyfanwei.Focus();
				return false;
			}

			if(textBox6_zhizhaoid.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox6_zhizhaoid,"注册编号不能为空!");
				textBox6_zhizhaoid.Focus();
				return false;
			}

			if(textBox7_zhuceid.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox7_zhuceid,"注册号不能为空!");
				textBox7_zhuceid.Focus();
				return false;
			}

			if(textBox8_zhucezb.Text.Trim() =="")
			{
                errorProvider1.SetError(textBox8_zhucezb, "注册资本不能为空!");
                textBox8_zhucezb.Focus();
                return false;
			}

			if(textBox8_zhucezb.Text.Trim() !="" && csxingzhi == "企业法人")
			{
				if(!InputValidate.IsPlusFloat(textBox8_zhucezb.Text))
				{
					errorProvider1.SetError(textBox8_zhucezb,"请输入正确的正浮点数!");
					textBox8_zhucezb.Focus();
					return false;
				}
			}

			if(textBox9_shishzb.Text.Trim() == "")
			{
                errorProvider1.SetError(textBox9_shishzb, "实收资本不能为空!");
                textBox9_shishzb.Focus();
                return false;
			}

			if(textBox9_shishzb.Text.Trim() !="" && csxingzhi == "企业法人")
			{
				if(!InputValidate.IsPlusFloat(textBox9_shishzb.Text))
				{
					errorProvider1.SetError(textBox9_shishzb,"请输入正确的正浮点数!");
					textBox9_shishzb.Focus();
					return false;
				}
			}


			if(textBox10_comtel.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox10_comtel,"电话号码不能为空!");
				textBox10_comtel.Focus();
				return false;
			}

			// Runs after the empty check above, so the format rule is applied only to non-empty
			// text.
			if(!InputValidate.IsTelphone(textBox10_comtel.Text))
			{
				errorProvider1.SetError(textBox10_comtel,"请输入正确的固定电话号码!");
				textBox10_comtel.Focus();
				return false;
			}

			if(comboBox2_shuikind.Text.Trim() == "")
			{
				errorProvider1.SetError(comboBox2_shuikind,"税务类型不能为空!");
				comboBox2_shuikind.Focus();
				return false;
			}

			if(textBox12_shuihao.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox12_shuihao,"税号不能为空!");
				textBox12_shuihao.Focus();
				return false;
			}

			// The organisation code, central-bank code, basic bank and account number are required
			// only for "企业法人".
			if(textBox13_comdaima.Text.Trim() == "" && csxingzhi == "企业法人")
			{
				errorProvider1.SetError(textBox13_comdaima,"组织机构代码不能为空!");
				textBox13_comdaima.Focus();
				return false;
			}

			if(textBox14_rhdaima.Text.Trim() == "" && csxingzhi == "企业法人")
			{
				errorProvider1.SetError(textBox14_rhdaima,"人行代码不能为空!");
				textBox14_rhdaima.Focus();
				return false;
			}

			if(textBox15_basickaihh.Text.Trim() == "" && csxingzhi == "企业法人")
			{
				errorProvider1.SetError(textBox15_basickaihh,"基本开户行不能为空!");
				textBox15_basickaihh.Focus();
				return false;
			}

			if(textBox16_kaihhid.Text.Trim() == "" && csxingzhi == "企业法人")
			{
				errorProvider1.SetError(textBox16_kaihhid,"开户行账号不能为空!");
				textBox16_kaihhid.Focus();
				return false;
			}

			if(textBox18_farenxm.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox18_farenxm,"法人姓名不能为空!");
				textBox18_farenxm.Focus();
				return false;
			}

			if(comboBox3_sex.Text.Trim() == "")
			{
				errorProvider1.SetError(comboBox3_sex,"性别不能为空!");
				comboBox3_sex.Focus();
				return false;
			}

			if(textBox19_zhiwu.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox19_zhiwu,"职务不能为空!");
				textBox19_zhiwu.Focus();
				return false;
			}

			// These three fields have no separate empty check here; whether empty text passes
			// depends on InputValidate.
			if(!InputValidate.IsShenFenCard(textBox20_shenfenid.Text))
			{
				errorProvider1.SetError(textBox20_shenfenid,"请输入正确的身份证号码!");
				textBox20_shenfenid.Focus();
				return false;
			}

			if(!InputValidate.IsMobilephone(textBox21_movetel.Text))
			{
				errorProvider1.SetError(textBox21_movetel,"请输入正确的手机号码!");
				textBox21_movetel.Focus();
				return false;
			}
			
			if(!InputValidate.IsTelphone(textBox22_othertel.Text))
			{
				errorProvider1.SetError(textBox22_othertel,"请输入正确的固定电话号码!");
				textBox22_othertel.Focus();
				return false;
			}

			if(textBox23_address.Text.Trim() == "")
			{
				errorProvider1.SetError(textBox23_address,"联系地址不能为空!");
				textBox23_address.Focus();
				return false;
			}
			
			return true;
		}



		/// <summary>
		/// Saving runs in a fixed order: validate, insert or update the main row, then scans,
		/// visit, shareholders, bank accounts and documents, then relink the visit registration.
		/// The child saves run only when the main write reports more than zero rows.
		/// </summary>
		private void toolStripButton2_save_Click(object sender, System.EventArgs e)
		{
			try
			{
				//录入验证
                if (!CheckInput())
                {
                    return;
                }

                CommFunctions.UpDownloadFile myUpDownloadFile = new UpDownloadFile();
                CommFunctions.CommFunction myCommFunction = new CommFunction();
                jiedaiSystem.SystemManage.Systeminfo mySysteminfo = new Systeminfo();
                // The system settings supply the folder where scan files are stored.
                mySysteminfo = myCommFunction.GetSysteminfo();

                //公司章程扫描件
                string zhchscanepath = "";
                if (textBox24_zhchscane.Text != "")
                {
                    // Each stored path is the scan folder plus the file name taken from the box;
                    // in Edit mode an untouched box holds the caption GetCustomerInfo wrote, and
                    // that caption is what GetFileName receives.
                    zhchscanepath = mySysteminfo.Scanefilefolder + @"\" + myUpDownloadFile.GetFileName(textBox24_zhchscane.Text);
                }

                //股东会决议扫描件
                string gdjyscanepath = "";
                if (textBox25_gdjueyiscane.Text != "")
                {
                    gdjyscanepath = mySysteminfo.Scanefilefolder + @"\" + myUpDownloadFile.GetFileName(textBox25_gdjueyiscane.Text);
                }

                //董事会决议扫描件
                string dshjyscanepath = "";
                if (textBox26_dshjueyiscane.Text != "")
                {
                    dshjyscanepath = mySysteminfo.Scanefilefolder + @"\" + myUpDownloadFile.GetFileName(textBox26_dshjueyiscane.Text);
                }

                int iResult = 0;
                //addcode
                if (strOptionType == "Add")
                {
                    // A false result means the generated id is already taken, and nothing is
                    // written.
                    if (!IdOptions.CustomerComIDValidate(textBox1_csid.Text.Trim()))
                    {
                        MessageBox.Show("客户编号已经存在,请使用其他的客户编号！");
                        return;
                    }

                    // A duplicate company name only warns; choosing OK saves anyway.
                    if (IdOptions.CustomerNameIsExist(textBox2_csname.Text.Trim()))
                    {
                        DialogResult result = MessageBox.Show("该企业名称已经存在，您确定要保存吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (!result.Equals(DialogResult.OK))
                        {
                            return;
                        }
                    }

                    iResult = DbManageSql.CustomerInfoCom_add(textBox1_csid.Text.Trim(), comboBox1_leixing.Text, textBox2_csname.Text.Trim(),
                        textBox13_comdaima.Text.Trim(), textBox14_rhdaima.Text.Trim(), System.Convert.ToDouble(textBox8_zhucezb.Text.Trim()), System.Convert.ToDouble(textBox9_shishzb.Text.Trim()),
                        textBox7_zhuceid.Text.Trim(), textBox6_zhizhaoid.Text.Trim(), myDate1_start.Date, myDate2_end.Date,
                        textBox15_basickaihh.Text.Trim(), textBox16_kaihhid.Text.Trim(), textBox17_dkcardid.Text.Trim(),
                        textBox10_comtel.Text.Trim(), textBox11_comchzh.Text.Trim(), comboBox2_shuikind.Text, textBox12_shuihao.Text.Trim(), textBox4_comtype.Text.Trim(), textBox5_yyfanwei.Text.Trim(), textBox3_comaddress.Text.Trim(),
                        textBox18_farenxm.Text.Trim(), comboBox3_sex.Text.Trim(), textBox19_zhiwu.Text.Trim(), textBox20_shenfenid.Text.Trim(), textBox21_movetel.Text.Trim(),
                        textBox22_othertel.Text.Trim(), textBox23_address.Text.Trim(), label_jbanren.Text, textBox27_ramark.Text.Trim(),
                        zhchscanepath, gdjyscanepath, dshjyscanepath, textBox1_lfdjid.Text, csxingzhi);


                    if (iResult > 0)
                    {
                        //存储附件
                        SaveScaneFile(zhchscanepath, gdjyscanepath, dshjyscanepath);

                        // SaveLaiFang runs before the registration update below, which then links
                        // the registration to this customer id and name.
                        SaveLaiFang();//内部判断如果客户先点击新建，相当于这边触发保存已有的来访登记单，否则下面保存登记单
                        SaveGudong();
                        SaveBankId();
                        SaveZiliao();

                        if (textBox1_lfdjid.Text.Trim() != "")//如果之前有登记单加载将客户编号更新到此登记单中
                        {
                            // This reuses iResult, but its value is not checked after this point.
                            iResult = DbManageSql.jiaofei_updatecsid2(textBox1_lfdjid.Text, textBox1_csid.Text, textBox2_csname.Text);

                        }


                        newissave = true;
                        MessageBox.Show("客户信息添加成功！");
                        //设置保存以后就不可用了。
                        InitControls_Edit();
                        strOptionType = "Edit";

                        if (myCustomerManage != null)
                        {
                            // Re-runs the parent's search with its selected tree node and current
                            // key fields so its list reflects the new record.
                            myCustomerManage.SearchCustomers(myCustomerManage.treeView1.SelectedNode.Text, myCustomerManage.comboBox1_key.Text, myCustomerManage.textBox1_keyvalue.Text);
                        }
                    }
                    else
                    {
                        MessageBox.Show("客户信息添加失败！");
                    }
                }

                //updatecode
                else if (strOptionType == "Edit")
                {
                    // Same argument order as the insert; the id from the read-only box selects the
                    // row to update.
                    iResult = DbManageSql.CustomerInfoCom_update(textBox1_csid.Text.Trim(), comboBox1_leixing.Text, textBox2_csname.Text.Trim(),
                        textBox13_comdaima.Text.Trim(), textBox14_rhdaima.Text.Trim(), System.Convert.ToDouble(textBox8_zhucezb.Text.Trim()), System.Convert.ToDouble(textBox9_shishzb.Text.Trim()),
                        textBox7_zhuceid.Text.Trim(), textBox6_zhizhaoid.Text.Trim(), myDate1_start.Date, myDate2_end.Date,
                        textBox15_basickaihh.Text.Trim(), textBox16_kaihhid.Text.Trim(), textBox17_dkcardid.Text.Trim(),
                        textBox10_comtel.Text.Trim(), textBox11_comchzh.Text.Trim(), comboBox2_shuikind.Text, textBox12_shuihao.Text.Trim(),
                        textBox4_comtype.Text.Trim(), textBox5_yyfanwei.Text.Trim(), textBox3_comaddress.Text.Trim(),
                        textBox18_farenxm.Text.Trim(), comboBox3_sex.Text.Trim(), textBox19_zhiwu.Text.Trim(),
                        textBox20_shenfenid.Text.Trim(), textBox21_movetel.Text.Trim(), textBox22_othertel.Text.Trim(),
                        textBox23_address.Text.Trim(), label_jbanren.Text, textBox27_ramark.Text.Trim(),
                        zhchscanepath, gdjyscanepath, dshjyscanepath, textBox1_lfdjid.Text, csxingzhi);

                    if (iResult > 0)
                    {
                        //存储附件
                        SaveScaneFile(zhchscanepath, gdjyscanepath, dshjyscanepath);

                        // The child lists are written again on every update, in the same order as
                        // after an insert.
                        SaveLaiFang();
                        SaveGudong();
                        SaveBankId();
                        SaveZiliao();


                        if (textBox1_lfdjid.Text.Trim() != "")//如果之前有登记单加载将客户编号更新到此登记单中
                        {
                            iResult = DbManageSql.jiaofei_updatecsid2(textBox1_lfdjid.Text, textBox1_csid.Text, textBox2_csname.Text);

                        }
                        MessageBox.Show("客户信息修改成功！");
                        if (myCustomerManage != null)
                        {
                            myCustomerManage.SearchCustomers(myCustomerManage.treeView1.SelectedNode.Text, myCustomerManage.comboBox1_key.Text, myCustomerManage.textBox1_keyvalue.Text);
                        }
                    }
                    else
                    {
                        MessageBox.Show("客户信息修改失败！");
                    }
                }

                // Both buttons are enabled after either mode finishes, including when a failure
                // message was shown.
                toolStripButton2_save.Enabled = true;
                toolStripButton3_print.Enabled = true;
            }
			catch(Exception ee)
			{
				// Debug mode shows the exception text; otherwise only a generic failure message
				// appears, and the save button stays enabled so the user can retry.
				if(CommDefine.Debug())
				{
					MessageBox.Show("操作错误："+ee.Message);
				}
				else
				{
					MessageBox.Show("客户信息保存失败！");
				}
				toolStripButton2_save.Enabled = true;	
			}

		}
	}
}
