/*
 * A Windows Forms dialog that records a customer visit, edits it, moves it through approval or
 * acceptance, and prints an acceptance notice. The caller sets OptionType, InfoId, Taskid and the
 * caller-form properties before showing it, and frmLaiFang_Load uses the mode to enable or disable
 * controls and, outside Add mode, to load the record through GetLaiFangInfo. Save and submit run
 * CheckInput, then insert or update through DbManageSql and refresh the list form. Submit also
 * opens a workflow project and its first task. strOptionType is shared state: a successful save or
 * submit in Add mode switches it to Edit, so later clicks update the same record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataUsing;
using System.Diagnostics;
using CommFunctions;
using jiedaiSystem.Menu;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop;
using System.Reflection;

namespace jiedaiSystem.CustomerManage
{
    public partial class frmLaiFang : Form
    {
        /// <summary>
        /// Desk form handed to frmshenhe.RefreshCaller after an approval or acceptance, together
        /// with myfrmshenhe.
        /// </summary>
        private frmdesk mydesk;
        private frmshenhe myfrmshenhe;
        /// <summary>
        /// List form whose SearchData is called after every successful save or submit. It is
        /// dereferenced without a null check, so it must be set before those buttons are used;
        /// otherwise the catch blocks receive the exception.
        /// </summary>
        private frmLaiFangManage myfrmLaiFangManage;
        /// <summary>
        /// Holds the result of shhlist_select_byhtid; Getshhlist replaces it on each call.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Reader opened by GetLaiFangInfo and closed there once all rows are read.
        /// </summary>
        private SqlDataReader dr = null;
        /// <summary>
        /// Id of the visit record that every non-Add mode loads in frmLaiFang_Load.
        /// </summary>
        private string strInfoId = "";
        /// <summary>
        /// Form mode, compared case-sensitively with "Add", "Edit", "View", "Shenhe" and "ShouLi".
        /// Any other value gets the read-only branch in Load.
        /// </summary>
        private string strOptionType = "Add";
        /// <summary>
        /// Workflow task id passed to workflowctrlform().shenpi when the approve button is used.
        /// </summary>
        private string taskid = "";
        private int PageNumber;
        private bool IsFirstPage;
        private bool IsEndPage;
        private int TotalRowCount;
        private int PrintRowCount;
        private int CurrentRowIndex;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label2;
        private CheckBox checkBox1;
        private TextBox textBox1_lfdjid;
        private Label label1;
        private Label label6;
        private Label label4;
        public TextBox textBox2_xm;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4_close;
        private ToolStripSeparator toolStripSeparator3;
        private ErrorProvider errorProvider1;
        private ComboBox comboBox1_sex;
        private ComboBox comboBox2_cardname;
        private Label label36;
        private TextBox textBox3_cardid;
        private Label label20;
        public TextBox textBox7_address;
        private ComboBox comboBox3_duty;
        public TextBox textBox4_linktel;
        private Label label22;
        private Label label21;
        private GroupBox groupBox6;
        private Label label24;
        private Label label25;
        private Label label26;
        private TextBox textBox9_djmoney;
        private Label label27;
        private Label label30;
        private Label label33;
        public TextBox textBox8_csname;
        private Label label35;
        private Label label37;
        private jiedaiSystem.userctrl.MyDate myDate2;
        private jiedaiSystem.userctrl.MyDate myDate1;
        public TextBox textBox10_yuanyin;
        private Label label3;
        public TextBox textBox12_remark;
        private TextBox textBox11_jbren;
        private Label label8;
        private Label label7;
        private Label label5;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Label label11;
        private Label label10;
        private Label label9;
        public TextBox textBox5_email;
        private Label label15;
        private Label label12;
        public TextBox textBox6_workplace;
        private Label label13;
        private Label label14;
        private Label label28;
        private Label label23;
        private Label label18;
        private Label label17;
        private Label label16;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Label label19;
        private Label label29;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private Panel panel1;
        private Label label31;
        private ComboBox comboBox1;
        private Label label32;
        private TextBox textBox1;
        private Label label34;
        public ToolStripButton toolStripButton1_new;
        public ToolStripButton toolStripButton2_save;
        public ToolStripButton toolStripButton2_submit;
        public ToolStripButton toolStripButton1_shenhe;
        public ComboBox comboBox5_csxingzhi;
        public ComboBox comboBox4_cskind;
        public ComboBox comboBox6_csmanager;
        public ComboBox comboBox7_bkind;
        private ToolTip toolTip1;
        private ToolStripMenuItem 手续费缴费单ToolStripMenuItem;
        private ToolStripMenuItem 业务受理通知书ToolStripMenuItem;
        public ToolStripDropDownButton toolStripDropDownButton1_print;
        private LinkLabel linkLabel1;
        public TextBox textBox2_csid;
        private Label label38;
        private ToolTip toolTip2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        public DataGridView dataGridView1_shhlist;
        private ToolStripMenuItem 业务处理记录ToolStripMenuItem;

        public frmLaiFang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only. It must be assigned before the form loads, because Load reads strInfoId in
        /// every mode except Add.
        /// </summary>
        public string InfoId
        {
            set { this.strInfoId = value; }
        }

        /// <summary>
        /// Write-only and read in Load, so setting it after the form is shown changes only the
        /// later save and submit branches, not the control states.
        /// </summary>
        public string OptionType
        {
            set { this.strOptionType = value; }
        }
        public string Taskid
        {
            set { this.taskid = value; }
        }


        /// <summary>
        /// Both caller references are passed unchanged to frmshenhe.RefreshCaller after a
        /// successful approval.
        /// </summary>
        public frmdesk Objfrmdesk
        {
            set { this.mydesk = value; }
        }
        public frmshenhe Objfrmshenhe
        {
            set { this.myfrmshenhe = value; }
        }
        public frmLaiFangManage ObjfrmLaiFangManage
        {
            set { this.myfrmLaiFangManage = value; }
        }

        /// <summary>
        /// Resets every input to a blank new record. The handler defaults to the logged-in user's
        /// name, and the amount starts at "0" so the amount checks in CheckInput pass without
        /// typing.
        /// </summary>
        private void InitControls_Add()
        {
            this.textBox1_lfdjid.Text = "";
            this.textBox1_lfdjid.ReadOnly = true;
            this.checkBox1.Checked = true;
            this.textBox2_xm.Text = "";
            this.textBox3_cardid.Text = "";
            this.textBox4_linktel.Text = "";
            this.textBox5_email.Text = "";
            this.textBox6_workplace.Text = "";
            this.textBox7_address.Text = "";
            this.textBox8_csname.Text = "";
            this.textBox2_csid.Text = "";
            this.textBox9_djmoney.Text = "0";
            this.textBox10_yuanyin.Text = "";
            this.textBox11_jbren.Text = frmMain.TrueName;
            this.textBox12_remark.Text = "";
            // The status label shows the record state; for a new record it reads "新增" until one is
            // loaded.
            this.toolStripStatusLabel2.Text = "新增";

            // MyDate takes its value as a string, so the current time goes in through
            // DateTime.ToString().
            this.myDate1.Date = System.DateTime.Now.ToString();
            this.myDate2.Date = System.DateTime.Now.ToString();
            // Setting index 0 requires both combo boxes to already hold at least one item; an
            // empty list throws ArgumentOutOfRangeException.
            this.comboBox1_sex.SelectedIndex = 0;
            this.comboBox2_cardname.SelectedIndex = 0;

            // A new id, "F" followed by CommDefine.strDateTimeNow, is created only in Add mode. In
            // any other mode the id box is left empty, and CheckInput would reject it.
            if (this.strOptionType == "Add")
            {
                CommDefine obj = new CommDefine();
                this.textBox1_lfdjid.Text = "F" + obj.strDateTimeNow;

            }


        }
        /// <summary>
        /// Locks the form to its existing record: no New button, and the id cannot be edited. It
        /// fills no fields, so callers follow it with GetLaiFangInfo.
        /// </summary>
        private void InitControls_Edit()
        {
            this.toolStripButton1_new.Enabled = false;
            this.textBox1_lfdjid.ReadOnly = true;
            this.checkBox1.Visible =false;
        }

        /// <summary>
        /// Copies the record's columns into the controls. Because it loops while Read succeeds, the
        /// last row wins if several come back; with no rows the controls keep their current values.
        /// It then loads the processing list for the same id.
        /// </summary>
        private void GetLaiFangInfo(string InfoId)
        {
            dr = DbManageSql.laifangdj_select_dr(InfoId);
            while (dr.Read())
            {
                this.textBox1_lfdjid.Text = InfoId;
                this.textBox2_xm.Text = dr["xm"].ToString();                
                this.comboBox1_sex.Text = dr["sex"].ToString();
                this.comboBox2_cardname.Text=dr["cardname"].ToString();
                this.textBox3_cardid.Text = dr["cardid"].ToString();
                this.comboBox3_duty.Text = dr["zhiye"].ToString();
                this.textBox10_yuanyin.Text = dr["yuanyin"].ToString();
                this.textBox9_djmoney.Text = dr["djmoney"].ToString();
                this.textBox8_csname.Text = dr["customername"].ToString();
                this.textBox2_csid.Text=dr["customerid"].ToString();
                this.comboBox4_cskind.Text = dr["customerkind"].ToString();
                this.comboBox5_csxingzhi.Text = dr["xingzhi"].ToString();
                this.myDate1.Date = dr["lfdate"].ToString();
                this.myDate2.Date = dr["lastlfdate"].ToString();
                this.textBox6_workplace.Text = dr["workplace"].ToString();
                this.textBox7_address.Text = dr["address"].ToString();
                this.textBox4_linktel.Text = dr["linktel"].ToString();             
                this.textBox5_email.Text = dr["email"].ToString();
                this.comboBox7_bkind.Text=dr["bkind"].ToString();
                this.textBox11_jbren.Text = dr["jbren"].ToString();
                this.textBox12_remark.Text = dr["remark"].ToString();
                // The stored state goes into the status label. Load compares this text to decide
                // whether saving and submitting stay enabled.
                this.toolStripStatusLabel2.Text = dr["state"].ToString();
                this.comboBox6_csmanager.Text = dr["cusmanager"].ToString();

            }
            dr.Close();
            // Called after the reader is closed.
            Getshhlist(InfoId);

            
        }
        /// <summary>
        /// Binds the processing records for a record id to dataGridView1_shhlist. Errors are
        /// swallowed; a message appears only when CommDefine.Debug() is true.
        /// </summary>
        private void Getshhlist(string htid)
        {
            try
            {
                ds = DbManageSql.shhlist_select_byhtid(htid);
                // Existing columns are removed before rebinding so the grid rebuilds its columns
                // from the new table.
                this.dataGridView1_shhlist.Columns.Clear();
                dataGridView1_shhlist.DataSource = null;
                dataGridView1_shhlist.DataSource = ds.Tables[0].DefaultView;
                // The first three result columns are hidden. If the query returns fewer than three
                // columns, this throws and the catch block handles it.
                dataGridView1_shhlist.Columns[0].Visible = false;
                dataGridView1_shhlist.Columns[1].Visible = false;
                dataGridView1_shhlist.Columns[2].Visible = false;
                ds.Dispose();
            }
            catch (System.Exception ex)
            {
                if (CommDefine.Debug())
                {
                    // The frame is captured inside the catch block. GetFileName and
                    // GetFileLineNumber give null and 0 when no debug symbols are present.
                    StackTrace trace = new StackTrace(new StackFrame(true));
                    StackFrame sf = trace.GetFrame(0);
                    MessageBox.Show("位置->【文件:" + sf.GetFileName() + " 方法:" + sf.GetMethod() + "行号:" + sf.GetFileLineNumber() + "】  ->操作错误:" + ex.Message);
                }
            }

        }

        /// <summary>
        /// Sets up the form in the order: icon, lookup lists, mode-specific control state, then the
        /// permission check, which can disable buttons that the mode branch enabled.
        /// </summary>
        private void frmLaiFang_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);

            try
            {
                //绑定客户类型
                Comm.GetCustomerKind(this.comboBox4_cskind);
                
                //绑定业务类型
                this.comboBox7_bkind.Items.Clear();
                // The business-type list holds exactly these two entries, which CheckInput
                // requires one of.
                this.comboBox7_bkind.Items.Add(CommDef.Lend());
                this.comboBox7_bkind.Items.Add(CommDef.Borrow());
                
               
                

                // In Add mode printing stays disabled until a save or submit succeeds, since there
                // is no stored record to print yet.
                if (strOptionType == "Add")
                {
                    this.InitControls_Add();
                    this.toolStripDropDownButton1_print.Enabled = false;

                }
                else if (strOptionType == "Edit")
                {

                    this.InitControls_Edit();
                    this.GetLaiFangInfo(this.strInfoId);
                    // The title uses the customer name, so it is set only after GetLaiFangInfo has
                    // filled the fields.
                    this.Text = "客户来访 - " + this.textBox8_csname.Text;
                    this.toolStripDropDownButton1_print.Enabled = true;
                    // Once a visit is "提交待审核", "待受理" or "已受理" it is in the approval or acceptance
                    // workflow, so saving and submitting are blocked.
                    if (this.toolStripStatusLabel2.Text == "提交待审核" || this.toolStripStatusLabel2.Text == "待受理" || this.toolStripStatusLabel2.Text == "已受理")
                    {
                        this.toolStripButton2_save.Enabled = false;
                        this.toolStripButton2_submit.Enabled = false;
                    }


                }
                else if (strOptionType == "View")
                {
                    // View mode: only printing remains available.
                    this.InitControls_Edit();
                    this.GetLaiFangInfo(this.strInfoId);
                    this.Text = "客户来访 - " + this.textBox8_csname.Text;
                    this.toolStripDropDownButton1_print.Enabled = true;
                    this.toolStripButton1_new.Enabled = false;
                    this.toolStripButton1_shenhe.Enabled = false;
                    this.toolStripButton2_save.Enabled = false;
                    this.toolStripButton2_submit.Enabled = false;
                }
                else if (strOptionType == "Shenhe")
                {
                    // Approval mode: the record fields are locked except the customer manager, and
                    // panel1 with the result and opinion inputs is shown. The form grows 45 pixels
                    // to make room for the panel.
                    this.InitControls_Edit();
                    this.GetLaiFangInfo(this.strInfoId);
                    this.Text = "客户来访 - " + this.textBox8_csname.Text;
                    this.toolStripButton1_new.Enabled = false;
                    this.toolStripButton2_save.Enabled = false;
                    this.toolStripButton2_submit.Enabled = false;
                    this.toolStripDropDownButton1_print.Enabled = true;
                    this.toolStripButton1_shenhe.Enabled = true;
                    this.panel1.Visible = true;    
                    this.comboBox4_cskind.Enabled = false;
                    this.comboBox5_csxingzhi.Enabled = false;
                    this.comboBox7_bkind.Enabled = false;
                    this.comboBox6_csmanager.Enabled = true;   
                    this.textBox9_djmoney.ReadOnly = true;
                    this.Height = this.Height + 45;
                    this.toolStripButton1_shenhe.Text = "审核";
                    this.label32.Text = "审核结果：";
                    this.label34.Text = "审核意见：";
                    // The blank first entry lets the result start unselected. "审核通过" is the value
                    // the approve handler compares against.
                    this.comboBox1.Items.Clear();
                    this.comboBox1.Items.Add("");
                    this.comboBox1.Items.Add("审核通过");
                    this.comboBox1.Items.Add("审核未通过");
                }
                else if (strOptionType == "ShouLi")
                {
                    // Acceptance mode: the result panel is shown, but the button caption, panel
                    // labels and comboBox1 items keep their designer values, unlike in Shenhe
                    // mode.
                    this.InitControls_Edit();
                    this.GetLaiFangInfo(this.strInfoId);
                    this.Text = "客户来访 - " + this.textBox8_csname.Text;
                    this.toolStripButton1_new.Enabled = false;
                    this.toolStripButton2_save.Enabled = false;
                    this.toolStripButton2_submit.Enabled = false;
                    this.toolStripDropDownButton1_print.Enabled = true;
                    // Only the customer manager named on the record can accept it. This is an
                    // exact string match against the logged-in user's name.
                    if (this.comboBox6_csmanager.Text == frmMain.TrueName)
                    {

                        this.toolStripButton1_shenhe.Enabled = true;
                    }
                    this.panel1.Visible = true;
                    this.comboBox4_cskind.Enabled = false;
                    this.comboBox5_csxingzhi.Enabled = false;
                    this.comboBox7_bkind.Enabled = false;
                    this.comboBox6_csmanager.Enabled = false;
                    this.textBox9_djmoney.ReadOnly = true;
                    this.Height = this.Height + 45;
               
                
                }
                else
                {
                    // Any unrecognised mode gets the same read-only setup as View.
                    this.InitControls_Edit();
                    this.GetLaiFangInfo(this.strInfoId);
                    this.Text = "客户来访 - " + this.textBox8_csname.Text;
                    this.toolStripDropDownButton1_print.Enabled = true;
                    this.toolStripButton1_new.Enabled = false;
                    this.toolStripButton1_shenhe.Enabled = false;
                    this.toolStripButton2_save.Enabled = false;
                    this.toolStripButton2_submit.Enabled = false;

                }
                // Users whose power table has no "客户来访" value lose every action button. Shenhe
                // mode is exempt, so an approver without that power can still approve; ShouLi mode
                // is not exempt.
                if (!frmMain.HTPower.ContainsValue("客户来访") && this.strOptionType != "Shenhe")
                {
                    this.toolStripButton1_new.Enabled = false;
                    this.toolStripButton2_save.Enabled = false;
                    this.toolStripButton2_submit.Enabled = false;
                    this.toolStripDropDownButton1_print.Enabled = false;
                    this.toolStripButton1_shenhe.Enabled = false;

                }

            }
            catch (System.Exception ex)
            {
                // A failure during loading leaves the form open with whatever had been filled
                // before the exception.
                System.Windows.Forms.MessageBox.Show("操作错误：" + ex.Message);

            }
        }

        /// <summary>
        /// Starts a fresh record. The button is disabled by InitControls_Edit, so it is reachable
        /// only while the form is still in Add mode.
        /// </summary>
        private void toolStripButton1_new_Click(object sender, EventArgs e)
        {
            this.InitControls_Add();
        }

        /// <summary>
        /// Checks fields top to bottom and stops at the first failure. That field gets the error
        /// icon and focus, so only one error shows at a time. Earlier errors are cleared first so a
        /// corrected field stops showing its icon.
        /// </summary>
        private bool CheckInput()
        {
            errorProvider1.Clear();

            if (this.textBox1_lfdjid.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox1_lfdjid, "来访登记编号不能为空!");
                this.textBox1_lfdjid.Focus();
                return false;
            }
            if (this.textBox2_xm.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox2_xm, "姓名不能为空!");
                this.textBox2_xm.Focus();
                return false;
            }
            if (this.comboBox1_sex.Text.Trim() == "")
            {
                errorProvider1.SetError(this.comboBox1_sex, "性别不能为空!");
                this.comboBox1_sex.Focus();
                return false;
            }
            // The card number is checked only when the card type is "身份证" and a number was
            // entered. Other card types and an empty number pass.
            if (this.comboBox2_cardname.Text == "身份证")
            {
                if (this.textBox3_cardid.Text.Trim() != "")
                {
                    if (!InputValidate.IsShenFenCard(this.textBox3_cardid.Text))
                    {
                        errorProvider1.SetError(this.textBox3_cardid, "请输入正确的身份证号码!");
                        this.textBox3_cardid.Focus();
                        return false;
                    }
                }
            }
            if (this.textBox4_linktel.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox4_linktel, "联系电话不能为空!");
                this.textBox4_linktel.Focus();
                return false;
            }
            // Email is optional; it is validated only when something was typed.
            if (this.textBox5_email.Text.Trim() != "")
            {
                if (!InputValidate.IsEmail(this.textBox5_email.Text))
                {
                    errorProvider1.SetError(this.textBox5_email, "请输入正确的Email地址!");
                    this.textBox5_email.Focus();
                    return false;
                }
            }
            if (this.textBox6_workplace.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox6_workplace, "工作单位不能为空!");
                this.textBox6_workplace.Focus();
                return false;
            }
            if (this.textBox7_address.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox7_address, "联系地址不能为空!");
                this.textBox7_address.Focus();
                return false;
            }
            if (this.textBox8_csname.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox8_csname, "客户名称不能为空!");
                this.textBox8_csname.Focus();
                return false;
            }
            if (this.comboBox4_cskind.Text.Trim() == "")
            {
                errorProvider1.SetError(this.comboBox4_cskind, "客户类型不能为空!");
                this.comboBox4_cskind.Focus();
                return false;
            }
            if (this.comboBox5_csxingzhi.Text.Trim() == "")
            {
                errorProvider1.SetError(this.comboBox5_csxingzhi, "客户性质不能为空!");
                this.comboBox5_csxingzhi.Focus();
                return false;
            }

            if (this.textBox9_djmoney.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox9_djmoney, "登记金额不能为空,没有请填0!");
                this.textBox9_djmoney.Focus();
                return false;
            }
            if (this.textBox9_djmoney.Text.Trim() != "")
            {
                if (!InputValidate.IsUnMinusFloat(this.textBox9_djmoney.Text))
                {
                    errorProvider1.SetError(this.textBox9_djmoney, "请输入正确的非负浮点数!");
                    this.textBox9_djmoney.Focus();
                    return false;
                }
            }
            if (this.textBox10_yuanyin.Text.Trim() == "")
            {
                errorProvider1.SetError(this.textBox10_yuanyin, "来访原因不能为空!");
                this.textBox10_yuanyin.Focus();
                return false;
            }
            if (this.comboBox7_bkind.Text.Trim() == "")
            {
                errorProvider1.SetError(this.comboBox7_bkind, "业务类型不能为空!");
                this.comboBox7_bkind.Focus();
                return false;
            }
            if (this.comboBox6_csmanager.Text.Trim() == "")
            {
                errorProvider1.SetError(this.comboBox6_csmanager, "客户经理不能为空!");
                this.comboBox6_csmanager.Focus();
                return false;
            }
            // The duplicate-id result only counts in Add mode. In Edit mode the id already belongs
            // to the record being updated.
            if (IdOptions.LfdjIdIsExist(this.textBox1_lfdjid.Text.Trim()) && this.strOptionType=="Add")
            {
                MessageBox.Show("来访登记编号已经存在,请使用其他的编号！");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Saves the record with state "保存", which Load does not treat as locked, so it can still
        /// be edited and submitted later. The save button is disabled during the call and
        /// re-enabled afterwards, on success or failure.
        /// </summary>
        private void toolStripButton2_save_Click(object sender, EventArgs e)
        {
            try
            {
                int n = 0;
                if (!this.CheckInput())
                {
                    return;
                }
                
                this.toolStripButton2_save.Enabled = false;
                if (this.strOptionType == "Add")
                {
                    n = DbManageSql.laifangdj_add(this.textBox1_lfdjid.Text.Trim(), this.textBox2_xm.Text.Trim(), this.comboBox1_sex.Text.Trim(), this.comboBox2_cardname.Text.Trim(), this.textBox3_cardid.Text.Trim(), this.comboBox3_duty.Text.Trim(), this.textBox10_yuanyin.Text.Trim(), Convert.ToDouble(this.textBox9_djmoney.Text.Trim()), this.textBox8_csname.Text.Trim(), this.comboBox4_cskind.Text.Trim(), this.comboBox5_csxingzhi.Text.Trim(), this.myDate1.Date, this.myDate2.Date, this.textBox6_workplace.Text.Trim(), this.textBox7_address.Text.Trim(), this.textBox4_linktel.Text.Trim(), this.textBox5_email.Text.Trim(), this.comboBox6_csmanager.Text.Trim(), this.textBox11_jbren.Text.Trim(), this.textBox12_remark.Text.Trim(), this.comboBox7_bkind.Text.Trim(), "保存");
                    if (n > 0)
                    {
                        MessageBox.Show("客户来访信息保存成功！");
                        this.InitControls_Edit();
                        // After the first insert the form switches to Edit. A second click then
                        // updates this id instead of inserting it again, which CheckInput would
                        // reject as a duplicate.
                        this.strOptionType = "Edit";
                        // Re-runs the list form's search with its current key and value so the new
                        // or changed record shows up there.
                        this.myfrmLaiFangManage.SearchData(this.myfrmLaiFangManage.comboBox1_key.Text, this.myfrmLaiFangManage.textBox1_keyvalue.Text);
                    }
                    else
                    {
                        MessageBox.Show("客户来访信息保存失败！");
                    }
                }
                else if (this.strOptionType == "Edit")
                {
                    n = DbManageSql.laifangdj_update(this.textBox1_lfdjid.Text.Trim(), this.textBox2_xm.Text.Trim(), this.comboBox1_sex.Text.Trim(), this.comboBox2_cardname.Text.Trim(), this.textBox3_cardid.Text.Trim(), this.comboBox3_duty.Text.Trim(), this.textBox10_yuanyin.Text.Trim(), Convert.ToDouble(this.textBox9_djmoney.Text.Trim()), this.textBox8_csname.Text.Trim(), this.comboBox4_cskind.Text.Trim(), this.comboBox5_csxingzhi.Text.Trim(), this.myDate1.Date, this.myDate2.Date, this.textBox6_workplace.Text.Trim(), this.textBox7_address.Text.Trim(), this.textBox4_linktel.Text.Trim(), this.textBox5_email.Text.Trim(), this.comboBox6_csmanager.Text.Trim(), this.textBox11_jbren.Text.Trim(), this.textBox12_remark.Text.Trim(), this.comboBox7_bkind.Text.Trim(), "保存");
                    if (n > 0)
                    {
                        MessageBox.Show("客户来访信息保存成功！");
                        this.myfrmLaiFangManage.SearchData(this.myfrmLaiFangManage.comboBox1_key.Text, this.myfrmLaiFangManage.textBox1_keyvalue.Text);
                    }
                    else
                    {
                        MessageBox.Show("客户来访信息保存失败！");
                    }
                }
                this.toolStripButton2_save.Enabled = true;
                this.toolStripDropDownButton1_print.Enabled = true;

            }
            catch (System.Exception ex)
            {
                // Outside debug mode a failed save shows no message; the button is simply
                // re-enabled.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
                this.toolStripButton2_save.Enabled = true;
            }
        }

        /// <summary>
        /// Submits the record into a workflow. After validation and user confirmation it chooses
        /// the workflow, writes the record with the matching state, and creates a project and its
        /// first task. Finally it locks the form and prints the acceptance notice.
        /// </summary>
        private void toolStripButton2_submit_Click(object sender, EventArgs e)
        {
            try
            {
                int n1 = 0;
                int n2 = 0;
                
                workflowctrl wf_obj = new workflowctrl();
                workflowmen first_step = new workflowmen();
                string l_spzt = "";
                string l_workflowname = "";
                if (!this.CheckInput())
                {
                    return;
                }
                DialogResult isok = MessageBox.Show("您确定要进行提交吗?提交后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (!isok.Equals(DialogResult.OK))
                {
                    return;
                }
                this.toolStripButton2_save.Enabled = false;
                this.toolStripButton2_submit.Enabled = false;

                //找出下一步的执行人
                first_step = wf_obj.getFirstworkflowmen(CommFunctions.CommDefine.laifangshoulishenpi);
                // A first-step handler in the approval workflow means approval is set up. The
                // record then goes there with state "提交待审核".
                if (first_step.Stepmenid != null)
                {
                    l_spzt = "提交待审核";
                    l_workflowname = CommFunctions.CommDefine.laifangshoulishenpi;
                }
                else
                {
                    // Without an approval step the record goes straight to the acceptance
                    // workflow. Step 1 is assigned to the customer manager named on the form, and
                    // the state is "待受理".
                    first_step.Workflowname = CommFunctions.CommDefine.laifangshouli;
                    first_step.Stepxh = 1;
                    first_step.Stepmenid = this.comboBox6_csmanager.Text;
                    if (first_step.Stepmenid == null)
                    {
                        MessageBox.Show("业务处理对象不存在，请指定业务处理对象！");
                        return;
                    }
                    l_spzt = "待受理";
                    l_workflowname = CommFunctions.CommDefine.laifangshouli;
                    
                }

                // The record is inserted or updated with the workflow state chosen above. In any
                // other mode n1 stays 0 and the failure branch runs.
                if (this.strOptionType == "Add")
                {
                    n1 = DbManageSql.laifangdj_add(this.textBox1_lfdjid.Text.Trim(), this.textBox2_xm.Text.Trim(), this.comboBox1_sex.Text.Trim(), this.comboBox2_cardname.Text.Trim(), this.textBox3_cardid.Text.Trim(), this.comboBox3_duty.Text.Trim(), this.textBox10_yuanyin.Text.Trim(), Convert.ToDouble(this.textBox9_djmoney.Text.Trim()), this.textBox8_csname.Text.Trim(), this.comboBox4_cskind.Text.Trim(), this.comboBox5_csxingzhi.Text.Trim(), this.myDate1.Date, this.myDate2.Date, this.textBox6_workplace.Text.Trim(), this.textBox7_address.Text.Trim(), this.textBox4_linktel.Text.Trim(), this.textBox5_email.Text.Trim(), this.comboBox6_csmanager.Text.Trim(), this.textBox11_jbren.Text.Trim(), this.textBox12_remark.Text.Trim(), this.comboBox7_bkind.Text.Trim(), l_spzt);
                }
                else if (this.strOptionType == "Edit")
                {
                    n1 = DbManageSql.laifangdj_update(this.textBox1_lfdjid.Text.Trim(), this.textBox2_xm.Text.Trim(), this.comboBox1_sex.Text.Trim(), this.comboBox2_cardname.Text.Trim(), this.textBox3_cardid.Text.Trim(), this.comboBox3_duty.Text.Trim(), this.textBox10_yuanyin.Text.Trim(), Convert.ToDouble(this.textBox9_djmoney.Text.Trim()), this.textBox8_csname.Text.Trim(), this.comboBox4_cskind.Text.Trim(), this.comboBox5_csxingzhi.Text.Trim(), this.myDate1.Date, this.myDate2.Date, this.textBox6_workplace.Text.Trim(), this.textBox7_address.Text.Trim(), this.textBox4_linktel.Text.Trim(), this.textBox5_email.Text.Trim(), this.comboBox6_csmanager.Text.Trim(), this.textBox11_jbren.Text.Trim(), this.textBox12_remark.Text.Trim(), this.comboBox7_bkind.Text.Trim(), l_spzt);
                }

                if (n1 > 0)
                {
                    CommDefine com = new CommDefine();
                    // The project id is "XM" plus CommDefine.strDateTimeNow. The task below refers
                    // to the same id, the record id and the table "tb_laifangdj".
                    string xmid = "XM" + com.strDateTimeNow;

                    n2 = wf_obj.xm_add(xmid , l_workflowname , this.textBox11_jbren.Text.Trim(), System.DateTime.Now.ToString(), "申请", this.textBox1_lfdjid.Text.Trim(), "tb_laifangdj");

                    // The first task goes to the step number and handler chosen above, with status
                    // "待检出".
                    int n3 = wf_obj.task_add(xmid, l_workflowname, first_step.Stepxh, first_step.Stepmenid, "待检出", this.textBox1_lfdjid.Text.Trim(), "tb_laifangdj");
                    
                    MessageBox.Show("客户来访信息提交成功！");
                    this.InitControls_Edit();
                    // Like save, a successful submit switches to Edit. Save and submit stay
                    // disabled because the record is now in a workflow state that Load also locks.
                    this.strOptionType = "Edit";
                    this.myfrmLaiFangManage.SearchData(this.myfrmLaiFangManage.comboBox1_key.Text, this.myfrmLaiFangManage.textBox1_keyvalue.Text);
                    this.toolStripButton2_save.Enabled = false ;
                    this.toolStripButton2_submit.Enabled = false;
                    this.toolStripDropDownButton1_print.Enabled = true;
                    // The acceptance notice prints immediately after a successful submit.
                    this.print1();
                }
                else
                {
                    MessageBox.Show("客户来访信息提交失败！");
                    // On failure both buttons are re-enabled so the user can try again.
                    this.toolStripButton2_save.Enabled = true;
                    this.toolStripButton2_submit.Enabled = true;
                }

            }
            catch (System.Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
                else
                {
                    MessageBox.Show("客户来访信息提交失败！");
                }
                this.toolStripButton2_save.Enabled = true;
                this.toolStripButton2_submit.Enabled = true;
            }
        }

        //受理（审核）业务
        private void toolStripButton1_shenhe_Click(object sender, EventArgs e)
        {
            try
            {
                // 受理走“业务受理”流程，审核走“业务受理审批”流程
                string l_workflowname = (this.strOptionType == "ShouLi") ? CommFunctions.CommDefine.laifangshouli : CommFunctions.CommDefine.laifangshoulishenpi;
                // The workflow call is passed as a delegate, so it runs only if and when
                // frmshenhe.Shenpi invokes it with the chosen result, the opinion text, the task
                // id, and the record's table, key column and id.
                if (frmshenhe.Shenpi(this.toolStripButton1_shenhe.Text, this.comboBox1, this.textBox1, () => new workflowctrlform().shenpi(this.comboBox1.Text, taskid,
                    "tb_laifangdj", "lfdjid", this.textBox1_lfdjid.Text.Trim(), frmMain.TrueName, this.textBox1.Text, l_workflowname)))
                {
                    // 受理通过后来访登记的状态为“已受理”
                    if (this.strOptionType == "ShouLi" && this.comboBox1.Text == "审核通过")
                    {
                        // Only an approved acceptance changes the record state. Once "已受理" is
                        // stored, Load disables saving and submitting for this record.
                        DbManageSql.laifangdj_update_state(this.textBox1_lfdjid.Text.Trim(), "已受理");
                    }
                    // The button is disabled so the same task cannot be approved twice from this
                    // form, then the caller forms are refreshed.
                    this.toolStripButton1_shenhe.Enabled = false;
                    frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
                }
            }
            catch (System.Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        private void 业务受理通知书ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.print1();
        }

        //客户档案：自然人打开个人客户，企业法人、个体工商打开企业客户
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing opens when the customer id is empty, or when the nature is none of the three
            // listed values.
            if (this.textBox2_csid.Text != "")
            {
                if (this.comboBox5_csxingzhi.Text == "自然人")
                {
                    frmCustomer frmc = new frmCustomer();
                    frmc.InfoId = this.textBox2_csid.Text;
                    frmc.OptionType = "Edit";
                    frmc.ShowDialog();
                }
                else if (this.comboBox5_csxingzhi.Text == "企业法人" || this.comboBox5_csxingzhi.Text == "个体工商")
                {
                    frmCustomerCom frmc = new frmCustomerCom();
                    frmc.InfoId = this.textBox2_csid.Text;
                    frmc.OptionType = "Edit";
                    frmc.CSxingzhi = this.comboBox5_csxingzhi.Text;
                    frmc.ShowDialog();
                }
            }
        }

        private void toolStripButton4_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //打印业务受理通知书
        private void print1()
        {
            // Printing is delegated to PLenddjPrint with printDocument1 and the notice title.
            // printDocument1_PrintPage below draws a page from the form's current field values.
            ScaneAndPrint.PLenddjPrint printx = new ScaneAndPrint.PLenddjPrint();
            printx.printLenddjInfo(this.printDocument1, "业务受理通知书");
        }

        /// <summary>
        /// Draws one notice page inside the margins. x is the usable width, and centred text starts
        /// at left + (x − text width) / 2. For example, with x = 600 and a title 200 wide, the
        /// title starts 200 past the left margin. printHeight moves down the page as each block is
        /// drawn.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x = e.MarginBounds.Width;
            int left = e.MarginBounds.Left;
            int top = e.MarginBounds.Top;
            int printHeight = top;
            System.Drawing.Font printFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular);
            System.Drawing.Font titleFont = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font smallFont = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular);

            // The organisation name line is drawn only when a name is set, and only then takes 45
            // pixels.
            if (frmMain.UserDanwei.Trim() != "")
            {
                System.Drawing.Font danweiFont = new System.Drawing.Font("黑体", 18F, System.Drawing.FontStyle.Regular);
                e.Graphics.DrawString(frmMain.UserDanwei, danweiFont, System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(frmMain.UserDanwei, danweiFont, x).Width) / 2, printHeight);
                printHeight += 45;
            }
            e.Graphics.DrawString(CommDefine.PTLaiFangSHL(), titleFont, System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(CommDefine.PTLaiFangSHL(), titleFont, x).Width) / 2, printHeight);
            printHeight += 50;
            e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, smallFont, System.Drawing.Brushes.Black, left, printHeight);
            string strprinttime = "打印时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // The print time is right-aligned: it starts at left + x minus its own measured width,
            // so it ends at the right margin.
            e.Graphics.DrawString(strprinttime, smallFont, System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(strprinttime, smallFont, x).Width), printHeight);

            // 每行三栏：标题、内容及下划线；跨栏的内容画到右边界
            string[,] items = {
                {"登记编号 ", this.textBox1_lfdjid.Text, "来访日期 ", this.myDate1.Date, "业务类型 ", this.comboBox7_bkind.Text},
                {"姓    名 ", this.textBox2_xm.Text, "性    别 ", this.comboBox1_sex.Text, "职    业 ", this.comboBox3_duty.Text},
                {"证件名称 ", this.comboBox2_cardname.Text, "证件号码 ", this.textBox3_cardid.Text, "", ""},
                {"联系电话 ", this.textBox4_linktel.Text, "电子邮箱 ", this.textBox5_email.Text, "", ""},
                {"工作单位 ", this.textBox6_workplace.Text, "", "", "", ""},
                {"联系地址 ", this.textBox7_address.Text, "", "", "", ""},
                {"客户名称 ", this.textBox8_csname.Text, "客户类型 ", this.comboBox4_cskind.Text, "客户性质 ", this.comboBox5_csxingzhi.Text},
                {"登记金额 ", this.textBox9_djmoney.Text + "万元", "客户经理 ", this.comboBox6_csmanager.Text, "经 办 人 ", this.textBox11_jbren.Text},
                {"来访原因 ", this.textBox10_yuanyin.Text, "", "", "", ""},
                {"备    注 ", this.textBox12_remark.Text, "", "", "", ""}};
            // Each row is an array row of three title/value pairs. The first row sits 45 pixels
            // below the header line, and each later row 30 pixels below the previous one.
            for (int i = 0; i < items.GetLength(0); i++)
            {
                printHeight += (i == 0) ? 45 : 30;
                // Drawing stops at the first empty title. For example, the "工作单位 " row draws one
                // cell, and the card row draws two.
                for (int j = 0; j < 3 && items[i, j * 2] != ""; j++)
                {
                    int colleft = left + x / 3 * j;
                    // Columns start at thirds of the width, using integer division (x = 600 gives
                    // 0, 200, 400; x = 601 still gives 200). A cell's underline stops 10 pixels
                    // before the next column. If it is the last column, or the next title is
                    // empty, the underline runs to the right margin, so with x = 600 the address
                    // line spans all 600.
                    int colright = (j == 2 || items[i, j * 2 + 2] == "") ? left + x : left + x / 3 * (j + 1) - 10;
                    // The title is measured so the value starts right after it, and the underline
                    // sits at the bottom of the title's height, from the value's start to
                    // colright.
                    System.Drawing.SizeF size = e.Graphics.MeasureString(items[i, j * 2], printFont, x);
                    e.Graphics.DrawString(items[i, j * 2], printFont, System.Drawing.Brushes.Black, colleft, printHeight);
                    e.Graphics.DrawString(items[i, j * 2 + 1], printFont, System.Drawing.Brushes.Black, colleft + size.Width, printHeight);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, colleft + size.Width, printHeight + size.Height, colright, printHeight + size.Height);
                }
            }

            // The signature and date lines start 100 pixels past the first third of the width.
            printHeight += 80;
            e.Graphics.DrawString("客户签字（签章）:", printFont, System.Drawing.Brushes.Black, left + x / 3 + 100, printHeight);
            printHeight += 50;
            // The date is written as year, "年", month, "月", day, "日", without zero padding.
            string strrq = DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString() + "月" + DateTime.Now.Day.ToString() + "日";
            e.Graphics.DrawString("            日期: " + strrq, printFont, System.Drawing.Brushes.Black, left + x / 3 + 100, printHeight);
        }
    }
}
