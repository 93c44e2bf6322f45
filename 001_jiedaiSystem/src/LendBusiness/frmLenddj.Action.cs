/*
 * Handles the actions of the lend registration editor. Save and submit share one path: CheckInput,
 * then a guarantee-kind string built from three checkboxes and their grids, then plan and
 * guarantee checks, then an insert or update chosen by strOptionType, then the guarantee rows and
 * the repayment plan are rewritten. Submit also checks document receipts for lender, borrower and
 * each guarantor, may run consultation fee verification, asks for confirmation and warns about due
 * or overdue business. It then fetches the first approval step, writes the record and queues a
 * workflow item and task before switching to a read-only info form. State shared across calls is
 * strOptionType, which becomes Edit after a successful save, and the myJiaoFeiValidate flag, which
 * the fee dialog is expected to set. The rest handles keyboard navigation between fields,
 * selection tooltips, opening the guarantee editor and generating the repayment plan grid.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ScaneTool;
using CommFunctions;
using DataUsing;
using ScaneAndPrint;
using System.Diagnostics;

namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 窗体名称 frmLenddj
    /// 功能介绍 借贷双方业务登记编辑的窗体
    /// </summary>
    public partial class frmLenddj : Form
    {
        #region Toolstrip 图标点击事件
        /// <summary>
        /// Saves with state 保存 and starts no approval. It runs the same steps as submit up to the
        /// write, without the document, fee and workflow checks, and the form stays open for more
        /// edits.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) { return; }
            //不管是添加 还是编辑 皆可保存

            int reint = 0;
            // Collects the Text of each guarantee checkbox that applies, separated by commas. A
            // kind applies if its box is ticked or its grid has entries. Say box one is ticked
            // with guarantor rows, box two is off with an empty grid, and box three is off but its
            // grid has rows: the result is "T1,T3", where T1 and T3 are the two checkbox texts,
            // and box three gets ticked.
            string sdanbaochekcbox = "";
            if (this.checkBox1_bzhdb.Checked)
            {
                // RowCount > 1 is the test for a grid having entries, so a grid with a single row
                // counts as empty. A ticked box with an empty grid stops the save and opens outer
                // tab 1 and the matching inner tab: 0, 1 or 2 for the three grids.
                if (!(this.dataGridView1_danbao.RowCount > 1))
                {
                    MessageBox.Show("请填写保证担保信息!"); this.tabControl1.SelectedIndex = 1; this.tabControl2.SelectedIndex = 0;
                    return;
                }
                sdanbaochekcbox += this.checkBox1_bzhdb.Text;

            }
            else
            {
                // An unticked box whose grid holds entries is ticked here, so the checkboxes and
                // the stored kind string end up agreeing with the grid contents.
                if (this.dataGridView1_danbao.RowCount > 1)
                {
                    sdanbaochekcbox += this.checkBox1_bzhdb.Text;
                    this.checkBox1_bzhdb.Checked = true;
                }
            }
            if (this.checkBox2_zhydb.Checked)
            {
                if (!(this.dataGridView2_zhiya.RowCount > 1))
                {
                    MessageBox.Show("请填写质押担保信息!"); this.tabControl1.SelectedIndex = 1; this.tabControl2.SelectedIndex = 1;
                    return;
                }
                // The comma is added only when an earlier kind is already present, so the string
                // never starts with a comma; with no kinds at all it stays empty.
                if (sdanbaochekcbox != "")
                {
                    sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox2_zhydb.Text;
                }
                else
                {
                    sdanbaochekcbox += this.checkBox2_zhydb.Text;
                }
            }
            else
            {
                // Same auto-ticking as for the first grid, applied to the second grid and its
                // checkbox.
                if (this.dataGridView2_zhiya.RowCount > 1)
                {
                    if (sdanbaochekcbox != "")
                    {
                        sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox2_zhydb.Text;
                    }
                    else
                    {
                        sdanbaochekcbox += this.checkBox2_zhydb.Text;
                    }
                    this.checkBox2_zhydb.Checked = true;
                }
            }
            if (this.checkBox3_diyadb.Checked)
            {
                if (!(this.dataGridView3_diya.RowCount > 1))
                {
                    MessageBox.Show("请填写抵押担保信息!"); this.tabControl1.SelectedIndex = 1; this.tabControl2.SelectedIndex = 2;
                    return;
                }
                if (sdanbaochekcbox != "")
                {
                    sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox3_diyadb.Text;
                }
                else
                {
                    sdanbaochekcbox += this.checkBox3_diyadb.Text;
                }
            }
            else
            {
                // Same auto-ticking rule for the third grid; after this block every grid with
                // entries has its box ticked.
                if (this.dataGridView3_diya.RowCount > 1)
                {
                    if (sdanbaochekcbox != "")
                    {
                        sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox3_diyadb.Text;
                    }
                    else
                    {
                        sdanbaochekcbox += this.checkBox3_diyadb.Text;
                    }
                    this.checkBox3_diyadb.Checked = true;
                }
            }



            try
            {
                // The plan grid needs more than two rows because the write loop below leaves out
                // the final two rows; with exactly two rows nothing would be stored.
                if (!(this.dataGridView1_backplan.RowCount > 2))
                {
                    MessageBox.Show("请先生成还款计划！"); this.tabControl1.SelectedIndex = 2;
                    return;
                }

                // Copies the trimmed registration ID into the form-level field before the checks
                // below run.
                lendhtid = textBox18_lendhtid.Text.Trim();
                // Both checks sit inside the try, so an exception they throw is reported by the
                // catch and nothing is written.
                Business.CheckBackPlan(dataGridView1_backplan);
                Business.CheckDanbao(dataGridView1_danbao, dataGridView2_zhiya, dataGridView3_diya);

                // strOptionType picks insert or update. With any other value reint stays 0,
                // nothing is persisted and no message appears, but the buttons are still
                // re-enabled below.
                if (strOptionType == "Add")
                {
                    // Per its message, LendHTIdValidate returns false when the registration ID
                    // already exists. It is checked only on Add, since Edit updates the record
                    // under its existing ID.
                    bool brt = IdOptions.LendHTIdValidate(textBox18_lendhtid.Text.Trim());
                    if (false == brt)
                    {
                        MessageBox.Show("登记流水号已经存在,请使用其他的流水号！");
                        return;
                    }

                    reint = DbManageSql.lenddengji_add(textBox18_lendhtid.Text.Trim(), label_rateid.Text.Trim(),//登记担保编码
                        textBox2_customerid.Text.Trim(), textBox14.Text.Trim(), myDate1_startdate.Date,
                        myDate2_enddate.Date, Convert.ToDouble(myNumberTextBox1_borrowsum.InputText),
                        comboBox1_jkytu.Text, comboBox1_paidway.Text, this.comboBox1_bankzhhjk.Text.Trim(), this.comboBox2_bankzhhchj.Text.Trim(), comboBox1_backway.Text,
                        myDate4_jixistartedate.Date, myDate5_jixienddate.Date, sdanbaochekcbox, "登记", DateTime.Now.ToString(),
                        textBox19_remark.Text.Trim(), textBox31_caozuoren.Text, "保存", textBox19_chjrenlfid.Text.Trim(), textBox16_jkrenlfid.Text.Trim()
                        );
                }
                else if (strOptionType == "Edit")
                {
                    // Carries the same arguments as the insert in the same order, so both calls
                    // change together when a field is added.
                    reint = DbManageSql.lenddengji_update(textBox18_lendhtid.Text.Trim(), label_rateid.Text.Trim(),//登记担保编码
                        textBox2_customerid.Text.Trim(), textBox14.Text.Trim(), myDate1_startdate.Date,
                        myDate2_enddate.Date, Convert.ToDouble(myNumberTextBox1_borrowsum.InputText),
                        comboBox1_jkytu.Text, comboBox1_paidway.Text, this.comboBox1_bankzhhjk.Text.Trim(), this.comboBox2_bankzhhchj.Text.Trim(), comboBox1_backway.Text, myDate4_jixistartedate.Date, myDate5_jixienddate.Date, sdanbaochekcbox, "登记", DateTime.Now.ToString(), textBox19_remark.Text.Trim(), textBox31_caozuoren.Text, "保存"
                        , textBox19_chjrenlfid.Text.Trim(), textBox16_jkrenlfid.Text.Trim());
                }
                // Guarantee rows and the repayment plan are written only after the main record
                // reports success (reint > 0).
                if (reint > 0)
                {
                    savedanbaoinfo();
                    // The stored plan is replaced, not merged. All plan rows for this ID are
                    // deleted and the grid rows inserted again, so rows removed from the grid also
                    // leave the database.
                    int ret = DbManageSql.borrowbackplan_delete(textBox18_lendhtid.Text.Trim());
                    // Runs RowCount - 2 times: with 14 grid rows, indices 0 to 11 are stored and
                    // the last two are not. Cells are passed in the order 0, 3, 2, 4, 1, 5 with a
                    // fixed "否", so reordering the grid columns means changing this call too.
                    for (int i = 0; i < dataGridView1_backplan.RowCount - 2; i++)
                    {
                        ret = DbManageSql.borrowbackplan_add(textBox18_lendhtid.Text, Convert.ToInt32(dataGridView1_backplan.Rows[i].Cells[0].Value.ToString()), Convert.ToDouble(dataGridView1_backplan.Rows[i].Cells[3].Value.ToString()),
                        Convert.ToDouble(dataGridView1_backplan.Rows[i].Cells[2].Value.ToString()), Convert.ToDouble(dataGridView1_backplan.Rows[i].Cells[4].Value.ToString()),
                        dataGridView1_backplan.Rows[i].Cells[1].Value.ToString(), dataGridView1_backplan.Rows[i].Cells[5].Value.ToString(), "否");
                    }
                    MessageBox.Show("保存成功！");
                    toolStripStatusLabel2.Text = "保存";
                    // Switching to Edit makes the next save update this record instead of running
                    // the Add path, whose ID uniqueness check would now reject it.
                    strOptionType = "Edit";
                    // When a list form is set, its search is re-run with its own current key field
                    // and value so it reflects the saved data.
                    if (myfrmlenddjlist != null)
                    {
                        myfrmlenddjlist.SearchData(myfrmlenddjlist.comboBox1_key.Text, myfrmlenddjlist.textBox1_keyvalue.Text);
                    }

                }
                // The buttons are re-enabled whether or not the write succeeded, so the user can
                // try again.
                toolStripButton1.Enabled = true;
                toolStripButton3_submit.Enabled = true;
            }
            catch (Exception ex)
            {
                // CommDefine.Debug() decides whether the exception text is appended to the generic
                // error message.
                MessageBox.Show(CommDefine.Debug() ? "操作错误！" + ex.Message : "操作错误！");
                toolStripButton1.Enabled = true;
                toolStripButton3_submit.Enabled = true;
            }


        }

        //提交 按钮
        private void toolStripButton3_submit_Click(object sender, EventArgs e)
        {
            // Submit runs the save checks, then the document receipt checks, optional fee
            // verification, confirmations and a workflow lookup. Only after all of them pass is
            // the record written with state 提交待审核 and an approval item and task created.
            int reint = 0;
            int i = 0;
            workflowctrl objworkflowctrl = new workflowctrl();
            // This instance is only a placeholder until getFirstworkflowmen replaces it below.
            workflowmen objworkflowmen = new workflowmen();
            try
            {
                if (!CheckInput()) { return; }
                // The guarantee-kind string is built exactly as in the save handler; keep the two
                // copies in step.
                string sdanbaochekcbox = "";
                if (this.checkBox1_bzhdb.Checked)
                {
                    if (!(this.dataGridView1_danbao.RowCount > 1))
                    {
                        MessageBox.Show("请填写保证担保信息!"); this.tabControl1.SelectedIndex = 1; this.tabControl2.SelectedIndex = 0;
                        return;
                    }
                    sdanbaochekcbox += this.checkBox1_bzhdb.Text;

                }
                else
                {
                    if (this.dataGridView1_danbao.RowCount > 1)
                    {
                        sdanbaochekcbox += this.checkBox1_bzhdb.Text;
                        this.checkBox1_bzhdb.Checked = true;
                    }
                }
                if (this.checkBox2_zhydb.Checked)
                {
                    if (!(this.dataGridView2_zhiya.RowCount > 1))
                    {
                        MessageBox.Show("请填写质押担保信息!"); this.tabControl1.SelectedIndex = 1; this.tabControl2.SelectedIndex = 1;
                        return;
                    }
                    if (sdanbaochekcbox != "")
                    {
                        sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox2_zhydb.Text;
                    }
                    else
                    {
                        sdanbaochekcbox += this.checkBox2_zhydb.Text;
                    }
                }
                else
                {
                    if (this.dataGridView2_zhiya.RowCount > 1)
                    {
                        if (sdanbaochekcbox != "")
                        {
                            sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox2_zhydb.Text;
                        }
                        else
                        {
                            sdanbaochekcbox += this.checkBox2_zhydb.Text;
                        }
                        this.checkBox2_zhydb.Checked = true;
                    }
                }
                if (this.checkBox3_diyadb.Checked)
                {
                    if (!(this.dataGridView3_diya.RowCount > 1))
                    {
                        MessageBox.Show("请填写抵押担保信息!"); this.tabControl1.SelectedIndex = 1; this.tabControl2.SelectedIndex = 2;
                        return;
                    }
                    if (sdanbaochekcbox != "")
                    {
                        sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox3_diyadb.Text;
                    }
                    else
                    {
                        sdanbaochekcbox += this.checkBox3_diyadb.Text;
                    }
                }
                else
                {
                    if (this.dataGridView3_diya.RowCount > 1)
                    {
                        if (sdanbaochekcbox != "")
                        {
                            sdanbaochekcbox = sdanbaochekcbox + "," + this.checkBox3_diyadb.Text;
                        }
                        else
                        {
                            sdanbaochekcbox += this.checkBox3_diyadb.Text;
                        }
                        this.checkBox3_diyadb.Checked = true;
                    }
                }


                // The same plan-size rule as in save, checked before any document or fee dialog is
                // opened.
                if (!(this.dataGridView1_backplan.RowCount > 2))
                {
                    MessageBox.Show("请先生成还款计划！"); this.tabControl1.SelectedIndex = 2; return;
                }

                //出借人资料签收验证
                Comm objcomm = new Comm();
                // ZiliaoIsOK checks the lender's document receipts from the customer ID, marital
                // state, customer kind and the fixed nature 自然人. On failure it opens a
                // frmZiliaoValudate dialog the size of this form, and the submission ends even
                // after that dialog closes, so the user has to press submit again.
                bool bchjrenziliao = objcomm.ZiliaoIsOK(textBox2_customerid.Text, textBox5_marrystate.Text, textBox1_customerkind.Text, "自然人");
                if (!bchjrenziliao)
                {
                    MessageBox.Show("出借人资料签收不齐全！");
                    BorrowBusiness.frmZiliaoValudate myfrmchjrenziliao = new BorrowBusiness.frmZiliaoValudate();
                    myfrmchjrenziliao.BsDjId = textBox18_lendhtid.Text;
                    myfrmchjrenziliao.CusTomerId = textBox2_customerid.Text;
                    myfrmchjrenziliao.CusTomerName = textBox3_customername.Text;
                    myfrmchjrenziliao.CusTomerKind = textBox1_customerkind.Text;
                    myfrmchjrenziliao.CusTomerXingZhi = "自然人";
                    myfrmchjrenziliao.Marrystate = textBox5_marrystate.Text;
                    myfrmchjrenziliao.Text = "出借人 [" + textBox3_customername.Text + "] 资料签收不齐全";
                    myfrmchjrenziliao.Width = this.Width;
                    myfrmchjrenziliao.Height = this.Height;
                    myfrmchjrenziliao.ShowDialog();
                    return;
                }

                //借款人资料签收验证
                bool bjkrenziliao = objcomm.ZiliaoIsOK(textBox14.Text, textBox8.Text, textBox12.Text, "自然人");
                // The borrower check uses textBox14 as ID, textBox8 as marital state, textBox12 as
                // kind and textBox13 as name, mirroring the lender fields above.
                if (!bjkrenziliao)
                {
                    MessageBox.Show("借款人资料签收不齐全！");
                    BorrowBusiness.frmZiliaoValudate myfrmjkrenziliao = new BorrowBusiness.frmZiliaoValudate();
                    myfrmjkrenziliao.BsDjId = textBox18_lendhtid.Text;
                    myfrmjkrenziliao.CusTomerId = textBox14.Text;
                    myfrmjkrenziliao.CusTomerName = textBox13.Text;
                    myfrmjkrenziliao.CusTomerKind = textBox12.Text;
                    myfrmjkrenziliao.CusTomerXingZhi = "自然人";
                    myfrmjkrenziliao.Marrystate = textBox8.Text;
                    myfrmjkrenziliao.Text = "借款人 [" + textBox13.Text + "] 资料签收不齐全";
                    myfrmjkrenziliao.Width = this.Width;
                    myfrmjkrenziliao.Height = this.Height;
                    myfrmjkrenziliao.ShowDialog();
                    return;
                }

                //担保人资料签收验证
                if (dataGridView1_danbao.RowCount > 1)
                {
                    // Checks each guarantor row except the last. Columns 0, 1, 2, 7 and 8 supply
                    // ID, name, nature, kind and marital state, and the nature comes from the row
                    // instead of being fixed. The first failing guarantor opens the dialog and
                    // ends the submission.
                    for (i = 0; i < dataGridView1_danbao.RowCount - 1; i++)
                    {
                        string sdbcustomerid = dataGridView1_danbao.Rows[i].Cells[0].Value.ToString();
                        string sdbcustomername = dataGridView1_danbao.Rows[i].Cells[1].Value.ToString();
                        string sdbxingzhi = dataGridView1_danbao.Rows[i].Cells[2].Value.ToString();
                        string sdbkind = dataGridView1_danbao.Rows[i].Cells[7].Value.ToString();
                        string sdbmarrystate = dataGridView1_danbao.Rows[i].Cells[8].Value.ToString();
                        bool bdbziliao = objcomm.ZiliaoIsOK(sdbcustomerid, sdbmarrystate, sdbkind, sdbxingzhi);
                        if (!bdbziliao)
                        {
                            MessageBox.Show("担保人资料签收不齐全！");
                            BorrowBusiness.frmZiliaoValudate myfrmdbziliao = new BorrowBusiness.frmZiliaoValudate();
                            myfrmdbziliao.BsDjId = textBox18_lendhtid.Text;
                            myfrmdbziliao.CusTomerId = sdbcustomerid;
                            myfrmdbziliao.CusTomerName = sdbcustomername;
                            myfrmdbziliao.CusTomerKind = sdbkind;
                            myfrmdbziliao.CusTomerXingZhi = sdbxingzhi;
                            myfrmdbziliao.Marrystate = sdbmarrystate;
                            myfrmdbziliao.Text = "担保人 [" + sdbcustomername + "] 资料签收不齐全";
                            myfrmdbziliao.Width = this.Width;
                            myfrmdbziliao.Height = this.Height;
                            myfrmdbziliao.ShowDialog();
                            return;
                        }
                    }
                }

                //咨询费缴费验证
                bool bjiaofeiyz = Comm.Bzxfyzh();
                // Fee verification runs only when Comm.Bzxfyzh() returns true, and for each party
                // only when that party's visit registration ID is filled in.
                if (bjiaofeiyz)
                {
                    if (textBox19_chjrenlfid.Text.Trim() != "")
                    {
                        // The flag is reset before the modal dialog, which receives this form as
                        // ObjfrmLenddj. The submission continues only if the flag is true once the
                        // dialog has closed.
                        myJiaoFeiValidate = false;
                        Caiwu.frmJiaoFeiValidate myfrmchjrenjiaofei = new Caiwu.frmJiaoFeiValidate();
                        myfrmchjrenjiaofei.textBox1_id.Text = textBox19_chjrenlfid.Text;
                        myfrmchjrenjiaofei.label1_id.Text = "来访登记号：";
                        myfrmchjrenjiaofei.ObjfrmLenddj = this;
                        myfrmchjrenjiaofei.CurFormName = this.Name;
                        myfrmchjrenjiaofei.Text = "出借人 [" + textBox3_customername.Text + "] - 咨询费缴费验证";
                        myfrmchjrenjiaofei.CusTomerId = textBox2_customerid.Text;
                        myfrmchjrenjiaofei.ShowDialog();
                        if (!myJiaoFeiValidate)
                        {
                            MessageBox.Show("提交失败，缴费验证没通过！");
                            return;
                        }
                    }
                    if (textBox16_jkrenlfid.Text.Trim() != "")
                    {
                        // The same reset-show-check sequence for the borrower, using the
                        // borrower's visit ID and customer ID.
                        myJiaoFeiValidate = false;
                        Caiwu.frmJiaoFeiValidate myfrmjkrenjiaofei = new Caiwu.frmJiaoFeiValidate();
                        myfrmjkrenjiaofei.textBox1_id.Text = textBox16_jkrenlfid.Text;
                        myfrmjkrenjiaofei.label1_id.Text = "来访登记号：";
                        myfrmjkrenjiaofei.ObjfrmLenddj = this;
                        myfrmjkrenjiaofei.CurFormName = this.Name;
                        myfrmjkrenjiaofei.Text = "借款人 [" + textBox13.Text + "] - 咨询费缴费验证";
                        myfrmjkrenjiaofei.CusTomerId = textBox14.Text;
                        myfrmjkrenjiaofei.ShowDialog();
                        if (!myJiaoFeiValidate)
                        {
                            MessageBox.Show("提交失败，缴费验证没通过！");
                            return;
                        }
                    }
                }

                // Final confirmation before the write. Any answer other than OK, including closing
                // the box, returns with nothing stored.
                DialogResult drsubmit = MessageBox.Show("您确定要进行提交吗?提交后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (drsubmit != DialogResult.OK)
                {
                    return;
                }

                Comm objcommcheck = new Comm();
                // CSHaveDantian and CSHaveYuqi look only at the borrower ID in textBox14. Each hit
                // is a warning that the user can override with OK, not a block.
                bool bdantian = objcommcheck.CSHaveDantian(textBox14.Text);
                if (bdantian)
                {
                    DialogResult drdantian = MessageBox.Show("编号为: " + textBox14.Text + " 的借款客户: " + textBox13.Text + ",有业务当天到期,您确定要继续进行该笔记录吗？", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (drdantian != DialogResult.OK)
                    {
                        return;
                    }
                }
                bool byuqi = objcommcheck.CSHaveYuqi(textBox14.Text);
                if (byuqi)
                {
                    DialogResult dryuqi = MessageBox.Show("编号为: " + textBox14.Text + " 的借款客户: " + textBox13.Text + ",有业务逾期记录,您确定要继续进行该笔记录吗？", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dryuqi != DialogResult.OK)
                    {
                        return;
                    }
                }

                // The plan and guarantee checks run here after all the dialogs, right before the
                // write.
                Business.CheckBackPlan(dataGridView1_backplan);
                Business.CheckDanbao(dataGridView1_danbao, dataGridView2_zhiya, dataGridView3_diya);
                // The first step of the approval flow named by CommDefine.lenddjshenpi is fetched
                // before anything is written. A missing flow, seen as a null Stepmenid, therefore
                // stops the submission with no record stored.
                objworkflowmen = objworkflowctrl.getFirstworkflowmen(CommDefine.lenddjshenpi);
                if (objworkflowmen.Stepmenid == null)
                {
                    MessageBox.Show("审批流程不存在，请先设置审批流程！");
                    return;
                }

                // The same insert or update choice as in save, but with state 提交待审核. Add still
                // rechecks the ID, since it may have been taken while the dialogs were open.
                if (strOptionType == "Add")
                {
                    bool brt = IdOptions.LendHTIdValidate(textBox18_lendhtid.Text.Trim());
                    if (false == brt)
                    {
                        MessageBox.Show("登记流水号已经存在,请使用其他的流水号！");
                        return;
                    }

                    reint = DbManageSql.lenddengji_add(textBox18_lendhtid.Text.Trim(), label_rateid.Text.Trim(),//登记担保编码
                        textBox2_customerid.Text.Trim(), textBox14.Text.Trim(), myDate1_startdate.Date,
                        myDate2_enddate.Date, Convert.ToDouble(myNumberTextBox1_borrowsum.InputText),
                        comboBox1_jkytu.Text, comboBox1_paidway.Text, this.comboBox1_bankzhhjk.Text.Trim(), this.comboBox2_bankzhhchj.Text.Trim(), comboBox1_backway.Text,
                        myDate4_jixistartedate.Date, myDate5_jixienddate.Date, sdanbaochekcbox, "登记", DateTime.Now.ToString(),
                        textBox19_remark.Text.Trim(), textBox31_caozuoren.Text, "提交待审核", textBox19_chjrenlfid.Text.Trim()
                        , textBox16_jkrenlfid.Text.Trim()
                        );
                }
                else if (strOptionType == "Edit")
                {
                    reint = DbManageSql.lenddengji_update(textBox18_lendhtid.Text.Trim(), label_rateid.Text.Trim(),//登记担保编码
                        textBox2_customerid.Text.Trim(), textBox14.Text.Trim(), myDate1_startdate.Date,
                        myDate2_enddate.Date, Convert.ToDouble(myNumberTextBox1_borrowsum.InputText),
                        comboBox1_jkytu.Text, comboBox1_paidway.Text, this.comboBox1_bankzhhjk.Text.Trim(), this.comboBox2_bankzhhchj.Text.Trim(), comboBox1_backway.Text, myDate4_jixistartedate.Date, myDate5_jixienddate.Date, sdanbaochekcbox, "登记", DateTime.Now.ToString(), textBox19_remark.Text.Trim(), textBox31_caozuoren.Text, "提交待审核"
                        , textBox19_chjrenlfid.Text.Trim(), textBox16_jkrenlfid.Text.Trim());
                }
                if (reint > 0)
                {
                    // Guarantee rows and the plan are rewritten exactly as in save, with the same
                    // RowCount - 2 row limit and column order.
                    savedanbaoinfo();
                    int ret = DbManageSql.borrowbackplan_delete(textBox18_lendhtid.Text.Trim());
                    for (i = 0; i < dataGridView1_backplan.RowCount - 2; i++)
                    {
                        ret = DbManageSql.borrowbackplan_add(textBox18_lendhtid.Text, Convert.ToInt32(dataGridView1_backplan.Rows[i].Cells[0].Value.ToString()), Convert.ToDouble(dataGridView1_backplan.Rows[i].Cells[3].Value.ToString()),
                        Convert.ToDouble(dataGridView1_backplan.Rows[i].Cells[2].Value.ToString()), Convert.ToDouble(dataGridView1_backplan.Rows[i].Cells[4].Value.ToString()), 
                        dataGridView1_backplan.Rows[i].Cells[1].Value.ToString(), dataGridView1_backplan.Rows[i].Cells[5].Value.ToString(), "否");
                    }
                    //提交成功 增加任务到工作流
                    CommFunctions.CommDefine cmd1 = new CommFunctions.CommDefine();
                    // The workflow item ID is "XM" followed by cmd1.strDateTimeNow, and the same
                    // ID ties the item from xm_add to the task from task_add.
                    string strlenddjshenpi_XMID = "XM" + cmd1.strDateTimeNow;
                    // Records the application (申请) against this registration and table
                    // tb_lenddengji; the loop counter i is reused to hold the return value.
                    i = objworkflowctrl.xm_add(strlenddjshenpi_XMID, CommFunctions.CommDefine.lenddjshenpi,
                        textBox31_caozuoren.Text.Trim(),
                        DateTime.Now.ToString(), "申请", textBox18_lendhtid.Text.Trim(), "tb_lenddengji");
                    // Creates the first task from the fetched step's number and person, with
                    // status 待检出, pointing at the same registration and table.
                    int iresult = objworkflowctrl.task_add(strlenddjshenpi_XMID,
                    CommFunctions.CommDefine.lenddjshenpi, objworkflowmen.Stepxh, objworkflowmen.Stepmenid, "待检出", textBox18_lendhtid.Text.Trim(), "tb_lenddengji");
                    toolStripStatusLabel2.Text = "提交待审批";
                    // Both buttons are disabled because a submitted record is meant to be
                    // unchangeable, as the confirmation text says.
                    toolStripButton1.Enabled = false;
                    toolStripButton3_submit.Enabled = false;
                    MessageBox.Show("提交成功！");
                    if (myfrmlenddjlist != null)
                    {
                        myfrmlenddjlist.SearchData(myfrmlenddjlist.comboBox1_key.Text, myfrmlenddjlist.textBox1_keyvalue.Text);
                    }
                    // The editor is replaced by frmLenddjInfo in View mode for the same
                    // registration ID; this form is hidden and closed before the new one is shown
                    // and activated.
                    frmLenddjInfo myfrmlenddjinfo = new frmLenddjInfo();
                    myfrmlenddjinfo.LendhtId = textBox18_lendhtid.Text.Trim();
                    myfrmlenddjinfo.OptionType = "View";
                    this.Hide();
                    this.Close();
                    myfrmlenddjinfo.Show();
                    myfrmlenddjinfo.Activate();
                }
                else
                {
                    // Reached when reint is 0, which includes the case where strOptionType is
                    // neither Add nor Edit.
                    MessageBox.Show("提交失败！");
                    toolStripButton1.Enabled = true;
                    toolStripButton3_submit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(CommDefine.Debug() ? "操作错误！" + ex.Message : "操作错误！");
                toolStripButton1.Enabled = true;
                toolStripButton3_submit.Enabled = true;
            }
        }
        #endregion

        #region 当前窗体控件相关事件
        /// <summary>
        /// Down or Enter jumps from the lender ID to the borrower ID field. Up keeps focus here,
        /// because the remark field's Down wraps back to this field as the start of the loop.
        /// </summary>
        private void textBox2_customerid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                textBox14.Focus();
            }
            if (e.KeyCode == Keys.Up) { textBox2_customerid.Focus(); }
        }

        /// <summary>
        /// Part of an explicit focus chain: lender ID, then borrower ID, then loan amount; Up
        /// returns to the lender ID.
        /// </summary>
        private void textBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                myNumberTextBox1_borrowsum.Focus();
            }
            if (e.KeyCode == Keys.Up) { textBox2_customerid.Focus(); }
        }

        /// <summary>
        /// Down or Enter sends Tab and Up sends Shift+Tab ("+" in SendKeys), so these fields follow
        /// the form's tab order instead of a fixed target.
        /// </summary>
        private void textBox18_lendhtid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up) { SendKeys.Send("+{Tab}"); }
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

        /// <summary>
        /// Down follows the tab order, but Up returns directly to the borrower ID field, the
        /// previous link in the explicit chain.
        /// </summary>
        private void myNumberTextBox1_borrowsum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up) { this.textBox14.Focus(); }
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
        /// For combo boxes the key is marked handled before the Tab is sent, so the arrow moves
        /// focus without the combo box also acting on the key.
        /// </summary>
        private void comboBox1_jiexiway_KeyDown(object sender, KeyEventArgs e)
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
        /// Down or Enter from the remark field wraps focus back to the lender ID, closing the
        /// keyboard loop; Up still goes back by tab order.
        /// </summary>
        private void textBox19_remark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                textBox2_customerid.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void comboBox2_bankzhhchj_KeyDown(object sender, KeyEventArgs e)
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

        private void textBox1_fuxiri_KeyDown(object sender, KeyEventArgs e)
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
        /// The same handled-then-Tab pattern as the other combo boxes, so arrows here move focus
        /// and do not change the chosen item.
        /// </summary>
        private void comboBox1_qixian_KeyDown(object sender, KeyEventArgs e)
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

        private void myDate3_fuxidate_KeyDown(object sender, KeyEventArgs e)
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

        private void comboBox1_jkytu_KeyDown(object sender, KeyEventArgs e)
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
        #endregion


        /// <summary>
        /// Double-click runs button1_customerid_Click, matching the Enter tooltip that asks the
        /// user to double-click to choose the lender customer.
        /// </summary>
        private void textBox2_customerid_DoubleClick(object sender, EventArgs e)
        {
            button1_customerid_Click(sender, e);
        }

        /// <summary>
        /// Double-click runs button2_Click, matching the borrower tooltip shown when this field
        /// gets focus.
        /// </summary>
        private void textBox14_DoubleClick(object sender, EventArgs e)
        {
            button2_Click(sender, e);
        }

        /// <summary>
        /// The hint stays up while the field has focus and is hidden again by the Leave handler.
        /// </summary>
        private void textBox2_customerid_Enter(object sender, EventArgs e)
        {
            toolTip1.Show("双击选择出借人客户信息", this.textBox2_customerid);
        }

        private void textBox2_customerid_Leave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.textBox2_customerid);
        }

        private void textBox14_Enter(object sender, EventArgs e)
        {
            toolTip1.Show("双击选择借款人客户信息", this.textBox14);
        }

        private void textBox14_Leave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.textBox14);
        }

        /// <summary>
        /// Opens the guarantee editor modally in Add mode, handing it this form, this form's name
        /// and the loan start and end dates.
        /// </summary>
        private void button5_adddanbao_Click(object sender, EventArgs e)
        {
            BorrowBusiness.frmdanbao myfrmdanbao = new BorrowBusiness.frmdanbao();
            myfrmdanbao.OptionType = "Add";
            myfrmdanbao.ObjfrmLenddj = this;
            myfrmdanbao.CurentFormName = this.Name;
            myfrmdanbao.Bstartdate = myDate1_startdate.Date;
            myfrmdanbao.Benddate = myDate2_enddate.Date;
            myfrmdanbao.ShowDialog();
        }

        //生成还款计划
        private void button6_backplan_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) { return; }
            BasicInfo.RateCalc myRateCalc = new BasicInfo.RateCalc();
            myRateCalc.Backway = comboBox1_backway.Text;
            myRateCalc.Borrowsum = Convert.ToDouble(myNumberTextBox1_borrowsum.InputText);
            myRateCalc.Borrowrate = Convert.ToDouble(textBox24_rate.Text);
            myRateCalc.Borrowratekind = textBox15_ratekind.Text;
            myRateCalc.Ratestartdate = myDate4_jixistartedate.Date;
            myRateCalc.Rateenddate = myDate5_jixienddate.Date;
            // 未填付息日时以计息开始日为付息日
            myRateCalc.Fuxidate = textBox1_fuxiday.Text.Trim() == "" ? Convert.ToDateTime(myDate4_jixistartedate.Date).Day : Convert.ToInt32(textBox1_fuxiday.Text);
            int qishu;
            // TryParse leaves qishu at 0 when the period text is empty or not a whole number, so 0
            // is passed on instead of an error being raised.
            int.TryParse(textBox1_qishu.Text, out qishu);
            myRateCalc.Backqishu = qishu;
            // Business.CalcBackPlan works out the plan from myRateCalc and writes it into the
            // grid.
            new Business().CalcBackPlan(myRateCalc, dataGridView1_backplan);
        }
    }
}
