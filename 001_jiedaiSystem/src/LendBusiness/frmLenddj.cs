/*
 * Registers or edits one lending contract between a lender and a borrower: both parties, the rate,
 * dates, repayment terms and three kinds of collateral (guarantors, pledged items, mortgaged
 * items). Lookup dialogs opened from the form pass chosen customers, visit records and rates back
 * through the write-only properties. The CurCtrolFlag field, set before each dialog opens, decides
 * which group of controls receives what comes back. In Edit mode, Load reads the stored contract,
 * its collateral, its repayment plan and the shhlist rows by contract id, through DbManageSql
 * readers that share one field and are opened and closed one after another; in Add mode it
 * generates a new contract id. CheckInput validates the header fields, and savedanbaoinfo replaces
 * all collateral rows of the contract by deleting them and re-inserting them from the three grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.BasicInfo;
using CommFunctions;
using DataUsing;
using DataAccess;
using ScaneAndPrint;
using FileClient;

namespace jiedaiSystem.LendBusiness
{                        
    public partial class frmLenddj : Form
    {
        private IContainer components = null;
       
        /// <summary>
        /// Shared reader for GetLenddjInfo and the three collateral and plan loaders. Each loader
        /// reassigns and closes it in turn, so these loaders must run one after another and never
        /// overlap.
        /// </summary>
        SqlDataReader dr = null;
        /// <summary>
        /// Used only by GetCustomerKSPiPei, which leaves dr free for the load methods.
        /// </summary>
        SqlDataReader dr2 = null;
        /// <summary>
        /// Holds the result set bound to the shhlist grid in Getshhlist. It is replaced on each
        /// call.
        /// </summary>
        DataSet ds = new DataSet();
      
        bool myJiaoFeiValidate = false;
        /// <summary>
        /// Either "Add" or "Edit". It is set by the caller before Load, or to "Add" by the new
        /// button. Load branches on it, and GetCustomerInfo runs the lender-to-borrower match only
        /// when it is "Add".
        /// </summary>
        string strOptionType = "";
        /// <summary>
        /// Contract id to load in Edit mode. It is read only in Load; saving reads the id from
        /// textBox18_lendhtid instead.
        /// </summary>
        string lendhtid = "";
        /// <summary>
        /// Routing key for values handed back by lookup dialogs. The shown values are
        /// "button1_customerid" (lender fields), "button2_customerid" (borrower fields),
        /// "button3_jkrenlfid" and "button4_chjrenlfid" (visit fields only) and "button5_adddanbao"
        /// (guarantor grid). It keeps its last value until something sets it again.
        /// </summary>
        string CurCtrolFlag = "";
        /// <summary>
        /// Last customer routed through GetCustomerInfo, whichever branch took it. It does not tell
        /// lender from borrower.
        /// </summary>
        Customer myCustomer = null;
        RateSet myRateSet = null;
        frmlenddjlist myfrmlenddjlist = null;

        public frmLenddj()
        {
            InitializeComponent();
        }

        public bool JiaoFeiValidate
        {
            set { myJiaoFeiValidate = value; }
        }

        public string OptionType
        {
            set { strOptionType = value; }
        }
      
        public string LendhtId
        {
            set { lendhtid = value; }
        }
        
        /// <summary>
        /// Looks up the visit record for the given id and fills the borrower or lender visit
        /// fields, as CurCtrolFlag selects.
        /// </summary>
        public string LaiFangId
        {
            set
            {
                Comm objComm = new Comm();
                LaiFang objLaiFang = new LaiFang();
                objLaiFang = objComm.GetLaiFang(value);
                GetLaiFangInfo(objLaiFang);
            }
        }
        /// <summary>
        /// The borrower visit boxes take the record when the flag names the borrower or the
        /// borrower visit button; the lender visit boxes take it for the lender equivalents. Any
        /// other flag value, such as "button5_adddanbao", leaves every field unchanged. A null
        /// visit date clears the date box rather than showing a default date.
        /// </summary>
        void GetLaiFangInfo(LaiFang objLaiFang)
        {
            if (CurCtrolFlag == "button3_jkrenlfid" || CurCtrolFlag == "button2_customerid")
            {
                textBox16_jkrenlfid.Text = objLaiFang.Lfdjid;
                if (objLaiFang.Lfdate != null)
                {
                    textBox15_jkrenlfdate.Text = Convert.ToDateTime(objLaiFang.Lfdate).ToShortDateString();
                }
                else
                {
                    textBox15_jkrenlfdate.Text = "";
                }
            }
            else if (CurCtrolFlag == "button4_chjrenlfid" || CurCtrolFlag == "button1_customerid")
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
            }
        }

        /// <summary>
        /// Setting a customer only routes it. What happens depends on CurCtrolFlag at that moment,
        /// so the flag must be set before a dialog hands a customer back.
        /// </summary>
        public Customer ObjCustomer
        {
            set
            {
                GetCustomerInfo(value);
            }
        }
        /// <summary>
        /// Fills the lender, borrower or guarantor area from one customer record. Both party
        /// branches also load that customer's latest visit record through GetLaiFangInfo. At that
        /// point CurCtrolFlag still names the same party, so the visit lands beside the customer
        /// just filled.
        /// </summary>
        void GetCustomerInfo(Customer objCustomer)
        {
            Comm objComm = new Comm();
            LaiFang objLaiFang = new LaiFang();
            if (CurCtrolFlag == "button1_customerid")
            {
                myCustomer = objCustomer;
                textBox2_customerid.Text = objCustomer.CustomerId;
                textBox3_customername.Text = objCustomer.Customername;
                textBox1_customerkind.Text = objCustomer.Kind;
                textBox2_sex.Text = objCustomer.Sex;
                textBox7_zhengjname.Text = objCustomer.Cardname;
                textBox6_zhengjid.Text = objCustomer.Cardid;
                textBox5_marrystate.Text = objCustomer.Marrystate;
                textBox10_linktel.Text = objCustomer.Linktel;
                textBox9_movetel.Text = objCustomer.Mobytel;
                textBox8_chjrenemail.Text = objCustomer.Email;
                // Spouse name and card id are shown only when the marital state is exactly "已婚".
                // For any other state the four spouse controls are hidden. No branch here sets
                // Visible back to true, so they stay hidden for later picks on this form.
                if (objCustomer.Marrystate == "已婚")
                {
                    textBox12_pname.Text = objCustomer.Pname;
                    textBox2_chjpcardid.Text = objCustomer.Pcardid;
                }
                else
                {
                    textBox12_pname.Visible = false;
                    textBox2_chjpcardid.Visible = false;
                    label38_pchj.Visible = false;
                    label23_chjpcardid.Visible = false;
                }
                // The lender's visit-registered funds fill this box. The borrower lookup uses it
                // as its "<=" bound in button2_Click.
                textBox17_chjrendjmoney.Text = objCustomer.Djmoney.ToString();
                objLaiFang = objComm.GetLaiFang(objCustomer.Lfdjid);
                GetLaiFangInfo(objLaiFang);
                // In Add mode, picking a lender looks up a matching borrower. The flag is switched
                // to the borrower key first so that the visit record loaded inside
                // GetCustomerKSPiPei fills the borrower visit boxes. The flag is left on the
                // borrower key afterwards.
                if (strOptionType == "Add")
                {
                    //附合判断借款人是否融资人
                    CurCtrolFlag = "button2_customerid";
                    GetCustomerKSPiPei(objCustomer.CustomerId);
                }
            }
            else if (CurCtrolFlag == "button2_customerid")
            {
                myCustomer = objCustomer;
                textBox14.Text = objCustomer.CustomerId;
                textBox13.Text = objCustomer.Customername;
                textBox12.Text = objCustomer.Kind;
                textBox11.Text = objCustomer.Sex;
                textBox10.Text = objCustomer.Cardname;
                textBox9.Text = objCustomer.Cardid;
                textBox8.Text = objCustomer.Marrystate;
                textBox7.Text = objCustomer.Linktel;
                textBox6.Text = objCustomer.Mobytel;
                textBox5_jkrenemail.Text = objCustomer.Email;
                if (objCustomer.Marrystate == "已婚")
                {
                    textBox3.Text = objCustomer.Pname;
                    textBox2_jkpcardid.Text = objCustomer.Pcardid;
                }
                else
                {
                    textBox3.Visible = false;
                    textBox2_jkpcardid.Visible = false;
                    label8_pjk.Visible = false;
                    label22_jkpcardid.Visible = false;
                }
                // The borrower's visit-registered funds fill this box. The lender lookup uses it
                // as its ">=" bound in button1_customerid_Click.
                textBox4_jkrendjmoney.Text = objCustomer.Djmoney.ToString();
                objLaiFang = objComm.GetLaiFang(objCustomer.Lfdjid);
                GetLaiFangInfo(objLaiFang);
                //判断是否有业务当天到期
                Boolean csdantian = objComm.CSHaveDantian(textBox14.Text);
                if (csdantian == true)
                {
                    MessageBox.Show("编号为: " + textBox14.Text + " 的借款客户: " + textBox13.Text + ",有业务当天到期！");
                }
                //判断是否有业务逾期记录
                Boolean csyuqi = objComm.CSHaveYuqi(textBox14.Text);
                if (csyuqi == true)
                {
                    MessageBox.Show("编号为: " + textBox14.Text + " 的借款客户: " + textBox13.Text + ",有业务逾期记录！");
                }
            }
            else if (CurCtrolFlag == "button5_adddanbao")
            {
                myCustomer = objCustomer;
                Boolean havethisrow = false;
                // The loop stops at RowCount - 1, which skips the grid's trailing new-row entry.
                // Picking a customer already listed as a guarantor adds nothing; for example,
                // picking C001 twice leaves one C001 row.
                for (int i = 0; i < dataGridView1_danbao.RowCount - 1; i++)
                {
                    string danbaoid = dataGridView1_danbao.Rows[i].Cells[0].Value.ToString();
                    if (danbaoid == objCustomer.CustomerId)
                    {
                        havethisrow = true;
                        break;
                    }
                }
                if (havethisrow == false)
                {
                    dataGridView1_danbao.Rows.Add(1);
                    // Rows.Add(1) puts the row before the new-row entry. That entry is last and is
                    // counted in RowCount, so the added row is at RowCount - 2. For example, with
                    // two rows already present RowCount becomes 4 and the new row is index 2.
                    int j = dataGridView1_danbao.RowCount;
                    dataGridView1_danbao.Rows[j - 2].Cells[0].Value = objCustomer.CustomerId;
                    dataGridView1_danbao.Rows[j - 2].Cells[1].Value = objCustomer.Customername;
                    // A newly picked guarantor starts with "无" in column 2. The liability and date
                    // columns stay null until the user fills them, and the save stops at
                    // Business.CheckDanbao while those cells are empty.
                    dataGridView1_danbao.Rows[j - 2].Cells[2].Value = "无";
                }
            }
        }
        //附合判断借款人是否融资人
        void GetCustomerKSPiPei(string CustomerId)
        {
            // Looks up, by lender id, the borrower recorded as matched to that lender and fills
            // the borrower fields from it. Every row is read and the last jkcsid wins. When no row
            // comes back the id stays "" and the borrower area is left untouched. Unlike the
            // borrower branch of GetCustomerInfo, this path sets neither myCustomer nor the
            // borrower funds box, and it skips the due-today and overdue checks.
            string jkCustomerId = "";
            Comm objComm = new Comm();
            LaiFang objLaiFang = new LaiFang();
            dr2 = DbManageSql.cskspipei_select_bychjcsid(CustomerId);
            while (dr2.Read())
            {
                jkCustomerId = dr2["jkcsid"].ToString();
            }
            dr2.Close();
            if (jkCustomerId != "")
            {
                //附合判断借款人是否融资人
                Customer customer = new Customer();
                customer = objComm.GetCustomer(jkCustomerId);
                textBox14.Text = customer.CustomerId;
                textBox13.Text = customer.Customername;
                textBox12.Text = customer.Kind;
                textBox11.Text = customer.Sex;
                textBox10.Text = customer.Cardname;
                textBox9.Text = customer.Cardid;
                textBox8.Text = customer.Marrystate;
                textBox7.Text = customer.Linktel;
                textBox6.Text = customer.Mobytel;
                textBox5_jkrenemail.Text = customer.Email;
                if (customer.Marrystate == "已婚")
                {
                    textBox3.Text = customer.Pname;
                    textBox2_jkpcardid.Text = customer.Pcardid;
                }
                else
                {
                    textBox3.Visible = false;
                    textBox2_jkpcardid.Visible = false;
                    label8_pjk.Visible = false;
                    label22_jkpcardid.Visible = false;
                }
                objLaiFang = objComm.GetLaiFang(customer.Lfdjid);
                GetLaiFangInfo(objLaiFang);
            }
        }

        public RateSet ObjRateSet
        {
            set
            {
                GetRateSetInfo(value);
            }
        }
        /// <summary>
        /// Unlike the customer setters, this ignores CurCtrolFlag: every rate passed in is stored
        /// in myRateSet and shown in the four rate controls.
        /// </summary>
        void GetRateSetInfo(RateSet objRateSet)
        {
            myRateSet = objRateSet;
            label_rateid.Text = objRateSet.Rateid;
            textBox17_ratename.Text = objRateSet.Ratename;
            textBox24_rate.Text = objRateSet.Rate.ToString();
            textBox15_ratekind.Text = objRateSet.Ratekind;
        }

        public frmlenddjlist Objfrmlenddjlist
        {
            set { myfrmlenddjlist = value; }
        }
               
        /// <summary>
        /// Prepares a blank contract. The id is "L" followed by CommDefine.GenerateCode() and
        /// CommDefine.strDateTimeNow. Selecting index 0 of the paid-way combo needs its items
        /// loaded already. Any exception is swallowed, so a failure part-way leaves the remaining
        /// steps unapplied. Customer fields and the collateral grids are not reset here.
        /// </summary>
        void InitControls_Add()
        {
            try
            {
                CommDefine comDefine = new CommDefine();
                textBox18_lendhtid.Text ="L"+ comDefine.GenerateCode() + comDefine.strDateTimeNow;
                comboBox1_paidway.SelectedIndex = 0;
                textBox19_remark.Text = "";
                textBox31_caozuoren.Text =frmMain.TrueName;
                textBox17_ratename.Text = "";
                checkBox1_bzhdb.Checked = false;
                checkBox2_zhydb.Checked = false;
                checkBox3_diyadb.Checked = false;
                toolStripStatusLabel2.Text = "新增";
                comboBox1_backway.SelectedIndex = 0;
                // The fourth tab is removed for new contracts. Calling this a second time passes a
                // page that is no longer in the collection.
                tabControl1.TabPages.Remove(tabPage4);
            }
            catch
            {
            }
        }

        void InitControls_Edit()
        {
            // The contract id becomes read-only in Edit mode. savedanbaoinfo takes the id from
            // this box, so the collateral is saved against the loaded contract.
            textBox18_lendhtid.ReadOnly = true;
            toolStripButton1_new.Enabled = false;
        }

        /// <summary>
        /// Loads one contract by id. The borrower is filled first and the lender second, each with
        /// its own flag. In Edit mode the lender branch does not run the borrower match, so the
        /// borrower loaded from the record stays. The rate fields are filled directly, which leaves
        /// myRateSet unset. The collateral grids are loaded only after dr is closed, because those
        /// loaders reuse the same reader field.
        /// </summary>
        void GetLenddjInfo(string Lendhtid)
        {
            try 
            {
                dr = DbManageSql.lenddengji_select_bylendhtid(Lendhtid);
                while (dr.Read())
                {
                    //客户借款基本信息
                    Customer objCustomer = new Customer();
                    Comm objComm = new Comm();
                    objCustomer = objComm.GetCustomer(dr["csjieruid"].ToString());
                    CurCtrolFlag = "button2_customerid";
                    GetCustomerInfo(objCustomer);
                    //客户出借基本信息
                    objCustomer = objComm.GetCustomer(dr["csjiechuid"].ToString());
                    CurCtrolFlag = "button1_customerid";
                    GetCustomerInfo(objCustomer);
                    //合同基本信息
                    RateSet objRateSet = new RateSet();
                    Comm objComm2 = new Comm();
                    objRateSet = objComm2.GetRateSetByRateid(dr["rateid"].ToString());
                    label_rateid.Text = objRateSet.Rateid;
                    textBox17_ratename.Text = objRateSet.Ratename;
                    textBox24_rate.Text = objRateSet.Rate.ToString();
                    textBox15_ratekind.Text = objRateSet.Ratekind;
                    textBox18_lendhtid.Text = dr["lendhtid"].ToString();
                    comboBox1_paidway.Text = dr["paidway"].ToString();
                    comboBox1_backway.Text = dr["backway"].ToString();
                    myDate1_startdate.Date = dr["lenddate"].ToString();
                    myDate2_enddate.Date = dr["enddate"].ToString();
                    myNumberTextBox1_borrowsum.InputText = dr["lendsum"].ToString();
                    textBox31_caozuoren.Text = dr["caozuoren"].ToString();
                    textBox19_remark.Text = dr["remark"].ToString();
                    comboBox1_jkytu.Text = dr["yongtu"].ToString();
                    comboBox1_bankzhhjk.Text = dr["bankzhhjk"].ToString();
                    comboBox2_bankzhhchj.Text = dr["bankzhhchj"].ToString();
                    myDate4_jixistartedate.Date = dr["jixistartedate"].ToString();
                    myDate5_jixienddate.Date = dr["jixienddate"].ToString();
                    string danbao;
                    danbao = dr["danbao"].ToString();
                    // The stored danbao text can name several collateral kinds at once, and each
                    // kind found ticks its own box. Boxes are only ever ticked here, never
                    // cleared.
                    if (danbao.Contains("保证担保"))
                    {
                        checkBox1_bzhdb.Checked = true;
                    }
                    if (danbao.Contains("质押担保"))
                    {
                        checkBox2_zhydb.Checked = true;
                    }
                    if (danbao.Contains("抵押担保"))
                    {
                        checkBox3_diyadb.Checked = true;
                    }
                }
                dr.Close();
                //担保信息
                GetDanbaoList(Lendhtid);
                GetZhiyaList(Lendhtid);
                GetDiyaList(Lendhtid);
            }
            catch(Exception ex) 
            {
                MessageBox.Show("操作错误："+ex.Message);
            }


        }

        //保证担保信息--edit
        void GetDanbaoList(string Borrowhtid)
        {
            // Appends the stored guarantors of a contract to the guarantor grid. Rows are added to
            // whatever the grid already holds. Column 8 gets the guarantor's marital state only
            // when column 2 (xingzhi) is "自然人"; for any other kind it is "". The marital lookup is
            // one call per natural-person row.
            try
            {
                dr = DbManageSql.danbaoinfo_select_byhtid(Borrowhtid);
                while (dr.Read())
                {
                    dataGridView1_danbao.Rows.Add(1);
                    int i = dataGridView1_danbao.RowCount;
                    dataGridView1_danbao.Rows[i - 2].Cells[0].Value = dr["客户编号"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[1].Value = dr["客户名称"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[2].Value = dr["xingzhi"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[3].Value = dr["danbaozeren"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[4].Value = dr["dbstartdate"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[5].Value = dr["dbenddate"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[6].Value = dr["remark"].ToString();
                    dataGridView1_danbao.Rows[i - 2].Cells[7].Value = dr["kind"].ToString();
                    string danbaocustomerid = dr["客户编号"].ToString();
                    string danbaokind = dr["xingzhi"].ToString();
                    string  danbaomarrystate="";
                    if(danbaokind=="自然人")
                    {
                        Comm comm=new Comm();
                        danbaomarrystate=comm.GetCustomerMarryState(danbaocustomerid);
                    }
                    dataGridView1_danbao.Rows[i - 2].Cells[8].Value = danbaomarrystate;
                }
                dr.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show("操作错误：" + error.Message);
            }
        }
        //质押担保信息---edit
        void GetZhiyaList(string Borrowhtid)
        {
            // Appends the stored pledged items of a contract to the pledge grid. Column order
            // matches what savedanbaoinfo reads back: id, name, kind, assessed value, the
            // zhiyawuchj amount, then remark.
            try
            {
                dr = DbManageSql.zhiyawuinfo_select_byhtid(Borrowhtid);
                while (dr.Read())
                {
                    dataGridView2_zhiya.Rows.Add(1);
                    int i = dataGridView2_zhiya.RowCount;
                    dataGridView2_zhiya.Rows[i - 2].Cells[0].Value = dr["zhiyawuid"].ToString();
                    dataGridView2_zhiya.Rows[i - 2].Cells[1].Value = dr["zhiyawuname"].ToString();
                    dataGridView2_zhiya.Rows[i - 2].Cells[2].Value = dr["zhiyawukind"].ToString();
                    dataGridView2_zhiya.Rows[i - 2].Cells[3].Value = dr["zhiyawupg"].ToString();
                    dataGridView2_zhiya.Rows[i - 2].Cells[4].Value = dr["zhiyawuchj"].ToString();
                    dataGridView2_zhiya.Rows[i - 2].Cells[5].Value = dr["remark"].ToString();
                }
                dr.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show("操作错误：" + error.Message);
            }
        }
        //抵押担保信息---edit
        void GetDiyaList(string Borrowhtid)
        {
            // Appends the stored mortgaged items of a contract to the mortgage grid. Column order
            // matches what savedanbaoinfo reads back, including quantity in column 4 and the two
            // amounts in columns 6 and 7.
            try
            {
                dr = DbManageSql.diyawuinfo_select_byhtid(Borrowhtid);
                while (dr.Read())
                {
                    dataGridView3_diya.Rows.Add(1);
                    int i = dataGridView3_diya.RowCount;
                    dataGridView3_diya.Rows[i - 2].Cells[0].Value = dr["diyawuid"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[1].Value = dr["diyawuname"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[2].Value = dr["guige"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[3].Value = dr["zhengshuid"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[4].Value = dr["num"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[5].Value = dr["address"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[6].Value = dr["jiazhi"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[7].Value = dr["isdiyajine"].ToString();
                    dataGridView3_diya.Rows[i - 2].Cells[8].Value = dr["remark"].ToString();
                }
                dr.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show("操作错误：" + error.Message);
            }
        }

        //新增
        private void toolStripButton1_new_Click(object sender, EventArgs e)
        {
            // Resets the contract fields and marks the form as Add. From then on, picking a lender
            // also fills the matched borrower.
            InitControls_Add();
            strOptionType = "Add";

        }
        //关闭
        private void toolStripButton3_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the customer finder for the lender. The flag is set first so that a customer
        /// handed back through ObjCustomer fills the lender area. The finder is preset to the
        /// "&gt;=" comparison on the recent-visit funds field, against the borrower's registered
        /// funds.
        /// </summary>
        private void button1_customerid_Click(object sender, EventArgs e)
        {
            CurCtrolFlag = "button1_customerid";
            frmCustomerManage frm = new frmCustomerManage();
            frm.OptionType = "Find";
            frm.CurrentFormName = this.Name;
            frm.CurrentNodeName = "出借";
            frm.FindradioButtonName = "radioButton1_zrren";
            frm.FindKeyName = "最近来访登记资金";
            frm.CaoZuoFu = ">=";
            frm.textBox1_keyvalue.Text = textBox4_jkrendjmoney.Text;
            frm.ObjfrmLenddj = this;
            frm.ShowDialog();
        }

        //帮助--利率
        private void textBox24_yuelilv_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the rate box opens the same rate finder as the button.
            button3_jiekuankind_Click(sender, e);
        }

        private void button3_jiekuankind_Click(object sender, EventArgs e)
        {
            // Opens the rate finder limited to the lending data type. A rate passed back through
            // ObjRateSet fills the rate fields.
            frmRateSet frm = new frmRateSet();
            frm.OptionType = "Find";
            frm.DataType = CommDef.Lend();
            frm.CurrentFormName = this.Name;
            frm.ObjfrmLenddj = this;
            frm.ShowDialog();
        }
        private void frmLenddj_Activated(object sender, EventArgs e)
        {
            // Focus returns to the lender id box each time the form is activated, including when a
            // lookup dialog closes.
            textBox2_customerid.Focus();
        }

        void GetBorrowBackPlan(string Borrowhtid)
        {
            try
            {
                dataGridView1_backplan.Rows.Clear();
                
                double backbenjin_all,backlixi_all,hejibenxi_all;
                backbenjin_all = 0;
                backlixi_all = 0;
                hejibenxi_all = 0;
                int i=0;
                dr = DbManageSql.borrowbackplan_select_dr(Borrowhtid);
                while (dr.Read())
                {
                    dataGridView1_backplan.Rows.Add(1);
                    i = dataGridView1_backplan.RowCount;
                    dataGridView1_backplan.Rows[i - 2].Cells[0].Value = dr["qihao"].ToString();
                    dataGridView1_backplan.Rows[i - 2].Cells[1].Value = dr["backdate"].ToString(); 
                    dataGridView1_backplan.Rows[i - 2].Cells[2].Value = dr["backbenjin"].ToString(); 
                    dataGridView1_backplan.Rows[i - 2].Cells[3].Value = dr["backlixi"].ToString();
                    dataGridView1_backplan.Rows[i - 2].Cells[4].Value = dr["hejibenxi"].ToString();
                    dataGridView1_backplan.Rows[i - 2].Cells[5].Value = dr["remark"].ToString();
                    backbenjin_all = backbenjin_all + Convert.ToDouble(dr["backbenjin"].ToString());
                    backlixi_all = backlixi_all + Convert.ToDouble(dr["backlixi"].ToString());
                    hejibenxi_all = hejibenxi_all + Convert.ToDouble(dr["hejibenxi"].ToString());
                }
                dr.Close();
                // The totals row is added after the reader loop, in the slot after the plan rows
                // (RowCount - 2, before the new-row placeholder). The totals only count rows read
                // from the reader; an empty plan gives a totals row of 0, 0, 0.
                dataGridView1_backplan.Rows.Add(1);
                i = dataGridView1_backplan.RowCount;
                dataGridView1_backplan.Rows[i - 2].Cells[1].Value = "合 计：";
                dataGridView1_backplan.Rows[i - 2].Cells[2].Value = backbenjin_all.ToString();
                dataGridView1_backplan.Rows[i - 2].Cells[3].Value = backlixi_all.ToString();
                dataGridView1_backplan.Rows[i - 2].Cells[4].Value = hejibenxi_all.ToString();
      
            }
            catch (Exception error)
            {
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("GetBorrowBackPlan 操作错误：" + error.Message);
                }

            }
        }
        void Getshhlist(string htid)
        {
            try
            {
                ds = DbManageSql.shhlist_select_byhtid(htid);
                dataGridView1_shhlist.Columns.Clear();
                dataGridView1_shhlist.DataSource = null;
                dataGridView1_shhlist.DataSource = ds.Tables[0].DefaultView;
                dataGridView1_shhlist.Columns[0].Visible = false;
                dataGridView1_shhlist.Columns[1].Visible = false;
                dataGridView1_shhlist.Columns[2].Visible = false;
                ds.Dispose();
            }
            catch (Exception error)
            {
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("GetHtlist 操作错误：" + error.Message);
                }

            }
        }

        //加载
        private void frmLenddj_Load(object sender, EventArgs e)
        {
            // Setup order matters. The paid-way and purpose lists are filled before
            // InitControls_Add selects index 0, and before GetLenddjInfo assigns stored text to
            // those combos. Any exception from the Add or Edit setup lands in the single message
            // box below.
            FormControl.SetFormIcon(this);
            try
            {
                Comm.GetPaidWay(comboBox1_paidway);
                Comm.GetYongtu(comboBox1_jkytu);
                if (strOptionType == "Add")
                {
                    InitControls_Add();
                }
                else if (strOptionType == "Edit")
                {
                    GetLenddjInfo(lendhtid);
                    GetBorrowBackPlan(lendhtid);
                    Getshhlist(lendhtid);
                    InitControls_Edit();
                    // The period count comes from the plan grid after GetBorrowBackPlan. Two is
                    // subtracted for the totals row and the new-row entry; for example, 12 periods
                    // give RowCount 14 and a count of 12.
                    textBox1_qishu.Text = Convert.ToString(dataGridView1_backplan.RowCount-2);
                }
                this.Text = CommDef.Lend() + " - 业务登记";

                // Users whose rights lack the "融资登记" value keep the form readable but get the two
                // toolbar buttons disabled.
                if (!frmMain.HTPower.ContainsValue("融资登记"))
                {
                    toolStripButton1.Enabled = false;
                    toolStripButton3_submit.Enabled = false;

                }
            }
            catch (Exception error)
            {
                MessageBox.Show("操作错误：" + error.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

            // Opens the customer finder for the borrower. The "<=" comparison against the lender's
            // registered funds limits the candidates.
            CurCtrolFlag = "button2_customerid"; //附合判断借款人是否融资人
            frmCustomerManage frm = new frmCustomerManage();
            frm.OptionType = "Find";
            frm.CurrentFormName = this.Name;
            frm.CurrentNodeName = "借款";
            frm.FindradioButtonName = "radioButton1_zrren";
            frm.FindKeyName = "最近来访登记资金";
            frm.CaoZuoFu = "<=";
            frm.textBox1_keyvalue.Text = textBox17_chjrendjmoney.Text;
            frm.ObjfrmLenddj = this;
            frm.ShowDialog();
        }
        /// <summary>
        /// Checks the header fields in a fixed order and stops at the first failure. That field
        /// gets the error mark and focus, and the method returns false. Clearing the provider first
        /// means at most one error shows at a time. Lender and borrower ids must both be present
        /// and must differ after trimming. An amount of "0.00" counts as empty.
        /// </summary>
        bool CheckInput()
        {
            errorProvider1.Clear();
            if (textBox2_customerid.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox2_customerid, "出借人编号不能为空！");
                textBox2_customerid.Focus();
                return false;
            }
            if (textBox14.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox14, "借款人编号不能为空！");
                textBox14.Focus(); return false;
            }
            if (textBox14.Text.Trim() == textBox2_customerid.Text.Trim())
            {
                errorProvider1.SetError(textBox14, "借款人和出借人编号不能相同！");
                textBox14.Focus(); return false;
            }
            if (myNumberTextBox1_borrowsum.InputText.Trim() == "" || myNumberTextBox1_borrowsum.InputText.Trim() == "0.00")
            {
                errorProvider1.SetError(myNumberTextBox1_borrowsum, "借款总额不能为空!");
                myNumberTextBox1_borrowsum.Focus(); return false;
            }
            if (textBox18_lendhtid.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox18_lendhtid, "登记流水号不能为空！");
                textBox18_lendhtid.Focus();
                return false;
            }
            if (textBox24_rate.Text == "")
            {
                errorProvider1.SetError(textBox24_rate, "借款利率不能为空！");
                textBox24_rate.Focus();
                return false;
            }
            if (comboBox1_backway.Text == "")
            {
                errorProvider1.SetError(comboBox1_backway, "还款方式不能为空！");
                comboBox1_backway.Focus();
                return false;
            }

            //继续判断
            if (comboBox1_backway.Text == "按月付息到期还本")
            {
                if (textBox1_fuxiday.Text.Trim() == "")
                {
                    errorProvider1.SetError(textBox1_fuxiday, "付息日不能为空！");
                    textBox1_fuxiday.Focus();
                    return false;
                }
            }
            if (comboBox1_backway.Text == "等额本金还本付息")
            {
                if (textBox1_fuxiday.Text.Trim() == "")
                {
                    errorProvider1.SetError(textBox1_fuxiday, "还款日不能为空！");
                    textBox1_fuxiday.Focus();
                    return false;
                }
            }
            // The payment day is checked whenever it is filled, whatever the repayment method. For
            // example, "15" passes, while "31" passes the integer check and then fails the limit
            // of 30.
            if (textBox1_fuxiday.Text.Trim() != "")
            {
                if (!InputValidate.IsPlusInt(textBox1_fuxiday.Text))
                {
                    errorProvider1.SetError(textBox1_fuxiday, "付息日必须为正整数！");
                    textBox1_fuxiday.Focus();
                    return false;
                }
                if (Convert.ToInt32(textBox1_fuxiday.Text) > 30)
                {
                    errorProvider1.SetError(textBox1_fuxiday, "付息日不能大于30！");
                    textBox1_fuxiday.Focus();
                    return false;
                }
            }
            // Only the "自由还款" method requires a period count, and it must be a positive integer.
            // For other methods the count box is not checked.
            if (comboBox1_backway.Text == "自由还款")
            {
                if (textBox1_qishu.Text == "")
                {
                    errorProvider1.SetError(textBox1_qishu, "还款期数不能为空！");
                    textBox1_qishu.Focus();
                    return false;
                }
                if (!InputValidate.IsPlusInt(textBox1_qishu.Text))
                {
                    errorProvider1.SetError(textBox1_qishu, "还款期数必须为正整数！");
                    textBox1_qishu.Focus();
                    return false;
                }
            }
            // The Date values are compared as strings, so the interest start and end dates must
            // match the loan start and end dates exactly.
            if (myDate1_startdate.Date != myDate4_jixistartedate.Date)
            {
                errorProvider1.SetError(myDate1_startdate, "计息开始日期与借款开始日期不一致！");
                myDate1_startdate.Focus();
                return false;
            }
            if (myDate2_enddate.Date != myDate5_jixienddate.Date)
            {
                errorProvider1.SetError(myDate2_enddate, "计息截止日期与借款截止日期不一致！");
                myDate2_enddate.Focus();
                return false;
            }
            if (comboBox1_paidway.Text == "")
            {
                errorProvider1.SetError(comboBox1_paidway, "付款方式不能为空！");
                comboBox1_paidway.Focus();
                return false;
            }
            if (comboBox1_jkytu.Text == "")
            {
                errorProvider1.SetError(comboBox1_jkytu, "借款用途不能为空！");
                comboBox1_jkytu.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces all collateral of the contract. All three kinds are deleted, then every grid
        /// row except the trailing new-row entry is inserted again. If an insert throws, the
        /// deletes and any inserts already done stay in place, and only "保存失败！" is shown (plus the
        /// message in debug mode).
        /// </summary>
        void savedanbaoinfo()
        {
            try
            {
                int ss = 0;
                int i = 0;
                //先删除所有担保
                string htid = "";
                htid = textBox18_lendhtid.Text.Trim();
                // The contract id is read from the form once, before any deletes, so the deletes
                // and inserts all target the same id even if the textbox changes. Every caller has
                // read the grids through Business.CheckDanbao before this runs.
                ss = DbManageSql.danbaoinfo_delete(htid);
                ss = DbManageSql.diyawuinfo_delete(htid);
                ss = DbManageSql.zhiyawuinfo_delete(htid);
                //保证担保
                for (i = 0; i < dataGridView1_danbao.RowCount - 1; i++)
                {
                    // Customer id, liability, start date and end date are read without null
                    // checks. If the customer id cell is empty, the exception stops all remaining
                    // inserts for every grid.
                    string customerId = dataGridView1_danbao.Rows[i].Cells[0].Value.ToString();
                    string danbaozeren = dataGridView1_danbao.Rows[i].Cells[3].Value.ToString();
                    string dbstartdate = dataGridView1_danbao.Rows[i].Cells[4].Value.ToString();
                    string dbenddate = dataGridView1_danbao.Rows[i].Cells[5].Value.ToString();
                    string remark = "";
                    if (dataGridView1_danbao.Rows[i].Cells[6].Value != null)
                    {
                        remark = dataGridView1_danbao.Rows[i].Cells[6].Value.ToString();
                    }
                    ss = DbManageSql.danbaoinfo_add(htid, customerId, danbaozeren, dbstartdate, dbenddate, remark);
                }
                //质押担保
                for (i = 0; i < dataGridView2_zhiya.RowCount - 1; i++)
                {
                    string zhiyawuid = dataGridView2_zhiya.Rows[i].Cells[0].Value.ToString();
                    string zhiyawuname = dataGridView2_zhiya.Rows[i].Cells[1].Value.ToString();
                    string zhiyawukind = "";
                    if (dataGridView2_zhiya.Rows[i].Cells[2].Value != null)
                    {
                        zhiyawukind = dataGridView2_zhiya.Rows[i].Cells[2].Value.ToString();
                    }
                    string zhiyawupg = "0";
                    if (dataGridView2_zhiya.Rows[i].Cells[3].Value != null)
                    {
                        zhiyawupg = dataGridView2_zhiya.Rows[i].Cells[3].Value.ToString();
                    }
                    string zhiyawuchj = "0";
                    if (dataGridView2_zhiya.Rows[i].Cells[4].Value != null)
                    {
                        zhiyawuchj = dataGridView2_zhiya.Rows[i].Cells[4].Value.ToString();
                    }
                    string remark = "";
                    if (dataGridView2_zhiya.Rows[i].Cells[5].Value != null)
                    {
                        remark = dataGridView2_zhiya.Rows[i].Cells[5].Value.ToString();
                    }
                    ss =DbManageSql.zhiyawuinfo_add(htid, zhiyawuid, zhiyawuname, zhiyawukind, Convert.ToDouble(zhiyawupg), Convert.ToDouble(zhiyawuchj), remark);
                }
                //抵押担保
                for (i = 0; i < dataGridView3_diya.RowCount - 1; i++)
                {
                    string diyawuid = dataGridView3_diya.Rows[i].Cells[0].Value.ToString();
                    string diyawuname = dataGridView3_diya.Rows[i].Cells[1].Value.ToString();
                    string guige = "";
                    if (dataGridView3_diya.Rows[i].Cells[2].Value != null)
                    {
                        guige = dataGridView3_diya.Rows[i].Cells[2].Value.ToString();
                    }
                    string zhengshuid = "";
                    if (dataGridView3_diya.Rows[i].Cells[3].Value != null)
                    {
                        zhengshuid = dataGridView3_diya.Rows[i].Cells[3].Value.ToString();
                    }
                    string num = "0";
                    if (dataGridView3_diya.Rows[i].Cells[4].Value != null)
                    {
                        num = dataGridView3_diya.Rows[i].Cells[4].Value.ToString();
                    }
                    string address = "";
                    if(dataGridView3_diya.Rows[i].Cells[5].Value!=null)
                    {
                        address = dataGridView3_diya.Rows[i].Cells[5].Value.ToString();
                    }
                    string jiazhi="0";
                    if (dataGridView3_diya.Rows[i].Cells[6].Value != null)
                    {
                        jiazhi = dataGridView3_diya.Rows[i].Cells[6].Value.ToString();
                    }
                    string dyje = "0";
                    if (dataGridView3_diya.Rows[i].Cells[7].Value != null)
                    {
                        dyje = dataGridView3_diya.Rows[i].Cells[7].Value.ToString();
                    }
                    string remark = "";
                    if (dataGridView3_diya.Rows[i].Cells[8].Value != null)
                    {
                        remark = dataGridView3_diya.Rows[i].Cells[8].Value.ToString();
                    }
                    ss=DbManageSql.diyawuinfo_add(htid, diyawuid, diyawuname, guige, zhengshuid,Convert.ToInt32(num), address, Convert.ToDouble(jiazhi), Convert.ToDouble(dyje), remark);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("保存失败！");
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + error.Message);
                }
            }
        }

    }
}
