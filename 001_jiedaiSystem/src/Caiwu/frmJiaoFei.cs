/*
 * Shows one fee slip (consulting, handling, service or guarantee fee) in a mode that OptionType
 * selects before the form loads. Add fills in defaults, and every other mode reads the slip whose
 * number is already in textBox2_danjuid. Callers either set the properties and the slip number
 * themselves, or use Open, which looks up an existing slip for a registration. SaveJiaoFei
 * validates the input, inserts or updates the slip, then writes its state. Submitting saves with
 * the pending state and then creates the workflow item and its first task, while in approval modes
 * the same button records the approval result through frmshenhe.Shenpi.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmJiaoFei
    /// 功能介绍 缴费单（咨询费、手续费、服务费、担保费）：录入、保存、提交缴费审批，以及审批
    /// </summary>
    public partial class frmJiaoFei : Form
    {
        /// <summary>
        /// Task being approved; it is only passed to the approval call in the submit handler.
        /// </summary>
        public string Taskid { get; set; }
        //缴费审批流程，新增时由它确定缴费项目
        public string Workflowname { get; set; }
        //Add 新增，Edit 修改，Jiaofei / Shenhe 审批，其他为查看
        public string OptionType { get; set; }
        /// <summary>
        /// Desk and approval-list forms that opened this one; after a successful approval both are
        /// handed to frmshenhe.RefreshCaller.
        /// </summary>
        public jiedaiSystem.Menu.frmdesk Objfrmdesk { get; set; }
        public jiedaiSystem.frmshenhe Objfrmshenhe { get; set; }

        public frmJiaoFei()
        {
            InitializeComponent();
        }

        private void frmJiaoFei_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // For a new slip the number is "JF" plus the current time stamp, and the kind comes
            // from the workflow name. If that name contains several fee names, the last match in
            // the array wins; if it contains none, the kind stays empty.
            if (OptionType == "Add")
            {
                textBox2_danjuid.Text = "JF" + new CommDefine().strDateTimeNow;
                foreach (string xmname in new string[] { "咨询费", "手续费", "服务费", "担保费" })
                {
                    if ((Workflowname ?? "").Contains(xmname)) textBox1_kind.Text = xmname;
                }
                // The receiver defaults to the logged-in user and the date to today in yyyy-MM-dd
                // form, which SaveJiaoFei parses back.
                textBox9_shoukren.Text = frmMain.TrueName;
                textBox10_shkdate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                // Every other mode, including a null OptionType, needs the slip number set
                // beforehand, because the record is looked up by it.
                GetJiaoFeiInfo();
            }
            // Only Add and Edit unlock the fields and show Save; the designer makes the slip
            // number and kind boxes read-only in every mode.
            bool edit = OptionType == "Add" || OptionType == "Edit";
            foreach (TextBox box in new TextBox[] { textBox3_cashid, textBox4_djid, textBox5_customerid, textBox6_customername,
                textBox7_rjmoney, textBox8_shfmoney, textBox9_shoukren, textBox10_shkdate, textBox11_remark })
            {
                box.ReadOnly = !edit;
            }
            groupBox1_shh.Visible = OptionType == "Jiaofei" || OptionType == "Shenhe";
            button1_save.Visible = edit;
            // Submit has two roles: it submits for approval when editing and records the approval
            // result in Jiaofei or Shenhe mode. In plain viewing both Save and Submit are hidden.
            button2_submit.Visible = edit || groupBox1_shh.Visible;
        }

        /// <summary>
        /// 打开业务 djid 在缴费审批流程 workflowname 下的缴费单：已有时未提交或审核未通过的可修改，其余查看；
        /// 没有时新增，登记编号和缴费客户已填好。
        /// </summary>
        public static void Open(string workflowname, string djid, string customerid, string customername)
        {
            // The mode starts as Add and changes to Edit or View only if a slip of this
            // registration has a kind contained in the workflow name. When several rows match, the
            // last one read decides both the mode and the slip number.
            frmJiaoFei frm = new frmJiaoFei();
            frm.Workflowname = workflowname;
            frm.OptionType = "Add";
            SqlDataReader dr = DbManageSql.jiaofei_select_bydjid(djid);
            while (dr.Read())
            {
                if (workflowname.Contains(dr["kind"].ToString()))
                {
                    string state = dr["state"].ToString();
                    // Uses the same rule as the list form: empty, saved or rejected slips can be
                    // changed, and all others are view-only.
                    frm.OptionType = state == "" || state == "保存" || state == "审核未通过" ? "Edit" : "View";
                    frm.textBox2_danjuid.Text = dr["danjuid"].ToString();
                }
            }
            dr.Close();
            // Only a new slip gets the registration and customer prefilled; an existing slip is
            // loaded from the database by the Load handler.
            if (frm.OptionType == "Add")
            {
                frm.textBox4_djid.Text = djid;
                frm.textBox5_customerid.Text = customerid;
                frm.textBox6_customername.Text = customername;
            }
            frm.ShowDialog();
        }

        private void GetJiaoFeiInfo()
        {
            try
            {
                // If several rows match, the last row's values remain in the boxes; if none match,
                // the boxes keep their current contents. Errors are shown only when
                // CommDefine.Debug() is true and are otherwise ignored.
                SqlDataReader dr = DbManageSql.jiaofei_select_bydanjuid(textBox2_danjuid.Text.Trim());
                while (dr.Read())
                {
                    textBox1_kind.Text = dr["kind"].ToString();
                    textBox3_cashid.Text = dr["cashid"].ToString();
                    textBox4_djid.Text = dr["djid"].ToString();
                    textBox5_customerid.Text = dr["customerid"].ToString();
                    textBox6_customername.Text = dr["customername"].ToString();
                    textBox7_rjmoney.Text = dr["rjmoney"].ToString();
                    textBox8_shfmoney.Text = dr["shfmoney"].ToString();
                    textBox9_shoukren.Text = dr["shoukren"].ToString();
                    // The payment date box is filled from the shkprintts column.
                    textBox10_shkdate.Text = dr["shkprintts"].ToString();
                    textBox11_remark.Text = dr["shoukremark"].ToString();
                    label_state.Text = dr["state"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //保存缴费单，并把它的状态设为 state
        private bool SaveJiaoFei(string state)
        {
            double rjmoney, shfmoney;
            DateTime shkdate;
            // Checks run in order and stop at the first failure, each with its own message:
            // required ids, numeric amounts, then a parsable date. For example, "12.5" passes the
            // amount check and "abc" stops the save.
            if (textBox3_cashid.Text.Trim() == "" || textBox4_djid.Text.Trim() == "")
            {
                MessageBox.Show("收据号和登记编号不能为空！");
                return false;
            }
            if (!double.TryParse(textBox7_rjmoney.Text.Trim(), out rjmoney) || !double.TryParse(textBox8_shfmoney.Text.Trim(), out shfmoney))
            {
                MessageBox.Show("应缴金额和实缴金额必须是数字！");
                return false;
            }
            if (!DateTime.TryParse(textBox10_shkdate.Text.Trim(), out shkdate))
            {
                MessageBox.Show("缴款日期格式不正确！");
                return false;
            }
            try
            {
                // The date is stored as yyyy-MM-dd whatever format was typed. The same date and
                // receiver fill both the due and the paid slots of the add or update call.
                string date = shkdate.ToString("yyyy-MM-dd");
                int i;
                if (OptionType == "Add")
                {
                    // The receipt number's uniqueness is checked only when adding, not when
                    // updating.
                    if (IdOptions.CashIdIsExist(textBox3_cashid.Text.Trim()))
                    {
                        MessageBox.Show("收据号已经存在,请使用其他的收据号！");
                        return false;
                    }
                    i = DbManageSql.jiaofei_add(textBox1_kind.Text, textBox2_danjuid.Text.Trim(), textBox3_cashid.Text.Trim(), textBox4_djid.Text.Trim(),
                        textBox5_customerid.Text.Trim(), textBox6_customername.Text.Trim(), rjmoney, date, textBox9_shoukren.Text.Trim(), "", "",
                        shfmoney, date, textBox9_shoukren.Text.Trim(), "", "", "", textBox11_remark.Text.Trim());
                }
                else
                {
                    i = DbManageSql.jiaofei_update(textBox1_kind.Text, textBox2_danjuid.Text.Trim(), textBox3_cashid.Text.Trim(), textBox4_djid.Text.Trim(),
                        textBox5_customerid.Text.Trim(), textBox6_customername.Text.Trim(), rjmoney, date, textBox9_shoukren.Text.Trim(), "", "",
                        shfmoney, date, textBox9_shoukren.Text.Trim(), "", "", "", textBox11_remark.Text.Trim());
                }
                // A positive row count means the write succeeded; the state is then written in a
                // separate call. OptionType becomes Edit so that a later save updates this row
                // instead of inserting it again.
                if (i > 0)
                {
                    new workflowctrl().infostate_update("tb_jiaofei", "danjuid", textBox2_danjuid.Text.Trim(), state);
                    label_state.Text = state;
                    OptionType = "Edit";
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
            // An exception and a zero row count both end here, with the generic failure message
            // and false.
            MessageBox.Show("保存失败！");
            return false;
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            // Save keeps the slip editable, with the state 保存.
            if (SaveJiaoFei("保存"))
            {
                MessageBox.Show("保存成功！");
            }
        }

        //提交缴费审批；审批时提交审批结果
        private void button2_submit_Click(object sender, EventArgs e)
        {
            // Approval mode: on success the button is disabled, the slip is reloaded to show its
            // new state, and the calling lists are refreshed.
            if (groupBox1_shh.Visible)
            {
                if (frmshenhe.Shenpi("审批", comboBox1_result, textBox1_advice, () => new workflowctrlform().shenpi(comboBox1_result.Text, Taskid, "tb_jiaofei",
                    "danjuid", textBox2_danjuid.Text.Trim(), frmMain.TrueName, textBox1_advice.Text.Trim(), Workflowname)))
                {
                    button2_submit.Enabled = false;
                    GetJiaoFeiInfo();
                    frmshenhe.RefreshCaller(Objfrmdesk, Objfrmshenhe);
                }
                return;
            }
            workflowctrl objworkflowctrl = new workflowctrl();
            workflowmen objworkflowmen = objworkflowctrl.getFirstworkflowmen(Workflowname ?? "");
            // A null Stepmenid on the first step means no approval workflow exists under this
            // name; a null Workflowname is looked up as empty.
            if (objworkflowmen.Stepmenid == null)
            {
                MessageBox.Show("审批流程不存在，请先设置审批流程！");
                return;
            }
            if (MessageBox.Show("您确定要进行提交吗?提交后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The slip is saved with the pending state before any workflow records are written, so
            // a failed save creates no item or task.
            if (!SaveJiaoFei("提交待审核"))
            {
                return;
            }
            // The workflow item gets its own "XM" time-stamp id. The first task goes to the first
            // step's person with the state 待检出, and both records point back to the slip through
            // tb_jiaofei and danjuid.
            string xmid = "XM" + new CommDefine().strDateTimeNow;
            objworkflowctrl.xm_add(xmid, Workflowname, frmMain.TrueName, DateTime.Now.ToString(), "申请", textBox2_danjuid.Text.Trim(), "tb_jiaofei");
            objworkflowctrl.task_add(xmid, Workflowname, objworkflowmen.Stepxh, objworkflowmen.Stepmenid, "待检出", textBox2_danjuid.Text.Trim(), "tb_jiaofei");
            MessageBox.Show("提交成功！");
            // Both buttons are disabled so the slip cannot be submitted twice from this window.
            button1_save.Enabled = false;
            button2_submit.Enabled = false;
        }

        private void button3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
