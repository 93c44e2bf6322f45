/*
 * Edits one loan registration in a dialog. In Add mode it proposes a new contract number, and in
 * Edit mode it loads the stored loan, its guarantees and its repayment plan into the controls. The
 * pickers for borrower, lender, subject category and rate write back through the setter-only
 * properties. CurCtrolFlag tells GetCustomerInfo which side a chosen customer fills. Saving
 * validates the inputs, builds the guarantee text and requires a generated plan, then writes the
 * loan row. Only if that write reports rows does it replace the contract's guarantee and plan
 * rows, switch to Edit mode and refresh the list form that opened it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.BasicInfo;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 窗体名称 frmJieKuanKH
    /// 功能介绍 投资登记（新增、修改）的窗体
    /// </summary>
    public partial class frmJieKuanKH : Form
    {
        private IContainer components = null;

        /// <summary>
        /// A shared reader field that is reassigned for each query in GetJieKuanKHInfo; each reader
        /// is closed before the next query is issued.
        /// </summary>
        SqlDataReader dr = null;

        bool myJiaoFeiValidate = false;
        /// <summary>
        /// "Add" or "Edit", set by the caller before the form loads and read by Load and Save; any
        /// other value leaves the form empty and makes Save write nothing, because its result stays
        /// 0.
        /// </summary>
        string strOptionType = "";
        /// <summary>
        /// The contract number that Edit mode loads.
        /// </summary>
        string borrowhtid = "";
        /// <summary>
        /// Which party the next picked customer fills: "借款人" (borrower) or "出借人" (lender). The pick
        /// buttons set it before the picker opens, and GetJieKuanKHInfo sets it before each lookup;
        /// any other value makes GetCustomerInfo ignore the customer.
        /// </summary>
        string CurCtrolFlag = "";
        /// <summary>
        /// The list form to refresh after a successful save; it may stay null.
        /// </summary>
        frmJieKuanKHList myfrmbkaihulist;

        public frmJieKuanKH()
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

        public string BorrowhtId
        {
            set { borrowhtid = value; }
        }

        public frmJieKuanKHList ObjfrmJieKuanKHList
        {
            set { myfrmbkaihulist = value; }
        }

        /// <summary>
        /// Called back by the customer picker; the side that gets filled depends on CurCtrolFlag at
        /// that moment.
        /// </summary>
        public Customer ObjCustomer
        {
            set { GetCustomerInfo(value); }
        }

        /// <summary>
        /// Only the id is kept; the category text is not shown on this form.
        /// </summary>
        public KemuKind ObjKemuKind
        {
            set { textBox15_kemuid.Text = value.Id; }
        }

        /// <summary>
        /// The rate id goes to a label, which CheckInput requires and Save stores; the monthly rate
        /// box only displays the value.
        /// </summary>
        public RateSet ObjRateSet
        {
            set
            {
                label_rateid.Text = value.Rateid;
                textBox24_yuelilv.Text = value.Rate.ToString();
            }
        }

        /// <summary>
        /// The lender side has no deposit-amount field, so only the borrower side copies Djmoney.
        /// </summary>
        void GetCustomerInfo(Customer objCustomer)
        {
            if (CurCtrolFlag == "借款人")
            {
                textBox2.Text = objCustomer.CustomerId;
                textBox1.Text = objCustomer.Customername;
                textBox1_customerkind.Text = objCustomer.Kind;
                textBox5_marrystate.Text = objCustomer.Marrystate;
                textBox4_jkrendjmoney.Text = objCustomer.Djmoney.ToString();
                textBox16_jkrenlfid.Text = objCustomer.Lfdjid;
            }
            else if (CurCtrolFlag == "出借人")
            {
                textBox14.Text = objCustomer.CustomerId;
                textBox13.Text = objCustomer.Customername;
                textBox12.Text = objCustomer.Kind;
                textBox8.Text = objCustomer.Marrystate;
                textBox19_chjrenlfid.Text = objCustomer.Lfdjid;
            }
        }

        /// <summary>
        /// The contract number is "B" followed by a generated code and CommDefine's current-time
        /// text. Both combo boxes start at their first item, so the repayment-way check in
        /// CheckInput passes unless the user clears it.
        /// </summary>
        void InitControls_Add()
        {
            CommDefine comDefine = new CommDefine();
            textBox18_borrowhtid.Text = "B" + comDefine.GenerateCode() + comDefine.strDateTimeNow;
            textBox31_caozuoren.Text = frmMain.TrueName;
            toolStripStatusLabel2.Text = "新增";
            comboBox1_backway.SelectedIndex = 0;
            comboBox1_backzhouqi.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads one loan by contract number into the controls, then fills the guarantor, pledge,
        /// mortgage and plan grids from four further queries run one after another on the shared
        /// reader.
        /// </summary>
        void GetJieKuanKHInfo(string Borrowhtid)
        {
            Comm objComm = new Comm();
            dr = DbManageSql.borrowkaihu_select_byborrowhtid(Borrowhtid);
            while (dr.Read())
            {
                // The flag is switched before each lookup so that the same helper fills the
                // borrower fields and then the lender fields; the flag is left on the lender
                // afterwards.
                CurCtrolFlag = "借款人";
                GetCustomerInfo(objComm.GetCustomer(dr["csjieruid"].ToString()));
                CurCtrolFlag = "出借人";
                GetCustomerInfo(objComm.GetCustomer(dr["csjiechuid"].ToString()));
                textBox15_kemuid.Text = dr["kemuid"].ToString();
                label_rateid.Text = dr["rateid"].ToString();
                textBox18_borrowhtid.Text = dr["borrowhtid"].ToString();
                myDate1_startdate.Date = dr["borrowdate"].ToString();
                myDate2_enddate.Date = dr["enddate"].ToString();
                myDate4_jixistartedate.Date = dr["jixistartedate"].ToString();
                myDate5_jixienddate.Date = dr["jixienddate"].ToString();
                myNumberTextBox1_borrowsum.InputText = dr["borrowsum"].ToString();
                comboBox1_jkytu.Text = dr["borrowytu"].ToString();
                comboBox1_paidway.Text = dr["paidway"].ToString();
                comboBox1_bankzhhjk.Text = dr["bankzhhjk"].ToString();
                comboBox2_bankzhhchj.Text = dr["bankzhhchj"].ToString();
                comboBox1_backway.Text = dr["backway"].ToString();
                textBox31_caozuoren.Text = dr["caozuoren"].ToString();
                textBox19_remark.Text = dr["remark"].ToString();
                toolStripStatusLabel2.Text = dr["state"].ToString();
                string danbao = dr["danbao"].ToString();
                // The stored guarantee text is the comma-joined checkbox captions built by
                // DanbaoText, so each box is ticked when its caption appears in that text.
                checkBox1_bzhdb.Checked = danbao.Contains(checkBox1_bzhdb.Text);
                checkBox2_zhydb.Checked = danbao.Contains(checkBox2_zhydb.Text);
                checkBox3_diyadb.Checked = danbao.Contains(checkBox3_diyadb.Text);
            }
            dr.Close();
            // The monthly rate is not read from the loan row; it comes from the rate setting for
            // the loaded rate id.
            RateSet objRateSet = objComm.GetRateSetByRateid(label_rateid.Text);
            textBox24_yuelilv.Text = objRateSet.Rate.ToString();
            //担保信息
            dr = DbManageSql.danbaoinfo_select_byhtid(Borrowhtid);
            while (dr.Read())
            {
                string marrystate = "";
                // Marital state is looked up only for personal (自然人) guarantors; all others get an
                // empty cell.
                if (dr["xingzhi"].ToString() == "自然人")
                {
                    marrystate = objComm.GetCustomerMarryState(dr["客户编号"].ToString());
                }
                dataGridView1_danbao.Rows.Add(dr["客户编号"].ToString(), dr["客户名称"].ToString(), dr["xingzhi"].ToString(),
                    dr["danbaozeren"].ToString(), dr["dbstartdate"].ToString(), dr["dbenddate"].ToString(),
                    dr["remark"].ToString(), dr["kind"].ToString(), marrystate);
            }
            dr.Close();
            dr = DbManageSql.zhiyawuinfo_select_byhtid(Borrowhtid);
            while (dr.Read())
            {
                dataGridView2_zhiya.Rows.Add(dr["zhiyawuid"].ToString(), dr["zhiyawuname"].ToString(), dr["zhiyawukind"].ToString(),
                    dr["zhiyawupg"].ToString(), dr["zhiyawuchj"].ToString(), dr["remark"].ToString());
            }
            dr.Close();
            dr = DbManageSql.diyawuinfo_select_byhtid(Borrowhtid);
            while (dr.Read())
            {
                dataGridView3_diya.Rows.Add(dr["diyawuid"].ToString(), dr["diyawuname"].ToString(), dr["guige"].ToString(),
                    dr["zhengshuid"].ToString(), dr["num"].ToString(), dr["address"].ToString(), dr["jiazhi"].ToString(),
                    dr["isdiyajine"].ToString(), dr["remark"].ToString());
            }
            dr.Close();
            //还款计划，最后一行为合计
            dr = DbManageSql.borrowbackplan_select_dr(Borrowhtid);
            while (dr.Read())
            {
                dataGridView1_backplan.Rows.Add(dr["qihao"].ToString(), dr["backdate"].ToString(), dr["backbenjin"].ToString(),
                    dr["backlixi"].ToString(), dr["hejibenxi"].ToString(), dr["remark"].ToString());
            }
            dr.Close();
            // Appends the total row after the periods. A loaded plan therefore ends with its
            // period rows, this total row and the new-entry row, and Save depends on that layout.
            dataGridView1_backplan.Rows.Add("", "合 计：");
        }

        /// <summary>
        /// The payment-way and purpose lists are filled before the mode-specific setup, so in Edit
        /// mode the stored texts are set on lists that already hold their items. Any exception is
        /// shown in a message box and the form stays open.
        /// </summary>
        private void frmJieKuanKH_Load(object sender, EventArgs e)
        {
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
                    GetJieKuanKHInfo(borrowhtid);
                    // The contract number keys the guarantee and plan rows, so it is locked while
                    // editing.
                    textBox18_borrowhtid.ReadOnly = true;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("操作错误：" + error.Message);
            }
        }

        //选择借款人
        private void button1_Click(object sender, EventArgs e)
        {
            // Set before the picker opens, because the picker reports back through ObjCustomer.
            CurCtrolFlag = "借款人";
            frmCustomerManage frm = new frmCustomerManage();
            frm.OptionType = "Find";
            frm.CurrentFormName = this.Name;
            frm.CurrentNodeName = "借款";
            frm.FindradioButtonName = "radioButton1_zrren";
            frm.ObjfrmJieKuanKH = this;
            frm.ShowDialog();
        }

        //选择出借人
        private void button2_Click(object sender, EventArgs e)
        {
            CurCtrolFlag = "出借人";
            frmCustomerManage frm = new frmCustomerManage();
            frm.OptionType = "Find";
            frm.CurrentFormName = this.Name;
            frm.CurrentNodeName = "出借";
            frm.FindradioButtonName = "radioButton1_zrren";
            frm.ObjfrmJieKuanKH = this;
            frm.ShowDialog();
        }

        //选择科目
        private void button2_kemuid_Click(object sender, EventArgs e)
        {
            frmKemuKind frm = new frmKemuKind();
            frm.OptionType = "Find";
            frm.ObjfrmJieKuanKH = this;
            frm.ShowDialog();
        }

        //选择利率
        private void button3_jiekuankind_Click(object sender, EventArgs e)
        {
            frmRateSet frm = new frmRateSet();
            frm.OptionType = "Find";
            // Limits the rate picker to rates of the borrow data type.
            frm.DataType = CommDef.Borrow();
            frm.CurrentFormName = this.Name;
            frm.ObjfrmJieKuanKH = this;
            frm.ShowDialog();
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, marking it with the
        /// error provider and moving focus there. For example, if the borrower and lender are both
        /// "C01", the third check fails on the lender box. The subject id must pass
        /// InputValidate.IsPlusInt, not just be non-empty.
        /// </summary>
        bool CheckInput()
        {
            errorProvider1.Clear();
            if (textBox2.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox2, "借款人编号不能为空！");
                textBox2.Focus();
                return false;
            }
            if (textBox14.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox14, "出借人编号不能为空！");
                textBox14.Focus();
                return false;
            }
            if (textBox14.Text.Trim() == textBox2.Text.Trim())
            {
                errorProvider1.SetError(textBox14, "借款人和出借人编号不能相同！");
                textBox14.Focus();
                return false;
            }
            if (!InputValidate.IsPlusInt(textBox15_kemuid.Text.Trim()))
            {
                errorProvider1.SetError(textBox15_kemuid, "科目类别不能为空！");
                textBox15_kemuid.Focus();
                return false;
            }
            // An amount of "0.00" is refused in the same way as an empty one.
            if (myNumberTextBox1_borrowsum.InputText.Trim() == "" || myNumberTextBox1_borrowsum.InputText.Trim() == "0.00")
            {
                errorProvider1.SetError(myNumberTextBox1_borrowsum, "借款总额不能为空!");
                myNumberTextBox1_borrowsum.Focus();
                return false;
            }
            if (textBox18_borrowhtid.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox18_borrowhtid, "登记流水号不能为空！");
                textBox18_borrowhtid.Focus();
                return false;
            }
            // The rate is checked through its id label, but the error is shown on the visible rate
            // box.
            if (label_rateid.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox24_yuelilv, "借款利率不能为空！");
                textBox24_yuelilv.Focus();
                return false;
            }
            if (comboBox1_backway.Text == "")
            {
                errorProvider1.SetError(comboBox1_backway, "还款方式不能为空！");
                comboBox1_backway.Focus();
                return false;
            }
            // The interest dates must equal the loan dates, and they are compared as text.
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
        /// Replaces the contract's guarantee data. The guarantor, mortgage and pledge rows are all
        /// deleted first, and then each grid is written again, skipping its last (new-entry) row.
        /// Cell 0, and cell 1 for pledges and mortgages, must hold values; other empty cells become
        /// "" or 0. A failure stops the remaining inserts and shows a message, and the exception
        /// does not reach the caller.
        /// </summary>
        void savedanbaoinfo()
        {
            try
            {
                int ss = 0;
                int i = 0;
                //先删除所有担保
                string htid = textBox18_borrowhtid.Text.Trim();
                ss = DbManageSql.danbaoinfo_delete(htid);
                ss = DbManageSql.diyawuinfo_delete(htid);
                ss = DbManageSql.zhiyawuinfo_delete(htid);
                //保证担保
                for (i = 0; i < dataGridView1_danbao.RowCount - 1; i++)
                {
                    DataGridViewCellCollection c = dataGridView1_danbao.Rows[i].Cells;
                    string remark = c[6].Value == null ? "" : c[6].Value.ToString();
                    ss = DbManageSql.danbaoinfo_add(htid, c[0].Value.ToString(), c[3].Value.ToString(), c[4].Value.ToString(), c[5].Value.ToString(), remark);
                }
                //质押担保
                for (i = 0; i < dataGridView2_zhiya.RowCount - 1; i++)
                {
                    DataGridViewCellCollection c = dataGridView2_zhiya.Rows[i].Cells;
                    ss = DbManageSql.zhiyawuinfo_add(htid, c[0].Value.ToString(), c[1].Value.ToString(), CellText(c[2], ""),
                        Convert.ToDouble(CellText(c[3], "0")), Convert.ToDouble(CellText(c[4], "0")), CellText(c[5], ""));
                }
                //抵押担保
                for (i = 0; i < dataGridView3_diya.RowCount - 1; i++)
                {
                    DataGridViewCellCollection c = dataGridView3_diya.Rows[i].Cells;
                    ss = DbManageSql.diyawuinfo_add(htid, c[0].Value.ToString(), c[1].Value.ToString(), CellText(c[2], ""), CellText(c[3], ""),
                        Convert.ToInt32(CellText(c[4], "0")), CellText(c[5], ""), Convert.ToDouble(CellText(c[6], "0")),
                        Convert.ToDouble(CellText(c[7], "0")), CellText(c[8], ""));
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

        //生成还款计划
        private void button6_backplan_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) { return; }
            RateCalc myRateCalc = new RateCalc();
            // 还款周期按季时按季付息
            myRateCalc.Backway = comboBox1_backzhouqi.Text == "按季" ? "按季" : comboBox1_backway.Text;
            myRateCalc.Borrowsum = Convert.ToDouble(myNumberTextBox1_borrowsum.InputText);
            // The rate and its kind are read again from the rate setting, not taken from the
            // displayed rate box.
            RateSet objRateSet = new Comm().GetRateSetByRateid(label_rateid.Text);
            myRateCalc.Borrowrate = objRateSet.Rate;
            myRateCalc.Borrowratekind = objRateSet.Ratekind;
            myRateCalc.Ratestartdate = myDate4_jixistartedate.Date;
            myRateCalc.Rateenddate = myDate5_jixienddate.Date;
            // 首次收息日的日即每期收息日
            myRateCalc.Fuxidate = Convert.ToDateTime(myDate3_shouxixidate.Date).Day;
            int qishu;
            // A non-numeric period count leaves qishu at 0.
            int.TryParse(textBox1_qishu.Text, out qishu);
            myRateCalc.Backqishu = qishu;
            // CalcBackPlan fills dataGridView1_backplan, and Save later reads it row by row.
            new Business().CalcBackPlan(myRateCalc, dataGridView1_backplan);
        }

        // 担保方式：勾选的或已填了行的担保(随即勾上)的文字，以逗号相连；勾选而未填行时提示，返回 null
        string DanbaoText()
        {
            string strdanbao = "";
            CheckBox[] boxes = { checkBox1_bzhdb, checkBox2_zhydb, checkBox3_diyadb };
            DataGridView[] grids = { dataGridView1_danbao, dataGridView2_zhiya, dataGridView3_diya };
            string[] kinds = { "保证", "质押", "抵押" };
            for (int k = 0; k < 3; k++)
            {
                if (boxes[k].Checked && grids[k].RowCount <= 1)
                {
                    MessageBox.Show("请填写" + kinds[k] + "担保信息!");
                    // Opens the guarantee tab and the sub-tab of the missing kind; the boxes,
                    // grids and kinds arrays share the same index order.
                    tabControl1.SelectedIndex = 1;
                    tabControl2.SelectedIndex = k;
                    return null;
                }
                if (grids[k].RowCount > 1)
                {
                    boxes[k].Checked = true;
                }
                if (boxes[k].Checked)
                {
                    strdanbao = strdanbao == "" ? boxes[k].Text : strdanbao + "," + boxes[k].Text;
                }
            }
            return strdanbao;
        }

        //保存
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) { return; }
            string strdanbao = DanbaoText();
            if (strdanbao == null) { return; }
            // Two rows or fewer means the plan holds no period row besides the total and new-entry
            // rows.
            if (dataGridView1_backplan.RowCount <= 2)
            {
                MessageBox.Show("请先生成还款计划！");
                tabControl1.SelectedIndex = 2;
                return;
            }
            try
            {
                int i = 0;
                string htid = textBox18_borrowhtid.Text.Trim();
                Business.CheckBackPlan(dataGridView1_backplan);
                Business.CheckDanbao(dataGridView1_danbao, dataGridView2_zhiya, dataGridView3_diya);
                if (strOptionType == "Add")
                {
                    // Only new contracts are checked for a duplicate number.
                    if (IdOptions.BorrowHTIdValidate(htid) == false)
                    {
                        MessageBox.Show("登记流水号已经存在,请使用其他的流水号！");
                        return;
                    }
                    // Add and update pass the same arguments, including fixed status texts and the
                    // current time. The lender id (textBox14) precedes the borrower id (textBox2).
                    i = DbManageSql.borrowkaihu_add(Convert.ToInt32(textBox15_kemuid.Text.Trim()), htid, label_rateid.Text,
                        textBox14.Text.Trim(), textBox2.Text.Trim(), myDate1_startdate.Date, myDate2_enddate.Date,
                        Convert.ToDouble(myNumberTextBox1_borrowsum.InputText), comboBox1_jkytu.Text.Trim(), comboBox1_paidway.Text,
                        comboBox1_bankzhhjk.Text.Trim(), comboBox2_bankzhhchj.Text.Trim(), comboBox1_backway.Text,
                        myDate4_jixistartedate.Date, myDate5_jixienddate.Date, strdanbao, DateTime.Now.ToString(),
                        textBox19_remark.Text.Trim(), "登记", "正常", "正常", textBox31_caozuoren.Text, "保存",
                        textBox19_chjrenlfid.Text.Trim(), textBox16_jkrenlfid.Text.Trim());
                }
                else if (strOptionType == "Edit")
                {
                    i = DbManageSql.borrowkaihu_update(Convert.ToInt32(textBox15_kemuid.Text.Trim()), htid, label_rateid.Text,
                        textBox14.Text.Trim(), textBox2.Text.Trim(), myDate1_startdate.Date, myDate2_enddate.Date,
                        Convert.ToDouble(myNumberTextBox1_borrowsum.InputText), comboBox1_jkytu.Text.Trim(), comboBox1_paidway.Text,
                        comboBox1_bankzhhjk.Text.Trim(), comboBox2_bankzhhchj.Text.Trim(), comboBox1_backway.Text,
                        myDate4_jixistartedate.Date, myDate5_jixienddate.Date, strdanbao, DateTime.Now.ToString(),
                        textBox19_remark.Text.Trim(), "登记", "正常", "正常", textBox31_caozuoren.Text, "保存",
                        textBox19_chjrenlfid.Text.Trim(), textBox16_jkrenlfid.Text.Trim());
                }
                // Guarantees and the plan are rewritten only when the loan-row write reports at
                // least one row.
                if (i > 0)
                {
                    savedanbaoinfo();
                    DbManageSql.borrowbackplan_delete(htid);
                    // 各期在前，其后为合计行与新行
                    for (int j = 0; j < dataGridView1_backplan.RowCount - 2; j++)
                    {
                        DataGridViewCellCollection c = dataGridView1_backplan.Rows[j].Cells;
                        // Cells are passed as period, interest (c[3]), principal (c[2]), total,
                        // date and remark, which is not the grid's column order; every row is
                        // stored with the flag "否".
                        DbManageSql.borrowbackplan_add(htid, Convert.ToInt32(c[0].Value.ToString()), Convert.ToDouble(c[3].Value.ToString()),
                            Convert.ToDouble(c[2].Value.ToString()), Convert.ToDouble(c[4].Value.ToString()), c[1].Value.ToString(), CellText(c[5], ""), "否");
                    }
                    MessageBox.Show("保存成功！");
                    toolStripStatusLabel2.Text = "保存";
                    // Switching to Edit makes a second save update the row instead of failing the
                    // duplicate-number check.
                    strOptionType = "Edit";
                    if (myfrmbkaihulist != null)
                    {
                        // Reruns the list's current search, so the saved loan appears and the
                        // list's filter is kept.
                        myfrmbkaihulist.SearchData(myfrmbkaihulist.comboBox1_key.Text, myfrmbkaihulist.textBox1_keyvalue.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CommDefine.Debug() ? "操作错误！" + ex.Message : "操作错误！");
            }
        }

        /// <summary>
        /// Returns the fallback for a null cell value; numeric callers pass "0", so empty numeric
        /// cells convert to zero.
        /// </summary>
        static string CellText(DataGridViewCell cell, string empty)
        {
            return cell.Value == null ? empty : cell.Value.ToString();
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
