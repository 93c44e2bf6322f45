/*
 * Checks and submits a loan record for approval, and provides the keyboard, tooltip and
 * guarantee-grid handlers of the same form. The submit handler runs a fixed chain of checks:
 * input, credit limit, guarantee grids, repayment plan, guarantee completeness, document sign-off,
 * fee validation and user confirmations. It returns at the first check that fails, so nothing is
 * written unless every check passes. It then writes the main record, the guarantee rows, the
 * repayment plan and a new approval project with its first task. Pledge, guarantor and mortgage
 * rows are entered through child dialogs that receive this form as ObjfrmJieKuanKH, and the fee
 * dialog reports back through the myJiaoFeiValidate field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections; //ArrayList Class
using System.Data.SqlClient;
using System.Data.OleDb;
using CommFunctions;

using System.Diagnostics;


namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKH : Form
    {
        /// <summary>
        /// Submit handler. Each early return happens before any database write, until the final
        /// confirmation is accepted. After that, the main record is stored first, and its result
        /// gates every dependent write. Any exception raised along the way lands in the catch block
        /// at the end.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            // i receives the result of the add or update call, and only a value above zero lets
            // the guarantee, plan and workflow writes run. z only collects return values of later
            // writes, and none of them changes the flow.
            int i = 0;
            int z = 0;


            // The same workflow control object is used twice: once to look up the credit workflow
            // and once to look up the approval workflow. The approval lookup also creates the
            // project and task.
            workflowctrl new_WorkFlowControl = new workflowctrl();
            workflowmen new_WorkFlowMen = new workflowmen();

            try
            {
                // CheckInput runs before every other check. A false result ends the submit with
                // nothing saved.
                if (CheckInput() == false)
                {
                    return;
                }



                #region "客户授信需要通过才能保存"

                workflowmen receive_firstworkflowmen = new workflowmen();

                // The credit checks below apply only when a first workflow step exists for
                // CommDefine.csshouxin, shown by a non-null Stepmenid. Without that step, the loan
                // amount is never compared with a credit amount.
                receive_firstworkflowmen = new_WorkFlowControl.getFirstworkflowmen(CommDefine.csshouxin);


                if (receive_firstworkflowmen.Stepmenid != null)
                {
                    Comm cs = new Comm();

                    // CSIsShouXin is called with the trimmed customer id from textBox2, and a
                    // false result stops the submit.
                    bool shouxinpass = cs.CSIsShouXin(textBox2.Text.Trim());

                    if (shouxinpass == false)
                    {
                        MessageBox.Show("借款客户授信未通过!");
                        return;
                    }

                    //借款人剩余授信金额不足

                    if (textBox4_jkrendjmoney.Text.Trim() == "")
                    {
                        MessageBox.Show("借款客户未授信!");
                        return;
                    }

                    // Both values are parsed as doubles, and only a strictly greater loan amount
                    // is refused. For example, a borrowsum of 50000 against a credit amount of
                    // 30000 stops here, while 30000 against 30000 passes. A non-numeric entry
                    // throws and ends in the catch block.
                    if (Convert.ToDouble(myNumberTextBox1_borrowsum.InputText.Trim()) > Convert.ToDouble(textBox4_jkrendjmoney.Text.Trim()))
                    {
                        MessageBox.Show("借款客户借款总额不能超过授信金额!");
                        return;
                    }

                }

                #endregion


                #region "客户开户信息表的担保信息"
                // Collects the labels of the guarantee types in use, joined by commas. For
                // example, guarantor plus mortgage gives the first checkbox text, a comma, then
                // the third checkbox text. The string is saved with the record and later searched
                // with Contains.
                string strdanbao = "";

                //担保人担保信息
                if (checkBox1_bzhdb.Checked == true)
                {
                    // RowCount > 1 means at least one entered row. The grid's last row is treated
                    // as the blank entry row, which the edit and delete handlers below also refuse
                    // to touch.
                    if (dataGridView1_danbao.RowCount > 1)
                    {

                    }
                    else
                    {
                        MessageBox.Show("请填写保证担保信息!");
                        // Switches both tab controls to the guarantor grid, so the user lands on
                        // the empty list that has to be filled.
                        tabControl1.SelectedIndex = 1;
                        tabControl2.SelectedIndex = 0;
                        return;
                    }

                    strdanbao = strdanbao + checkBox1_bzhdb.Text;
                }
                else
                {
                    // A grid with rows but an unticked box still counts as a guarantee. The label
                    // is appended and the box is ticked, so the form matches what is saved.
                    if (dataGridView1_danbao.RowCount > 1)
                    {
                        strdanbao = strdanbao + checkBox1_bzhdb.Text;
                        checkBox1_bzhdb.Checked = true;
                    }
                }


                //质押物担保信息
                if (checkBox2_zhydb.Checked == true)
                {
                    if (dataGridView2_zhiya.RowCount > 1)
                    {

                    }
                    else
                    {
                        MessageBox.Show("请填写质押担保信息!");
                        tabControl1.SelectedIndex = 1;
                        tabControl2.SelectedIndex = 1;
                        return;
                    }

                    // A comma is added only when earlier labels exist, so the list never starts
                    // with a separator.
                    if (strdanbao != "")
                    {
                        strdanbao = strdanbao + "," + checkBox2_zhydb.Text;
                    }
                    else
                    {
                        strdanbao = strdanbao + checkBox2_zhydb.Text;
                    }

                }
                else
                {



                    // Same auto-tick rule as for guarantors: pledge rows without a ticked box
                    // still add the pledge label and tick the box.
                    if (dataGridView2_zhiya.RowCount > 1)
                    {

                        if (strdanbao != "")
                        {
                            strdanbao = strdanbao + "," + checkBox2_zhydb.Text;
                        }
                        else
                        {
                            strdanbao = strdanbao + checkBox2_zhydb.Text;
                        }

                        checkBox2_zhydb.Checked = true;

                    }
                }



                //抵押物担保信息
                if (checkBox3_diyadb.Checked == true)
                {
                    if (dataGridView3_diya.RowCount > 1)
                    {

                    }
                    else
                    {
                        MessageBox.Show("请填写抵押担保信息!");
                        tabControl1.SelectedIndex = 1;
                        tabControl2.SelectedIndex = 2;
                        return;
                    }



                    if (strdanbao != "")
                    {
                        strdanbao = strdanbao + "," + checkBox3_diyadb.Text;
                    }
                    else
                    {
                        strdanbao = strdanbao + checkBox3_diyadb.Text;
                    }
                }
                else
                {
                    // Same auto-tick rule for mortgage rows, applied last, so the label order is
                    // always guarantor, pledge, mortgage.
                    if (dataGridView3_diya.RowCount > 1)
                    {

                        if (strdanbao != "")
                        {
                            strdanbao = strdanbao + "," + checkBox3_diyadb.Text;
                        }
                        else
                        {
                            strdanbao = strdanbao + checkBox3_diyadb.Text;
                        }


                        checkBox3_diyadb.Checked = true;
                    }
                }
                #endregion



                #region "必须先生成还款计划"
                // At least three rows are required, because the save loop later skips the final
                // two rows. A RowCount of 3 therefore stores one plan row.
                if (dataGridView1_backplan.RowCount <= 2)
                {
                    MessageBox.Show("请先生成还款计划！");
                    tabControl1.SelectedIndex = 2;
                    return;
                }

                #endregion




                #region "担保信息填写不完整"
                // Every guarantee type named in strdanbao must pass its IdOptions validation for
                // the current contract id, and a type not named is skipped. The literal texts must
                // match the checkbox labels for a type to be tested at all.
                if ((strdanbao.Contains("担保人担保") == false || IdOptions.danbaorenValidate(textBox18_borrowhtid.Text.Trim()) == true) &&
                    (strdanbao.Contains("质押物担保") == false || IdOptions.zhiyawuValidate(textBox18_borrowhtid.Text.Trim()) == true) &&
                    (strdanbao.Contains("抵押物担保") == false || IdOptions.diyawuValidate(textBox18_borrowhtid.Text.Trim()) == true))
                {

                }
                else
                {
                    MessageBox.Show("担保信息填写不完整，请填写担保信息！");
                    return;
                }
                #endregion




                #region "客户资料签收必须齐全才能提交"

                Comm bkcomm = new Comm();

                // Checks the borrower's document sign-off using the borrower id, marriage state
                // and customer kind, with a fixed person type.
                bool jkrziliaook = bkcomm.ZiliaoIsOK(this.textBox2.Text, this.textBox5_marrystate.Text,
                        this.textBox1_customerkind.Text, "自然人");
                if (jkrziliaook == false)
                {
                    MessageBox.Show("借款人资料签收不齐全！");

                    #region "显示借款人资料签收验证界面"

                    // On failure, a prefilled sign-off dialog opens at this form's size. The
                    // submit still returns after the dialog closes, so the user has to submit
                    // again.
                    frmZiliaoValudate myfrmzlshouqian = new frmZiliaoValudate();
                    myfrmzlshouqian.BsDjId = this.textBox18_borrowhtid.Text;
                    myfrmzlshouqian.CusTomerId = this.textBox2.Text;
                    myfrmzlshouqian.CusTomerName = this.textBox1.Text;
                    myfrmzlshouqian.CusTomerKind = this.textBox1_customerkind.Text;
                    myfrmzlshouqian.CusTomerXingZhi = "自然人";
                    myfrmzlshouqian.Marrystate = this.textBox5_marrystate.Text;
                    myfrmzlshouqian.Text = "借款人 [" + this.textBox1.Text + "] 资料签收不齐全";
                    myfrmzlshouqian.Width = this.Width;
                    myfrmzlshouqian.Height = this.Height;
                    myfrmzlshouqian.ShowDialog();
                    return;
                    #endregion
                }


                // Same sign-off check for the lender, using the textBox14, textBox8 and textBox12
                // fields, and the name from textBox13.
                bool chujrziliaook = bkcomm.ZiliaoIsOK(this.textBox14.Text, this.textBox8.Text,
                       this.textBox12.Text, "自然人");
                if (chujrziliaook == false)
                {
                    MessageBox.Show("出借人资料签收不齐全！");


                    #region "显示出借人资料签收验证界面"

                    frmZiliaoValudate myfrmzlshouqian = new frmZiliaoValudate();
                    myfrmzlshouqian.BsDjId = this.textBox18_borrowhtid.Text;
                    myfrmzlshouqian.CusTomerId = this.textBox14.Text;
                    myfrmzlshouqian.CusTomerName = this.textBox13.Text;
                    myfrmzlshouqian.CusTomerKind = this.textBox12.Text;
                    myfrmzlshouqian.CusTomerXingZhi = "自然人";
                    myfrmzlshouqian.Marrystate = this.textBox8.Text;
                    myfrmzlshouqian.Text = "出借人 [" + this.textBox13.Text + "] 资料签收不齐全";
                    myfrmzlshouqian.Width = this.Width;
                    myfrmzlshouqian.Height = this.Height;
                    myfrmzlshouqian.ShowDialog();
                    return;
                    #endregion
                }


                //担保人资料签收


                if (dataGridView1_danbao.RowCount > 1)
                {
                    // Walks every guarantor row except the blank entry row. Cells 0, 1, 2, 7 and 8
                    // give id, name, person type, kind and marriage state. An empty cell makes
                    // ToString throw, which ends in the catch block.
                    for (int j = 0; j < dataGridView1_danbao.RowCount - 1; j++)
                    {
                        string danbaoperid = dataGridView1_danbao.Rows[j].Cells[0].Value.ToString();
                        string danbaoname = dataGridView1_danbao.Rows[j].Cells[1].Value.ToString();
                        string danbaoxingzi = dataGridView1_danbao.Rows[j].Cells[2].Value.ToString();
                        string danbaokind = dataGridView1_danbao.Rows[j].Cells[7].Value.ToString();
                        string danbaomarrystate = dataGridView1_danbao.Rows[j].Cells[8].Value.ToString();

                        // The first guarantor whose sign-off fails opens the dialog for that
                        // person and stops the loop and the submit.
                        bool danbaoziliaook = bkcomm.ZiliaoIsOK(danbaoperid, danbaomarrystate,
                          danbaokind, danbaoxingzi);
                        if (danbaoziliaook == false)
                        {
                            MessageBox.Show("担保人资料签收不齐全！");


                            #region "显示担保人资料签收验证界面"

                            frmZiliaoValudate myfrmzlshouqian = new frmZiliaoValudate();
                            myfrmzlshouqian.BsDjId = this.textBox18_borrowhtid.Text;
                            myfrmzlshouqian.CusTomerId = danbaoperid;
                            myfrmzlshouqian.CusTomerName = danbaoname;
                            myfrmzlshouqian.CusTomerKind = danbaokind;
                            myfrmzlshouqian.CusTomerXingZhi = danbaoxingzi;
                            myfrmzlshouqian.Marrystate = danbaomarrystate;
                            myfrmzlshouqian.Text = "担保人 [" + danbaoname + "] 资料签收不齐全";
                            myfrmzlshouqian.Width = this.Width;
                            myfrmzlshouqian.Height = this.Height;
                            myfrmzlshouqian.ShowDialog();
                            return;
                            #endregion
                        }
                    }
                }


                #endregion





                #region "咨询费缴费是否缴纳验证"
                // Fee validation runs only when Comm.Bzxfyzh() returns true. Otherwise both fee
                // dialogs are skipped.
                bool mybzxfyzh = Comm.Bzxfyzh();
                if (mybzxfyzh == true)
                {
                    // The flag is reset before each dialog. The submit continues only if the flag
                    // is true after that dialog closes, and the dialog holds this form as
                    // ObjfrmJieKuanKH.
                    myJiaoFeiValidate = false;
                    // When the borrower's visit id in textBox16 is empty, the borrower's fee check
                    // is skipped entirely.
                    if (textBox16_jkrenlfid.Text.Trim() != "")
                    {

                        //缴费验证 --借款人

                        Caiwu.frmJiaoFeiValidate myjfyzfrm = new jiedaiSystem.Caiwu.frmJiaoFeiValidate();
                        myjfyzfrm.textBox1_id.Text = textBox16_jkrenlfid.Text;
                        myjfyzfrm.label1_id.Text = "来访登记号：";
                        myjfyzfrm.ObjfrmJieKuanKH = this;
                        myjfyzfrm.CurFormName = this.Name;

                        myjfyzfrm.Text = "借款人 [" + this.textBox1.Text + "] - 咨询费缴费验证";

                        myjfyzfrm.CusTomerId = this.textBox2.Text;

                        // Modal, so myJiaoFeiValidate is read only after the dialog has been
                        // closed.
                        myjfyzfrm.ShowDialog();


                        if (myJiaoFeiValidate == false)
                        {
                            MessageBox.Show("提交失败，缴费验证没通过！");
                            return;
                        }
                    }

                    // Reset again, so a pass on the borrower's dialog cannot carry over to the
                    // lender's check.
                    myJiaoFeiValidate = false;
                    if (textBox19_chjrenlfid.Text.Trim() != "")
                    {
                        //缴费验证 --出借人
                        Caiwu.frmJiaoFeiValidate myjfyzfrm = new jiedaiSystem.Caiwu.frmJiaoFeiValidate();
                        myjfyzfrm.textBox1_id.Text = textBox19_chjrenlfid.Text;
                        myjfyzfrm.label1_id.Text = "来访登记号：";
                        myjfyzfrm.ObjfrmJieKuanKH = this;
                        myjfyzfrm.CurFormName = this.Name;

                        myjfyzfrm.Text = "出借人 [" + this.textBox13.Text + "] - 咨询费缴费验证";
                        myjfyzfrm.CusTomerId = this.textBox14.Text;
                        myjfyzfrm.ShowDialog();

                        if (myJiaoFeiValidate == false)
                        {
                            MessageBox.Show("提交失败，缴费验证没通过！");
                            return;
                        }
                    }


                }
                #endregion



                #region "客户业务记录验证是否还有在当天到期，逾期的记录"



                // Last confirmation before writing. Cancel returns with nothing saved. It comes
                // after the blocking checks, so the user only confirms a record that can be
                // stored.
                DialogResult result = MessageBox.Show("您确定要进行提交吗?提交后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (!result.Equals(DialogResult.OK))
                {
                    return;
                }

                Comm cm = new Comm();
                // A loan due today is only a warning. Choosing OK continues the submit.
                bool dantianok = cm.CSHaveDantian(this.textBox2.Text);

                if (dantianok == true)
                {
                    result = MessageBox.Show("编号为: " + this.textBox2.Text + " 的借款客户: " + this.textBox1.Text +
                                ",有业务当天到期,您确定要继续进行该笔记录吗？", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (!result.Equals(DialogResult.OK))
                    {
                        return;
                    }
                }


                // Overdue records are likewise only a warning, confirmed separately after the
                // due-today check.
                bool yuqiok = cm.CSHaveYuqi(this.textBox2.Text);
                if (yuqiok == true)
                {
                    result = MessageBox.Show("编号为: " + this.textBox2.Text + " 的借款客户: " + this.textBox1.Text +
                                           ",有业务逾期记录,您确定要继续进行该笔记录吗？", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (!result.Equals(DialogResult.OK))
                    {
                        return;
                    }
                }

                #endregion


                // Both checks run on the plan and guarantee grids before the approval workflow is
                // looked up and before any write.
                Business.CheckBackPlan(dataGridView1_backplan);
                Business.CheckDanbao(dataGridView1_danbao, dataGridView2_zhiya, dataGridView3_diya);
                // The first step of the approval workflow supplies the person and sequence for the
                // task created after saving. Without that step, nothing is written.
                new_WorkFlowMen = new_WorkFlowControl.getFirstworkflowmen(CommDefine.borrowkaihushenpi);

                if (new_WorkFlowMen.Stepmenid == null)
                {
                    MessageBox.Show("审批流程不存在，请先设置审批流程！");
                    return;
                }


                #region "入库数据"



                // strOptionType chooses between insert and update. Any other value leaves i at 0,
                // which leads to the submit-failed message.
                if (this.strOptionType == "Add")
                {
                    #region "入库个人客户数据"
                    ///比较编号是否还存在
                    ///
                    if (IdOptions.BorrowHTIdValidate(this.textBox18_borrowhtid.Text.Trim()) == false)
                    {
                        MessageBox.Show("登记流水号已经存在,请使用其他的流水号！");
                        return;
                    }


                    i = DataUsing.DbManageSql.borrowkaihu_add(Convert.ToInt32(this.textBox15_kemuid.Text.Trim()),
                       this.textBox18_borrowhtid.Text.Trim(),
                       this.label_rateid.Text,
                       this.textBox14.Text.Trim(), this.textBox2.Text.Trim(),
                       this.myDate1_startdate.Date,
                       this.myDate2_enddate.Date,
                       Convert.ToDouble(this.myNumberTextBox1_borrowsum.InputText),
                       this.comboBox1_jkytu.Text.Trim(),
                        this.comboBox1_paidway.Text,
                       this.comboBox1_bankzhhjk.Text.Trim(),
                       this.comboBox2_bankzhhchj.Text.Trim(),
                       this.comboBox1_backway.Text,
                       this.myDate4_jixistartedate.Date,
                       this.myDate5_jixienddate.Date,
                       strdanbao, System.DateTime.Now.ToString(),
                       this.textBox19_remark.Text.Trim(), "登记", "正常", "正常", textBox31_caozuoren.Text,
                       "提交待审核",
                       this.textBox19_chjrenlfid.Text.Trim(),
                       this.textBox16_jkrenlfid.Text.Trim());

                    #endregion

                }
                else if (this.strOptionType == "Edit")
                {
                    #region "更新个人客户数据"
                    // The update takes the same argument list as the add. The existence check on
                    // the contract id is skipped, because the record is expected to exist already.
                    i = DataUsing.DbManageSql.borrowkaihu_update(Convert.ToInt32(this.textBox15_kemuid.Text.Trim()),
                       this.textBox18_borrowhtid.Text.Trim(),
                       this.label_rateid.Text,
                       this.textBox14.Text.Trim(), this.textBox2.Text.Trim(),
                       this.myDate1_startdate.Date,
                       this.myDate2_enddate.Date,
                       Convert.ToDouble(this.myNumberTextBox1_borrowsum.InputText),
                       this.comboBox1_jkytu.Text.Trim(),
                        this.comboBox1_paidway.Text,
                       this.comboBox1_bankzhhjk.Text.Trim(),
                       this.comboBox2_bankzhhchj.Text.Trim(), this.comboBox1_backway.Text,
                       this.myDate4_jixistartedate.Date,
                       this.myDate5_jixienddate.Date,
                       strdanbao, System.DateTime.Now.ToString(),
                       this.textBox19_remark.Text.Trim(), "登记", "正常", "正常", textBox31_caozuoren.Text,
                       "提交待审核",
                       this.textBox19_chjrenlfid.Text.Trim(),
                       this.textBox16_jkrenlfid.Text.Trim());

                    #endregion
                }


                // The dependent writes run only when the main record write reported affected rows.
                if (i > 0)
                {

                    #region "保存担保人、质押物、抵押物信息"

                    // Guarantee rows are saved after the main record, which they refer to by
                    // contract id.
                    savedanbaoinfo();

                    #endregion


                    #region "保存还款计划"

                    // Existing plan rows for this contract are deleted first, so a resubmitted
                    // Edit does not add the same periods twice.
                    z = DataUsing.DbManageSql.borrowbackplan_delete(textBox18_borrowhtid.Text.Trim());

                    //保存还款计划
                    for (int j = 0; j < dataGridView1_backplan.RowCount - 2; j++)
                    {
                        // Cell 0 is parsed as an integer, and cells 3, 2 and 4 as doubles, in that
                        // argument order. Cells 1 and 5 are passed as text, and every row gets the
                        // fixed flag 否.
                        z = DataUsing.DbManageSql.borrowbackplan_add(textBox18_borrowhtid.Text,
                              Convert.ToInt32(dataGridView1_backplan.Rows[j].Cells[0].Value.ToString()),
                               Convert.ToDouble(dataGridView1_backplan.Rows[j].Cells[3].Value.ToString()),
                               Convert.ToDouble(dataGridView1_backplan.Rows[j].Cells[2].Value.ToString()),
                               Convert.ToDouble(dataGridView1_backplan.Rows[j].Cells[4].Value.ToString()),
                               dataGridView1_backplan.Rows[j].Cells[1].Value.ToString(),
                               dataGridView1_backplan.Rows[j].Cells[5].Value.ToString(),
                               "否");
                    }

                    #endregion


                    #region "保存审批流信息"

                    CommDefine comm = new CommDefine();
                    // The project id is XM followed by comm.strDateTimeNow. Two submits that
                    // produce the same time string would produce the same id.
                    string newstrXmid = "XM" + comm.strDateTimeNow;

                    ///新增项目信息
                    ///
                    z = new_WorkFlowControl.xm_add(newstrXmid, CommDefine.borrowkaihushenpi,
                            textBox31_caozuoren.Text.Trim(), DateTime.Now.ToString(),
                            "申请", textBox18_borrowhtid.Text.Trim(), "tb_borrowkaihu");

                    // Creates the first approval task for the new project. It is assigned to the
                    // first step's person and sequence, with status 待检出, and linked to the
                    // contract id and the tb_borrowkaihu table.
                    int k = new_WorkFlowControl.task_add(newstrXmid,
                        CommDefine.borrowkaihushenpi, new_WorkFlowMen.Stepxh,
                        new_WorkFlowMen.Stepmenid, "待检出", textBox18_borrowhtid.Text.Trim(), "tb_borrowkaihu");

                    toolStripStatusLabel2.Text = "提交待审批";

                    // Both toolbar buttons, including this submit button, are disabled, so the
                    // same form cannot send the record twice.
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;

                    #endregion

                    MessageBox.Show("提交成功！");


                    // If a list form is attached, it reruns its current search with its own key
                    // and value, so the new status shows up there.
                    if (this.myfrmbkaihulist != null)
                    {
                        this.myfrmbkaihulist.SearchData(this.myfrmbkaihulist.comboBox1_key.Text, this.myfrmbkaihulist.textBox1_keyvalue.Text);
                    }

                    // Opens a view-only form for the same contract id. This form is hidden and
                    // closed first, then the new form is shown and activated.
                    frmJieKuanKHInfo myfrm = new frmJieKuanKHInfo();
                    myfrm.BorrowhtId = this.textBox18_borrowhtid.Text.Trim();
                    myfrm.OptionType = "View";

                    this.Hide();
                    this.Close();

                    myfrm.Show();
                    myfrm.Activate();
                }
                else
                {
                    // Reached when the add or update returned 0, or when strOptionType was neither
                    // Add nor Edit.
                    MessageBox.Show("提交失败！");
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception ends the submit. Outside debug mode a general failure message is shown.
                if (CommDefine.Debug() == true)
                {
                    MessageBox.Show("操作错误！" + ex.Message);
                }
                else
                {
                    MessageBox.Show("提交失败！");
                }
            }
        }

        /// <summary>
        /// Down or Enter moves from the borrower field to the lender field. Up keeps focus here,
        /// since this is the first field in the chain.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                this.textBox14.Focus();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.textBox2.Focus();
            }
        }

        /// <summary>
        /// Down or Enter moves on to the subject id field, and Up returns to the borrower field.
        /// </summary>
        private void textBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                this.textBox15_kemuid.Focus();
            }

            if (e.KeyCode == Keys.Up)
            {
                this.textBox2.Focus();
            }
        }

        /// <summary>
        /// SendKeys with {Tab} moves focus to the next control in tab order, and the handlers below
        /// use +{Tab} (Shift+Tab) to move back.
        /// </summary>
        private void textBox15_kemuid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                this.textBox14.Focus();
            }
        }

        /// <summary>
        /// Same forward and back movement by tab order. Further text and date fields below repeat
        /// this pattern.
        /// </summary>
        private void textBox1_backday_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox18_borrowhtid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// e.Handled is set to true so the combo box does not also act on the arrow or Enter key,
        /// for example by changing its selected item, before focus moves on.
        /// </summary>
        private void comboBox1_backway_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_qishu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox17_borrowkind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Same combo box handling as the repayment-way field: the key is consumed, then focus
        /// moves by tab order.
        /// </summary>
        private void comboBox1_backzhouqi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox24_yuelilv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myNumberTextBox1_borrowsum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void comboBox1_jkytu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myDate1_startdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        private void myDate2_enddate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Same combo box handling, consuming the key before moving focus.
        /// </summary>
        private void comboBox1_jiexi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Down or Enter wraps from the remark field back to the borrower field, closing the
        /// keyboard loop. Up still moves back by tab order.
        /// </summary>
        private void textBox19_remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                this.textBox2.Focus();

            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox1_bankzhh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void textBox4_bankzhhchj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myDate3_shouxixidate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myDate4_jixistartedate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void myDate5_jixienddate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Same tab-order handling as comboBox1_jkytu_KeyDown, without consuming the key.
        /// </summary>
        private void comboBox1_jkytu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {

                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// The hint is shown while the borrower field has focus, and textBox2_Leave removes it
        /// again.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            this.toolTip1.Show("双击选择借款人客户信息", this.textBox2);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            this.toolTip1.Hide(this.textBox2);
        }

        /// <summary>
        /// The same show-on-enter and hide-on-leave pairing applies to the lender field.
        /// </summary>
        private void textBox14_Enter(object sender, EventArgs e)
        {
            this.toolTip1.Show("双击选择出借人客户信息", this.textBox14);
        }

        private void textBox14_Leave(object sender, EventArgs e)
        {
            this.toolTip1.Hide(this.textBox14);
        }

        /// <summary>
        /// A double-click reuses the selection button's click handler, so both routes run the same
        /// selection code.
        /// </summary>
        private void textBox2_DoubleClick(object sender, EventArgs e)
        {
            this.button1_Click(sender, e);
        }

        private void textBox14_DoubleClick(object sender, EventArgs e)
        {
            this.button2_Click(sender, e);
        }

        private void textBox15_kemuid_DoubleClick(object sender, EventArgs e)
        {
            this.button2_kemuid_Click(sender, e);
        }

        /// <summary>
        /// Shows the subject-selection hint while the field has focus; the Leave handler hides it.
        /// </summary>
        private void textBox15_kemuid_Enter(object sender, EventArgs e)
        {
            toolTip1.Show("双击选择科目", this.textBox15_kemuid);
        }

        private void textBox15_kemuid_Leave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.textBox15_kemuid);
        }

        /// <summary>
        /// Opens the pledge dialog in Add mode. The dialog gets this form and its name, so it can
        /// write the new row back into this form.
        /// </summary>
        private void button9_addzhiya_Click(object sender, EventArgs e)
        {

            #region "质押担保信息"

            frmzhiya frm = new frmzhiya();
            frm.OptionType = "Add";
            frm.ObjfrmJieKuanKH = this;
            frm.CurentFormName = this.Name;
            frm.ShowDialog();

            #endregion
        }

        private void button8_changezhiya_Click(object sender, EventArgs e)
        {

            #region "修改质押担保信息"
            // Refuses when the grid has only its blank entry row.
            if (this.dataGridView2_zhiya.RowCount > 1)
            {

            }
            else
            {
                MessageBox.Show("没有数据可以修改！");
                return;
            }

            // Also refuses when the current row is the blank entry row. For example, with RowCount
            // 3 only row indexes 0 and 1 can be edited.
            if (this.dataGridView2_zhiya.CurrentRow.Index == this.dataGridView2_zhiya.RowCount - 1)
            {
                MessageBox.Show("没有数据可以修改！");
                return;
            }

            frmzhiya frm = new frmzhiya();

            frm.OptionType = "Edit";
            // The dialog receives the row index, so it can load and overwrite that row in this
            // form's pledge grid.
            frm.CurrentRowIndex = this.dataGridView2_zhiya.CurrentRow.Index;
            frm.ObjfrmJieKuanKH = this;
            frm.CurentFormName = this.Name;

            frm.ShowDialog();
            #endregion
        }

        private void button7_delzhiya_Click(object sender, EventArgs e)
        {

            #region "删除质押担保信息"
            // The guards match the edit handler. Removing a row changes only the grid, and nothing
            // is written to the database here.
            try
            {
                if (this.dataGridView2_zhiya.RowCount > 1)
                {

                }
                else
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }

                if (this.dataGridView2_zhiya.CurrentRow.Index == this.dataGridView2_zhiya.RowCount - 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }

                // Removes the selected pledge row. The rows after it shift up by one index.
                int i = this.dataGridView2_zhiya.CurrentRow.Index;
                this.dataGridView2_zhiya.Rows.RemoveAt(i);
                this.dataGridView2_zhiya.Refresh();
            }
            catch (Exception ex)
            {
                // The error text is shown only in debug mode. Otherwise the failure is ignored
                // without a message.
                if (CommDefine.Debug() == true)
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }

            #endregion

        }

        private void button5_adddanbao_Click(object sender, EventArgs e)
        {

            #region "新增担保记录"

            // The guarantor dialog also receives the loan start and end dates from this form, in
            // addition to the mode and the owner form.
            frmdanbao frm = new frmdanbao();
            frm.OptionType = "Add";
            frm.ObjfrmJieKuanKH = this;
            frm.CurentFormName = this.Name;
            frm.Bstartdate = this.myDate1_startdate.Date;
            frm.Benddate = this.myDate2_enddate.Date;

            frm.ShowDialog();
            #endregion
        }

        private void button1_editdanbao_Click(object sender, EventArgs e)
        {

            #region "修改担保记录"

            if (this.dataGridView1_danbao.RowCount > 1)
            {

            }
            else
            {
                MessageBox.Show("没有数据可以修改！");
                return;
            }

            // Same blank-entry-row guard as for pledges, applied to the guarantor grid.
            if (this.dataGridView1_danbao.CurrentRow.Index == this.dataGridView1_danbao.RowCount - 1)
            {
                MessageBox.Show("没有数据可以修改！");
                return;
            }

            frmdanbao frm = new frmdanbao();

            frm.OptionType = "Edit";
            // The guarantor dialog in Edit mode gets the current row index, and writes back
            // through ObjfrmJieKuanKH.
            frm.CurrentRowIndex = this.dataGridView1_danbao.CurrentRow.Index;
            frm.ObjfrmJieKuanKH = this;
            frm.CurentFormName = this.Name;

            frm.ShowDialog();
            #endregion
        }

        private void button6_deldanbao_Click(object sender, EventArgs e)
        {

            #region "删除担保记录"
            try
            {
                if (this.dataGridView1_danbao.RowCount > 1)
                {

                }
                else
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }

                if (this.dataGridView1_danbao.CurrentRow.Index == this.dataGridView1_danbao.RowCount - 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                    return;
                }

                // Removes the selected guarantor row from the grid only. The sign-off loop in the
                // submit handler will no longer see it.
                int i = this.dataGridView1_danbao.CurrentRow.Index;
                this.dataGridView1_danbao.Rows.RemoveAt(i);
                this.dataGridView1_danbao.Refresh();
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug() == true)
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
            #endregion


        }

        private void button12_adddiya_Click(object sender, EventArgs e)
        {

            #region "抵押担保信息"

            // Opens the mortgage dialog in Add mode, with this form and its name, the same way the
            // pledge dialog is opened.
            frmdiya frm = new frmdiya();
            frm.OptionType = "Add";
            frm.ObjfrmJieKuanKH = this;
            frm.CurentFormName = this.Name;

            frm.ShowDialog();

            #endregion
        }

    }
}
