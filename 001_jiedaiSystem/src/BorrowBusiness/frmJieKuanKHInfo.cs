/*
 * Shows one borrowing contract's registration details in a form. On Load it first sets the toolbar
 * by workflow node and option type, then loads data from DbManageSql into text boxes and grids:
 * the contract, both customers with their visit records, subject and rate, guarantees, pledged and
 * mortgaged items, repayment plan and records, extension records, contract list, issuance details
 * and approval opinions. The caller sets BorrowhtId, OptionType and WorkFlowName through setter
 * properties before the form loads. GetBorrowkaihuInfo sets CurCtrolFlag before each
 * GetCustomerInfo call, and GetLaiFangInfo routes on the same flag. All loaders share the ds and
 * dr fields, and all except getjiejuinfo catch their own exceptions and report them only in debug
 * mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.userctrl;
using System.Data.SqlClient;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.BasicInfo;
using jiedaiSystem.Menu;
using CommFunctions;

namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKHInfo : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reused by every grid loader: each call replaces it with a fresh DataSet from DbManageSql
        /// before binding, so no loader depends on what an earlier one left here.
        /// </summary>
        private DataSet ds = new DataSet();            // 声明一个容纳集
        /// <summary>
        /// Shared reader for GetBorrowkaihuInfo, GetDanbaoList and getjiejuinfo; each closes it
        /// before the next loader reassigns it, so the calls must not overlap.
        /// </summary>
        private SqlDataReader dr = null;                //数据读取
        private frmWaiting wait = new frmWaiting();       //等待界面
        Customer jiafang = new Customer();                                  //申明一个借方
        Customer yifang = new Customer();                                  //申明一个贷方
        Customer danbao = new Customer();                                //申明一个担保人
        string diyawu = "";                               //定义一个抵押物
        double diyawusum = 0.0;                          //定义一个抵押物单价
        /// <summary>
        /// Holds "借款人" or "出借人" and tells GetCustomerInfo and GetLaiFangInfo which set of text
        /// boxes to fill; any other value makes both methods do nothing.
        /// </summary>
        string CurCtrolFlag = "";

        /// <summary>
        /// Contract id passed by the caller through BorrowhtId; every loader in Load queries by it,
        /// so it must be set before the form is shown.
        /// </summary>
        string borrowhtid = "";
        string tablename = "";
        /// <summary>
        /// Defaults to "View", so a caller that never sets OptionType still gets the full data
        /// load; Load only acts on "Shenhe" and "View", and may rewrite "Shenhe" to "View" for some
        /// workflow nodes.
        /// </summary>
        string strOptionType = "View";
        /// <summary>
        /// Write-only; Load also sets the backing field to true on its own when the workflow is
        /// borrowjianguan, and the flag then shows the batch supervision button at the end of Load.
        /// </summary>
        public bool IsJianGuan
        {
            set { isJianGuan = value; }
        }
        bool isJianGuan = false;
        public bool IsJianGuanOK
        {
            set { isJianGuanOK = value; }
        }
        bool isJianGuanOK = false;
        /// <summary>
        /// Readable and writable, unlike the other caller-set properties; nothing in this form's
        /// shown code reads it.
        /// </summary>
        public string JianGuanIds
        {
            get { return jianGuanIds; }
            set { jianGuanIds = value; }
        }
        string jianGuanIds = "";
        string workflowname = "";
        /// <summary>
        /// Compared in Load against CommDefine.borrowfangkuan, borrowfangkuanfuhe and
        /// borrowjianguan to pick which toolbar items appear; any other value leaves all optional
        /// items hidden.
        /// </summary>
        public string WorkFlowName
        {
            set { workflowname = value; }
        }
        string taskid = "";
        public string Taskid
        {
            set { taskid = value; }
        }

        public string BorrowhtId
        {
            set { borrowhtid = value; }
        }
        public string OptionType
        {
            set { strOptionType = value; }
        }
        public string Tablename
        {
            set { tablename = value; }
        }
        bool BackPlanEdit = false;  //还款计划是否经过修改
        string jiejueid = "";
        string chujudate = "";
        string jiandu = "";
        string khjli = "";
        string fuhe = "";
        string caozuoyuan = "";
        string FangKuanId = "";
        frmdesk mydesk = null;
        frmshenhe myfrmshenhe = null;
        public frmdesk Objfrmdesk
        {
            set { mydesk = value; }
        }
        public frmshenhe Objfrmshenhe
        {
            set { myfrmshenhe = value; }
        }

        /// <summary>
        /// Only builds the designer controls; the setter properties must be assigned after
        /// construction and before the form is shown, because frmJieKuanKHInfo_Load reads them.
        /// </summary>
        public frmJieKuanKHInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 显示来访的基本信息 
        /// 创建日期：2010-08-18
        /// </summary>
        /// <param name="objLaiFang"></param>
        void GetLaiFangInfo(LaiFang objLaiFang)
        {
            // 其它来访信息
            if ((this.CurCtrolFlag == "借款人"))
            {
                // Borrower branch: fills the borrower's visit id, date and deposit boxes.
                textBox16_jkrenlfid.Text = objLaiFang.Lfdjid;
                // A null visit date clears the box instead of calling Convert.ToDateTime; a
                // non-null date is shown in the culture's short date format.
                if (objLaiFang.Lfdate!=null)
                {
                    textBox15_jkrenlfdate.Text = Convert.ToDateTime(objLaiFang.Lfdate).ToShortDateString();
                }
                else { textBox15_jkrenlfdate.Text = ""; }
                textBox4_jkrendjmoney.Text = objLaiFang.Djmoney;
            }
            if ((this.CurCtrolFlag == "出借人"))
            {
                // Lender branch, same three fields as the borrower branch but in the lender's
                // boxes.
                textBox19_chjrenlfid.Text = objLaiFang.Lfdjid;
                if (objLaiFang.Lfdate != null)
                {
                    textBox18_chjrenlfdate.Text = Convert.ToDateTime(objLaiFang.Lfdate).ToShortDateString();
                }
                else { textBox18_chjrenlfdate.Text = ""; }
                textBox17_chjrendjmoney.Text = objLaiFang.Djmoney;
            }
        }
        /// <summary>
        /// 显示客户信息
        /// 创建时间：2010-8-30
        /// </summary>
        /// <param name="objCustomer"></param>
        void GetCustomerInfo(Customer objCustomer)
        {
            Comm mycomm = new Comm();
            // The two branches use the same Customer properties but write to separate control
            // sets, so the result depends on which flag the caller set just before calling.
            if ((this.CurCtrolFlag == "借款人"))
            {
                textBox2_customerid.Text = objCustomer.CustomerId;
                textBox3_customername.Text = objCustomer.Customername;
                textBox1_customerkind.Text =objCustomer.Kind;
                textBox2_sex.Text = objCustomer.Sex;
                textBox7_zhengjname.Text = objCustomer.Cardname;
                textBox6_zhengjid.Text = objCustomer.Cardid;
                textBox5_marrystate.Text = objCustomer.Marrystate;
                textBox10_linktel.Text = objCustomer.Linktel;
                textBox9_movetel.Text = objCustomer.Mobytel;
                textBox8_jkrenemail.Text = objCustomer.Email;
                // Only the exact value "已婚" shows the spouse name and id; any other marital state,
                // empty included, hides both boxes and their labels instead of leaving them blank.
                if (objCustomer.Marrystate == "已婚")
                {
                    textBox12_pname.Text = objCustomer.Pname;
                    textBox2_jkpcardid.Text = objCustomer.Pcardid;
                }
                else
                {
                    textBox12_pname.Visible = false;
                    textBox2_jkpcardid.Visible = false;
                    label38_jkpname.Visible = false;
                    label22_jkpcardid.Visible = false;
                }

                //获取客户的来访信息
                LaiFang mylaifang = new LaiFang();
                // Looks up the visit record by the customer's Lfdjid and hands it to
                // GetLaiFangInfo, which reads the same CurCtrolFlag, so borrower and lender visits
                // land in their own boxes.
                mylaifang = mycomm.GetLaiFang(objCustomer.Lfdjid);
                this.GetLaiFangInfo(mylaifang);



            }
            if ((this.CurCtrolFlag == "出借人"))
            {
                textBox13.Text = objCustomer.CustomerId;
                textBox12.Text = objCustomer.Customername;
                textBox11.Text = objCustomer.Kind;
                textBox10.Text = objCustomer.Sex;
                textBox9.Text = objCustomer.Cardname;
                textBox8.Text = objCustomer.Cardid;
                textBox7.Text = objCustomer.Marrystate;
                textBox6.Text = objCustomer.Linktel;
                textBox5.Text = objCustomer.Mobytel;
                textBox4_chjrenemail.Text = objCustomer.Email;
                // Same marital rule as the borrower branch, applied to the lender's spouse boxes
                // and labels.
                if (objCustomer.Marrystate == "已婚")
                {
                    textBox2.Text = objCustomer.Pname;
                    textBox2_chjpcardid.Text = objCustomer.Pcardid;
                }
                else
                {
                    textBox2.Visible = false;
                    textBox2_chjpcardid.Visible = false;
                    label3_chjpname.Visible = false;
                    label23_chjpcardid.Visible = false;
                }


                //来访的基本信息
                LaiFang mylaifang = new LaiFang();
                mylaifang = mycomm.GetLaiFang(objCustomer.Lfdjid);
                this.GetLaiFangInfo(mylaifang);


            }
        }
        /// <summary>
        /// 显示科目种类信息
        /// 创建日期 2010-8-28
        /// </summary>
        /// <param name="kemuid"></param>
        void GetKemuKindInfo(KemuKind objKemuKind)
        {
            // Copies the subject id and name into the two subject boxes.
            textBox15_kemuid.Text = objKemuKind.Id;
            textBox14_kemuname.Text = objKemuKind.Kemukind;
        }
        /// <summary>
        /// 显示利率信息
        /// 创建时间 2010-8-28
        /// </summary>
        /// <param name="objRateSet"></param>
        void GetRateSetInfo(RateSet objRateSet)
        {
            // The rate id goes into a label, and the rate value is shown with its default
            // ToString.
            label_leibieid.Text = objRateSet.Rateid;
            textBox17_ratekind.Text = objRateSet.Ratekind;
            textBox24_rate.Text = objRateSet.Rate.ToString();
        }
        /// <summary>
        ///  获取借款开户信息
        /// 创建日期  10-08-21
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetBorrowkaihuInfo(string Borrowhtid)
        {
            // Fills the contract tab and both customer panels from the contract row, then decides
            // whether the guarantee tab is loaded or removed.
            try
            {
                string str = "";
                // If several rows come back for this id, every field is overwritten on each pass,
                // so the last row's values are the ones left showing.
                dr = DbManageSql.borrowkaihu_select_byborrowhtid(Borrowhtid);
                while (dr.Read())
                {
                    //获取借方信息
                    Customer objCustomer = new Customer();
                    Comm mycomm = new Comm();
                    objCustomer = mycomm.GetCustomer(dr["csjieruid"].ToString());
                    // Keeps the customer read from csjieruid in the yifang field; the customer
                    // from csjiechuid is only displayed, not stored.
                    this.yifang = objCustomer;
                    // Each flag must be set before its GetCustomerInfo call; after the second call
                    // the flag stays at "出借人".
                    this.CurCtrolFlag = "借款人";
                    GetCustomerInfo(objCustomer);
                    //获取贷方信息
                    objCustomer = mycomm.GetCustomer(dr["csjiechuid"].ToString());
                    this.CurCtrolFlag = "出借人";
                    GetCustomerInfo(objCustomer);
                    //获取科目种类信息
                    KemuKind objKemuKind = new KemuKind();
                    Comm mycommunion = new Comm();
                    string id = dr["kemuid"].ToString();
                    objKemuKind = mycommunion.GetKemuKind(id);
                    GetKemuKindInfo(objKemuKind);
                    //获取利率类别信息
                    RateSet objRateSet = new RateSet();
                    Comm mymycomm = new Comm();
                    objRateSet = mymycomm.GetRateSetByRateid(dr["rateid"].ToString());
                    GetRateSetInfo(objRateSet);

                    textBox18_borrowhtid.Text = dr["borrowhtid"].ToString();
                    textBox2_paidway.Text = dr["paidway"].ToString();
                    // Borrow and end dates use a fixed yyyy-MM-dd format, while the interest dates
                    // and opening date below use the culture's short date format.
                    textBox1_startdate.Text = Convert.ToDateTime(dr["borrowdate"]).ToString("yyyy-MM-dd");
                    textBox1_enddate.Text = Convert.ToDateTime(dr["enddate"]).ToString("yyyy-MM-dd");
                    myNumberTextBox1_borrowsum.InputText = dr["borrowsum"].ToString();
                    textBox21_yongtu.Text = dr["borrowytu"].ToString();
                    textBox31_caozuoren.Text = dr["caozuoren"].ToString();
                    textBox19_remark.Text = dr["remark"].ToString();
                    textBox3_fivefx.Text = dr["fivefx"].ToString();
                    textBox1_fourfx.Text = dr["fourfx"].ToString();
                    textBox2_state.Text = dr["borrowstate"].ToString();
                    textBox1_dbtype.Text = dr["danbao"].ToString();
                    label1_state.Text = dr["state"].ToString();
                    textBox1_bankzhh.Text = dr["bankzhhjk"].ToString();
                    textBox1_bankzhhchj.Text = dr["bankzhhchj"].ToString();
                    textBox17_backway.Text = dr["backway"].ToString();
                    // Convert.ToDateTime throws on a database null here, which jumps to the catch
                    // and skips the guarantee decision below.
                    textBox4_jixistartdate.Text = Convert.ToDateTime(dr["jixistartedate"]).ToShortDateString();
                    textBox5_jixienddate.Text = Convert.ToDateTime(dr["jixienddate"]).ToShortDateString();
                    textBox1_djdate.Text=Convert.ToDateTime(dr["kaihudate"]).ToShortDateString();
                    
                    // Keeps the guarantee type so it can be checked after the reader is closed;
                    // with no rows it stays "" and the guarantee tab is removed.
                    str = dr["danbao"].ToString();
                }
                // The reader must be closed before the guarantee loaders run, because
                // GetDanbaoList reassigns dr for its own query.
                dr.Close();
                // Any of the three guarantee kinds loads the guarantor grid and both item grids,
                // for example "抵押担保" alone still loads the guarantor and pledge lists too; with
                // none of them the whole guarantee tab page is taken out of the tab control.
                if ((str.Contains("保证担保")) || (str.Contains("质押担保")) || (str.Contains("抵押担保")))
                {
                    //获取担保人信息
                    GetDanbaoList(Borrowhtid);

                    //抵押物
                    GetZhiyaList(Borrowhtid);

                    GetDiyaList(Borrowhtid);
                }
                else
                {
                    //不存在担保人
                    this.tabControl1.TabPages.Remove(this.tabPage2_danbao);
                }
            }
            catch (System.Exception err)
            {
                // Errors are shown only when CommDefine.Debug() is true; otherwise the form keeps
                // whatever was filled before the failure.
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetBorrowkaihuInfo 操作错误：" + err.Message);
            }
        }
        /// <summary>
        /// 获取担保信息
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetDanbaoList(string Borrowhtid)
        {
            try
            {
                // Fills the guarantor grid row by row from the reader rather than by data binding.
                dr = DbManageSql.danbaoinfo_select_byhtid(Borrowhtid);
                while (dr.Read())
                {
                    // Adds one empty row, then reads RowCount so the new row can be addressed by
                    // index.
                    dataGridView1_danbao.Rows.Add(1);
                    int rowindex = dataGridView1_danbao.RowCount;
                    string strbianhao = dr["客户编号"].ToString();
                    string strdanbaoname = dr["客户名称"].ToString();
                    string strxinzhi = dr["xingzhi"].ToString();
                    string strdbrname = dr["danbaozeren"].ToString();
                    string strstartdate = dr["dbstartdate"].ToString();
                    string strenddate = dr["dbenddate"].ToString();
                    string strremark = dr["remark"].ToString();
                    string strkind = dr["kind"].ToString();

                    // Writes into row RowCount - 2, counting the grid's trailing row after the one
                    // just added: with one trailing row and one guarantor, RowCount is 2 and
                    // values go into row 0.
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[0].Value = strbianhao;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[1].Value = strdanbaoname;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[2].Value = strxinzhi;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[3].Value = strdbrname;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[4].Value = strstartdate;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[5].Value = strenddate;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[6].Value = strremark;
                    dataGridView1_danbao.Rows[rowindex - 2].Cells[7].Value = strkind;
                }
                dr.Close();
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetDanbaoList 操作错误：" + err.Message);
            }
        }
        /// <summary>
        /// 质押物
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetZhiyaList(string Borrowhtid)
        {
            try
            {
                // Rebinds the pledged item grid to the first table of the result.
                ds = DbManageSql.zhiyawuinfo_select_byhtid_ds(Borrowhtid);
                // Clearing columns and the data source before rebinding lets the grid generate its
                // columns from the new table instead of keeping the old ones.
                dataGridView5.Columns.Clear();
                dataGridView5.DataSource = null;
                dataGridView5.DataSource = ds.Tables[0].DefaultView;
                ds.Dispose();
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetZhiyaList 操作错误：" + err.Message);
            }
        }
        /// <summary>
        /// 抵押物
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetDiyaList(string Borrowhtid)
        {
            try
            {
                // Same rebinding steps as GetZhiyaList, for the mortgaged item grid.
                ds = DbManageSql.diyawuinfo_select_byhtid_ds(Borrowhtid);
                dataGridView6.Columns.Clear();
                dataGridView6.DataSource = null;
                dataGridView6.DataSource = ds.Tables[0].DefaultView;
                ds.Dispose();
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetDiyaList 操作错误：" + err.Message);
            }
        }
        /// <summary>
        /// 获取借款登记信息 --还款计划
        /// 创建时间：2010-08-23
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetBorrowBackPlan(string Borrowhtid)
        {
            try{
                // Binds the repayment plan and appends a totals row for the principal and amount
                // columns and the two following columns.
                ds = DbManageSql.borrowbackplan_select(Borrowhtid);

                dataGridView9_backplan.Columns.Clear();
                dataGridView9_backplan.DataSource = null;
                DataTable dtbackpaln = ds.Tables[0];
                // Adds one blank DataRow to the table itself; it becomes the row that receives the
                // totals after binding.
                DataRow newdr = dtbackpaln.NewRow();
                dtbackpaln.Rows.Add(newdr);
                dataGridView9_backplan.DataSource = dtbackpaln.DefaultView;
                // Columns are hidden by position, so the plan query's column order decides what is
                // visible; the hidden column 5 is still summed below.
                dataGridView9_backplan.Columns[5].Visible = false;
                dataGridView9_backplan.Columns[7].Visible = false;
                dataGridView9_backplan.Columns[8].Visible = false;
                double benjin = 0;
                double jine = 0;
                double chucha = 0;
                double chuzu = 0;
                // Sums every row before the blank totals row and the grid's trailing row: with 3
                // plan rows RowCount is 5, the loop covers rows 0 to 2, and the totals go into row
                // 3.
                for (int i = 0; i < dataGridView9_backplan.RowCount - 2; i++)
                {
                    // A null cell value or an empty string here makes the conversion throw, which
                    // lands in the catch and leaves the totals row blank.
                    benjin = benjin + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[3].Value.ToString());
                    jine = jine + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[4].Value.ToString());
                    chucha = chucha + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[5].Value.ToString());
                    chuzu = chuzu + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[6].Value.ToString());
                }
                int tatlrows = dataGridView9_backplan.RowCount;
                // Totals are written only when RowCount is above 2; with no plan rows RowCount is
                // 2 and the blank row stays empty.
                if (tatlrows - 2 > 0)
                {
                    // "总计：" goes in column 1 and the four sums in columns 3 to 6, each as plain
                    // double text.
                    dataGridView9_backplan.Rows[tatlrows - 2].Cells[1].Value = "总计：";
                    dataGridView9_backplan.Rows[tatlrows - 2].Cells[3].Value = benjin.ToString();
                    dataGridView9_backplan.Rows[tatlrows - 2].Cells[4].Value = jine.ToString();
                    dataGridView9_backplan.Rows[tatlrows - 2].Cells[5].Value = chucha.ToString();
                    dataGridView9_backplan.Rows[tatlrows - 2].Cells[6].Value = chuzu.ToString();
                }

            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetBorrowBackPlan 操作错误：" + err.Message);
            }
        }

        /// <summary>
        /// 获取借款登记信息 --还款记录
        /// 创建时间：2010-08-23
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetBorrowBackInfo(string Borrowhtid)
        {
            try
            {
                // Same steps as the repayment plan: bind, append a blank row, sum columns 3 to 6
                // and write the totals into that row.
                ds = DbManageSql.borrowback_select(Borrowhtid);
                dataGridView8_backlist.Columns.Clear();
                dataGridView8_backlist.DataSource = null;
                DataTable dtback = ds.Tables[0];
                DataRow newdr = dtback.NewRow();
                dtback.Rows.Add(newdr);
                dataGridView8_backlist.DataSource = dtback.DefaultView;
                // Only column 10 is hidden here; the summed columns 3 to 6 stay visible.
                dataGridView8_backlist.Columns[10].Visible = false;
                double benjin=0;
                double  jine=0 ;
                double chucha=0;
                double chuzu=0;
                // With 2 repayment records RowCount is 4, rows 0 and 1 are summed, and the totals
                // go into row 2.
                for (int i = 0; i < dataGridView8_backlist.RowCount - 2; i++)
                {
                   benjin=benjin+ Convert.ToDouble(dataGridView8_backlist.Rows[i].Cells[3].Value.ToString());
                    jine=jine+Convert.ToDouble( dataGridView8_backlist.Rows [i].Cells [4].Value.ToString()) ;
                    chucha = chucha + Convert.ToDouble(dataGridView8_backlist.Rows[i].Cells[5].Value.ToString());
                    chuzu = chuzu + Convert.ToDouble(dataGridView8_backlist.Rows[i].Cells[6].Value.ToString());
                }
                // The same RowCount > 2 check means an empty repayment history gets no totals
                // label.
                int tatlrows = dataGridView8_backlist.RowCount;
                if (tatlrows - 2 > 0)
                {
                    dataGridView8_backlist.Rows[tatlrows - 2].Cells[1].Value = "总计：";
                    dataGridView8_backlist.Rows[tatlrows - 2].Cells[3].Value = benjin.ToString();
                    dataGridView8_backlist.Rows[tatlrows - 2].Cells[4].Value = jine.ToString();
                    dataGridView8_backlist.Rows[tatlrows - 2].Cells[5].Value = chucha.ToString();
                    dataGridView8_backlist.Rows[tatlrows - 2].Cells[6].Value = chuzu.ToString();
                }
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetBorrowBackInfo 操作错误：" + err.Message);
            }
        }

        /// <summary>
        /// 展期记录
        /// 创建时间：2010-09-06
        /// </summary>
        /// <param name="Borrowhtid"></param>
        void GetBorrowYanqiList(string Borrowhtid)
        {
            try
            {
                // Binds the extension records directly, with no totals row and no hidden columns.
                ds = DbManageSql.borrowyanqi_select(borrowhtid);
                dataGridView3_yanqijilu.Columns.Clear();
                dataGridView3_yanqijilu.DataSource = null;
                dataGridView3_yanqijilu.DataSource = ds.Tables[0].DefaultView;
                ds.Dispose();
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetBorrowYanqiList 操作错误：" + err.Message);
            }
        }
        void GetHtlist(string Lendhtid)
        {
            try
            {
                // Binds the contract list and hides columns 5 and 6 by position; if the result has
                // fewer columns the index throws and the catch handles it.
                ds = DbManageSql.htlist_select_djid(Lendhtid);
                dataGridView7_htlist.Columns.Clear();
                dataGridView7_htlist.DataSource = null;
                dataGridView7_htlist.DataSource = ds.Tables[0].DefaultView;
                this.dataGridView7_htlist.Columns[5].Visible = false;
                this.dataGridView7_htlist.Columns[6].Visible = false;
                ds.Dispose();
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetHtlist 操作错误：" + err.Message);
            }
        }
        void Getshhlist(string htid)
        {
            try
            {
                // Binds the approval opinion list and hides its first three columns, which are
                // also picked by position.
                ds = DbManageSql.shhlist_select_byhtid(htid);
                dataGridView1_shhlist.Columns.Clear();
                dataGridView1_shhlist.DataSource = null;
                dataGridView1_shhlist.DataSource = ds.Tables[0].DefaultView;
                this.dataGridView1_shhlist.Columns[0].Visible = false;
                this.dataGridView1_shhlist.Columns[1].Visible = false;
                this.dataGridView1_shhlist.Columns[2].Visible = false;
                ds.Dispose();
            }
            catch (System.Exception err)
            {
                if (CommDefine.Debug() == true)
                    MessageBox.Show("GetHtlist 操作错误：" + err.Message);
            }
        }
        void getjiejuinfo(string htid)
        {
            // Fills the issuance fields from the reader; a later row overwrites an earlier one,
            // and no rows leaves the designer values.
            dr = DbManageSql.jieju_select_bydjid(htid);
            // Values are shown as raw ToString text, so the date is not formatted as it is in
            // GetBorrowkaihuInfo.
            while (dr.Read())
            {
                this.textBox1_jiejuid.Text = dr["jiejueid"].ToString();
                this.textBox1_chujudate.Text = dr["chujudate"].ToString();
                this.comboBox1_jiandu.Text = dr["jiandu"].ToString();
                this.textBox2_khjli.Text = dr["khjli"].ToString();
                this.comboBox2_fuhe.Text = dr["fuhe"].ToString();
                this.textBox3_czren.Text = dr["caozuoyuan"].ToString();
            }
            // This method has no catch of its own, so a failure here goes to the catch in
            // frmJieKuanKHInfo_Load and skips everything after this call there, including
            // Getshhlist.
            dr.Close();
        }
        /// <summary>
        /// Load runs in two stages: toolbar setup by workflow node, then data loading by option
        /// type; the first stage can change strOptionType and isJianGuan, which the second reads.
        /// </summary>
        private void frmJieKuanKHInfo_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Every optional toolbar item is hidden first, so a workflow name matching none of the
            // three nodes leaves them all hidden.
            this.toolStripSeparator1_printfk.Visible = false;
            this.toolStripButton1_printfk.Visible = false;
            this.toolStripSeparator4_fk.Visible = false;
            this.toolStripButton1_fk.Visible = false;
            toolStripButton1_dbfei.Visible = false;
            toolStripButton1_shxfei.Visible = false;
            this.toolStripSeparator5_fuhe.Visible = false;
            this.toolStripDropDownButton1_fuhe.Visible = false;
            this.toolStripSeparator2_stop.Visible = false;
            this.toolStripButton1_stop.Visible = false;
            //借款发起节点
            if (this.workflowname == CommDefine.borrowfangkuan)
            {
                // The initiating node shows print, disbursement and the two fee buttons; the
                // review and stop items stay hidden.
                this.toolStripSeparator1_printfk.Visible = true;
                this.toolStripButton1_printfk.Visible = true;
                this.toolStripSeparator4_fk.Visible = true;
                this.toolStripButton1_fk.Visible = true;
                toolStripButton1_dbfei.Visible = true;
                toolStripButton1_shxfei.Visible = true;
                // Outside "Shenhe" the visible items are shown but disabled, so the user can see
                // them and not use them.
                if (strOptionType != "Shenhe")
                {
                    toolStripSeparator1_printfk.Enabled = false;
                    toolStripButton1_printfk.Enabled = false;
                    toolStripSeparator4_fk.Enabled = false;
                    toolStripButton1_fk.Enabled = false;
                    toolStripSeparator5_fuhe.Enabled = false;
                    toolStripDropDownButton1_fuhe.Enabled = false;
                    toolStripSeparator2_stop.Enabled = false;
                    toolStripButton1_stop.Enabled = false;
                }

            }
            //财务-复核打款节点
            else if (this.workflowname == CommDefine.borrowfangkuanfuhe)
            {
                // The finance recheck node shows only the recheck dropdown.
                this.toolStripSeparator5_fuhe.Visible = true;
                this.toolStripDropDownButton1_fuhe.Visible = true;
                // Here "Shenhe" is turned into "View", so the data loads in view mode: the
                // approval panel is hidden and the print rule for view mode applies.
                if (strOptionType == "Shenhe")
                {
                    strOptionType = "View";
                }
                else
                {
                    toolStripSeparator1_printfk.Enabled = false;
                    toolStripButton1_printfk.Enabled = false;
                    toolStripSeparator4_fk.Enabled = false;
                    toolStripButton1_fk.Enabled = false;
                    toolStripSeparator5_fuhe.Enabled = false;
                    toolStripDropDownButton1_fuhe.Enabled = false;
                    toolStripSeparator2_stop.Enabled = false;
                    toolStripButton1_stop.Enabled = false;
                }
            }
            else if (this.workflowname == CommFunctions.CommDefine.borrowjianguan)
            {
                // The supervision node sets isJianGuan itself, whatever the caller passed, and
                // enables the stop button.
                isJianGuan = true;
                this.toolStripSeparator2_stop.Visible = true;
                this.toolStripButton1_stop.Visible = true;
                this.toolStripSeparator2_stop.Enabled = true;
                this.toolStripButton1_stop.Enabled = true;
                // Same mode rewrite as the recheck node; a mode other than "Shenhe" disables all
                // the buttons again, the stop button included.
                if (strOptionType == "Shenhe")
                {
                    strOptionType = "View";
                }
                else
                {
                    toolStripSeparator1_printfk.Enabled = false;
                    toolStripButton1_printfk.Enabled = false;
                    toolStripSeparator4_fk.Enabled = false;
                    toolStripButton1_fk.Enabled = false;
                    toolStripSeparator5_fuhe.Enabled = false;
                    toolStripDropDownButton1_fuhe.Enabled = false;
                    toolStripSeparator2_stop.Enabled = false;
                    toolStripButton1_stop.Enabled = false;
                }
            }

            try
            {

                // Both modes call the same seven loaders in the same order; only the panel, button
                // and print settings differ.
                if (strOptionType == "Shenhe")
                {

                    // GetBorrowkaihuInfo must come first, because the print check and the payment
                    // menu check below read the operator and payment method boxes it fills.
                    GetBorrowkaihuInfo(borrowhtid);
                    GetBorrowBackPlan(borrowhtid);
                    GetBorrowBackInfo(borrowhtid);
                    GetBorrowYanqiList(borrowhtid);
                    GetHtlist(borrowhtid);
                    getjiejuinfo(borrowhtid);
                    Getshhlist(borrowhtid);
                    // Review mode shows the approval panel and enables the approval button, but
                    // hides that button and its separator at the initiating node.
                    this.groupBox3_shh.Visible = true;
                    this.toolStripButton2_shenhe.Enabled = true;
                    if (this.workflowname == CommFunctions.CommDefine.borrowfangkuan)
                    {
                        this.toolStripButton2_shenhe.Visible = false;
                        this.toolStripSeparator1.Visible = false;
                    }
                    // Printing is always disabled in review mode, while the repayment plan grid is
                    // made editable.
                    toolStripButton1_print.Enabled = false;
                    toolStripButton2_print.Enabled = false;
                    dataGridView9_backplan.ReadOnly = false;
                }
                else if (strOptionType == "View")
                {
                    GetBorrowkaihuInfo(borrowhtid);
                    GetBorrowBackPlan(borrowhtid);
                    GetBorrowBackInfo(borrowhtid);
                    GetBorrowYanqiList(borrowhtid);
                    GetHtlist(borrowhtid);
                    getjiejuinfo(borrowhtid);
                    Getshhlist(borrowhtid);
                    // View mode hides the approval panel and shrinks the form by the panel's
                    // height to remove the empty space.
                    this.groupBox3_shh.Visible = false;
                    this.toolStripButton2_shenhe.Enabled = false;
                    this.Height = this.Height - this.groupBox3_shh.Height;
                    // Printing is enabled when the logged-in user's name equals the operator shown
                    // on this contract, or when the user's contract powers include "投资合同选择"; only
                    // this branch also makes the plan grid editable.
                    if (frmMain.TrueName == this.textBox31_caozuoren.Text || frmMain.HTPower.ContainsValue("投资合同选择") == true)
                    {
                        toolStripButton1_print.Enabled = true;
                        toolStripButton2_print.Enabled = true;
                        dataGridView9_backplan.ReadOnly = false;
                    }
                    else
                    {
                        toolStripButton1_print.Enabled = false;
                        toolStripButton2_print.Enabled = false;
                    }

                }
                // For every role except "系统管理员", the payment method text decides the receipt menu:
                // any text containing "现金" enables only cash payment, anything else, empty
                // included, enables only the two bank receipt items.
                if (frmMain.Powers != "系统管理员")
                {
                    if (this.textBox2_paidway.Text.Contains("现金"))
                    {
                        this.银行回单ToolStripMenuItem.Enabled = false;
                        this.网银回单ToolStripMenuItem.Enabled = false;
                        this.现金支付ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        this.银行回单ToolStripMenuItem.Enabled = true;
                        this.网银回单ToolStripMenuItem.Enabled = true;
                        this.现金支付ToolStripMenuItem.Enabled = false;
                    }
                }
                // The title is built from CommDef.Borrow() plus a fixed suffix.
                this.Text = CommDef.Borrow() + " - 业务登记信息";
                //批量监管专用代码
                if (isJianGuan == true)
                {
                    // Shown when isJianGuan is true, whether the caller set it or the supervision
                    // node set it above.
                    toolStripButton1_jgok.Visible = true;
                    toolStripSeparator1_jgok.Visible = true;

                }

            }
            catch (System.Exception err)
            {
                // Like the loaders, this catch reports only in debug mode, so in normal runs a
                // failure leaves the form partly filled without a message.
                if (CommFunctions.CommDefine.Debug() == true)
                    MessageBox.Show("frmJieKuanKHInfo_Load_操作错误：" + err.Message);
            }
            // Repaints the form after all visibility, size and data changes.
            this.Refresh();
        }
    }
}
