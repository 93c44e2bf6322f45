/*
 * Toolbar handlers for the borrowing-business form: they print whichever tab is open, fill a Word
 * contract template, record audit, disbursement, review and termination decisions through
 * workflowctrlform, and open the fee and supervision dialogs for the current business. Most
 * handlers key on the borrowhtid and taskid fields, reuse the dr reader field for database reads,
 * and report results through message boxes. Disbursement depends on an order of clicks: the
 * disbursement-slip button saves the loan note and finds or creates the disbursement record, and
 * the disbursement button refuses to go on until such a record is stored. After a workflow step
 * succeeds, the calling desk or audit list is refreshed so it shows the new state.
 */
using System;
using System.Windows.Forms;
using ScaneAndPrint;
using DataUsing;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;//调用word文档用到的命名空间

using CommFunctions;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.Menu;
using System.Data.SqlClient;
using ScaneTool;

namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKHInfo : Form
    {
        //打印 
        private void toolStripButton1_print_Click(object sender, EventArgs e)
        {
            // The branch taken depends only on the selected outer tab, and on the guarantee tab
            // also on the inner tab index; a tab matched by no branch prints nothing. Exceptions
            // are shown only when CommDefine.Debug() is true; otherwise the click ends with no
            // message.
            try
            {
                // Period text passed to every grid printout below, built as "start —— end" from
                // the interest start and end boxes.
                string TimeLimit = textBox4_jixistartdate.Text + " —— " + textBox5_jixienddate.Text;
                if (tabControl1.SelectedTab == tabPage1_djinfo)//客户信息登记单
                {
                    //打印 
                    PLenddjPrint printtool1 = new PLenddjPrint();
                    printtool1.printLenddjInfo(printDocument1, CommDef.Borrow() + "客户信息登记单");
                }
                else if (tabControl1.SelectedTab == tabPage2_danbao)//保证，质押，抵押
                {
                    // Index 0 is the guarantor list, 1 the pledge list and 2 the mortgage list,
                    // and each one prints through its own path.
                    if (tabControl2.SelectedIndex == 0)//保证人信息登记单
                    {
                        // The code counts one grid row as holding no data, as the loops below do
                        // with RowCount - 1, so a count of 1 or less means no guarantor is
                        // recorded.
                        if (dataGridView1_danbao.RowCount <= 1)
                        {
                            MessageBox.Show("无保证担保数据可以打印!");
                            return;
                        }
                        // Reads the first cell of the selected row; a blank value is treated as no
                        // row chosen. If there is no current row the access throws and the outer
                        // catch takes over.
                        string baoxian_ht = dataGridView1_danbao.CurrentRow.Cells[0].Value.ToString();
                        if (baoxian_ht != "")
                        {
                            //打印 
                            PLenddjPrint printtool3 = new PLenddjPrint();
                            printtool3.printLenddjInfo(printDocument3, "保证客户信息登记单");
                        }
                        else
                        {
                            MessageBox.Show("请选择需要打印的行!");
                        }

                    }
                    else if (tabControl2.SelectedIndex == 1)//质押
                    {
                        //打印 
                        ScaneAndPrint.PrintData span = new ScaneAndPrint.PrintData();
                        // Pledge and mortgage grids print with the business number, the current
                        // user, the borrower and lender names and the period; the final false is
                        // passed unchanged to every such call in this file.
                        span.PrintDataGridViewjs(dataGridView5, "质押担保清单", this.textBox18_borrowhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox12.Text, TimeLimit, false);
                    }
                    else if (tabControl2.SelectedIndex == 2)//抵押
                    {
                        //打印 
                        ScaneAndPrint.PrintData span = new ScaneAndPrint.PrintData();
                        span.PrintDataGridViewjs(dataGridView6, "抵押担保清单", this.textBox18_borrowhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox12.Text, TimeLimit, false);
                    }
                }
                else if (tabControl1.SelectedTab == tabPage3_htlist)//投资合同
                {
                    // Contracts are blocked while the business is saved, waiting for audit or
                    // rejected; any other state text lets the contract be produced.
                    if (label1_state.Text == "保存" || label1_state.Text == "提交待审核" || label1_state.Text == "审核未通过")
                    {
                        MessageBox.Show("审核未通过，不能进行打印！");
                        return;
                    }
                    // A grid holding only its non-data row means no contract has been generated
                    // for this business.
                    if (dataGridView7_htlist.RowCount <= 1)
                    {
                        MessageBox.Show("借款合同未生成，不能打印");
                        return;
                    }
                    // Column 0 holds the contract number, column 1 its name and column 2 the
                    // template file name used to find the file on disk.
                    string hetongbianhao = dataGridView7_htlist.CurrentRow.Cells[0].Value.ToString();
                    if (hetongbianhao != "")
                    {
                        //保证人内容
                        string baozheng_nr = "无";
                        if (dataGridView1_danbao.RowCount > 1)
                        {
                            baozheng_nr = "";
                        }
                        // Lists each guarantor's column-1 value numbered in full-width brackets;
                        // two guarantors A and B give "（1）A；（2）B；".
                        for (int i = 0; i < dataGridView1_danbao.RowCount - 1; i++)
                        {
                            baozheng_nr = baozheng_nr + "（" + Convert.ToString(i + 1) + "）" + dataGridView1_danbao.Rows[i].Cells[1].Value.ToString() + "；";
                        }
                        Comm c = new Comm();
                        // A false result stops here with a request to refresh local data, so
                        // template files on disk are opened only after this check passes.
                        bool up = c.HTMBIsUpdate(frmMain.TrueName);
                        if (!up)
                        {
                            MessageBox.Show("合同模板已经更新，请从[系统管理]菜单栏中的[数据更新]菜单项先更新本地数据！");
                            return;
                        }
                        string htname = dataGridView7_htlist.CurrentRow.Cells[1].Value.ToString();
                        string htmb = dataGridView7_htlist.CurrentRow.Cells[2].Value.ToString();
                        // The template is read from the template folder under the program's start
                        // folder; the filled copy is later saved under a separate output folder
                        // with the same file name, so the template file itself is not overwritten.
                        string path = Application.StartupPath + CommDefine.HTMBFILEFOLDER + "\\" + htmb;
                        if (System.IO.File.Exists(path))
                        {
                            ConvertNumber cn = new ConvertNumber();
                            object filename = path;
                            object savedFileName = Application.StartupPath + CommDefine.HTMBFILENEWFOLDER + "\\" + htmb;
                            //另存的文件名和路径
                            object FalseObject = System.Reflection.Missing.Value;
                            // Word is started hidden and Documents.Add creates a new document
                            // based on the template, so all replacements act on that new document.
                            Word.Application WordApp = new Word.ApplicationClass();
                            Word._Document WordDoc = WordApp.Documents.Add(ref filename, ref FalseObject, ref FalseObject, ref FalseObject);
                            WordApp.Visible = false;
                            WordDoc.Activate();
                            // Three sources answer the marks: the borrower from
                            // textBox2_customerid, the lender from textBox13 and the business
                            // record for borrowhtid.
                            Customer cu = c.GetObjCustomer(textBox2_customerid.Text);//借款人
                            Customer culend = c.GetObjCustomer(textBox13.Text);//出借人
                            Borrow bo = c.GetObjBorrow(borrowhtid);//借款人

                            object Missing = System.Type.Missing;
                            SqlDataReader dr = null;
                            // Each row from this reader names one placeholder mark that may appear
                            // in the template text.
                            dr = DbManageSql.htmobanmark_select_dr();
                            while (dr.Read())
                            {
                                string htmark = dr["htmark"].ToString();
                                // The code treats the text "null" as no value, so each mark is
                                // tried on the borrower, then the lender, then the business; the
                                // first other answer wins, and a mark none of them answers stays
                                // in the document as written.
                                string tbvalue = c.GetHtMarkValueFromCustomer(htmark, cu);
                                if (tbvalue == "null")
                                {
                                    tbvalue = c.GetHtMarkValueFromCustomer(htmark, culend);
                                } 
                                if (tbvalue == "null")
                                {
                                    tbvalue = c.GetHtMarkValueFromBorrow(htmark, bo);
                                }   
                                if (tbvalue == "null")
                                { 
                                }
                                else
                                {
                                    object wordmark = htmark;
                                    object wordvalue = tbvalue;
                                    object Replace = Word.WdReplace.wdReplaceAll;//替换方式
                                    // With wdReplaceAll, Find.Execute replaces every occurrence of
                                    // the mark in the document body with the value in a single
                                    // call.
                                    WordDoc.Content.Find.Execute(ref wordmark, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref wordvalue, ref Replace, ref Missing, ref Missing, ref Missing, ref Missing);
                                }
                            }
                            // The reader is closed before dr is reused for the guarantor mark
                            // lists below.
                            dr.Close();

                            // Guarantors are filled after the main marks, each one using the mark
                            // list for its own customer table.
                            if (dataGridView1_danbao.Rows.Count > 1)
                            {
                                for (int i = 0; i < dataGridView1_danbao.Rows.Count - 1; i++)
                                {
                                    string baozhengren = dataGridView1_danbao.Rows[i].Cells[0].Value.ToString();
                                    string kehuleixing = dataGridView1_danbao.Rows[i].Cells[2].Value.ToString();
                                    // Column 2 holds the guarantor type; a row whose type is
                                    // neither "自然人" nor "企业法人" adds nothing to the contract.
                                    if (kehuleixing == "自然人")
                                    {
                                        Customer per = c.GetObjCustomer(baozhengren);
                                        dr = DbManageSql.htmobanmark_select_dr_bytb("tb_customerinfo");
                                        while (dr.Read())
                                        {
                                            string htmark = dr["htmark"].ToString();
                                            string tbvalue = c.GetHtMarkValueFromCustomer(htmark, per);
                                            if (tbvalue == "null")
                                            {
                                            }
                                            else
                                            {
                                                object wordmark = htmark;
                                                // Inside this loop the guarantor count is at least
                                                // 1, so each mark gets the guarantor's 1-based
                                                // position appended: for the second guarantor a mark
                                                // M is searched as "M2", letting the template hold a
                                                // separate slot for each guarantor.
                                                if (dataGridView1_danbao.Rows.Count - 1 >= 1)//按保证人序号编号
                                                {
                                                    wordmark = htmark + Convert.ToString(i + 1);
                                                }
                                                object wordvalue = tbvalue;
                                                object Replace = Word.WdReplace.wdReplaceAll;//替换方式
                                                WordDoc.Content.Find.Execute(ref wordmark, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref wordvalue, ref Replace, ref Missing, ref Missing, ref Missing, ref Missing);
                                            }
                                        }
                                        dr.Close();
                                    }
                                    if (kehuleixing == "企业法人")
                                    {
                                        ComCustomer com = c.GetObjComCustomer(baozhengren);
                                        // Company guarantors use the company table's mark list and
                                        // the company lookup, with the same numbering as natural
                                        // persons.
                                        dr = DbManageSql.htmobanmark_select_dr_bytb("tb_customerinfocom");
                                        while (dr.Read())
                                        {
                                            string htmark = dr["htmark"].ToString();
                                            string tbvalue = c.GetHtMarkValueFromComCustomer(htmark, com);
                                            if (tbvalue == "null")
                                            {
                                            }
                                            else
                                            {
                                                object wordmark = htmark;
                                                if (dataGridView1_danbao.Rows.Count - 1 >= 1)//按保证人序号编号
                                                {
                                                    wordmark = htmark + Convert.ToString(i + 1);
                                                }
                                                object wordvalue = tbvalue;
                                                object Replace = Word.WdReplace.wdReplaceAll;//替换方式
                                                WordDoc.Content.Find.Execute(ref wordmark, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref wordvalue, ref Replace, ref Missing, ref Missing, ref Missing, ref Missing);

                                            }
                                        }
                                        dr.Close();
                                    }
                                }
                            }

                            WordDoc.SaveAs(ref savedFileName, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing);//另存为另一文件名
                            // The handler prints nothing itself; Word is made visible with the
                            // filled document only when the save is reported as done, and Word is
                            // left running either way.
                            if (WordDoc.Saved)
                            {
                                WordApp.Visible = true;
                            }
                        }
                        else
                        {
                            // With no template file, Word is not started and nothing is saved.
                            MessageBox.Show("合同模板文件不存在,请更新本地数据！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("选择您要打印的文件！");
                    }
                }
                else if (tabControl1.SelectedTab == tabPage4_backplan)//执行计划
                {
                    // Repayment plans may print once approved or while waiting for disbursement.
                    if (label1_state.Text != "审核通过" && label1_state.Text != "待放款")
                    {
                        MessageBox.Show("审核未通过，不能进行打印！");
                        return;
                    }
                    // Column 1 is hidden only for the printout and shown again afterwards; if
                    // printing throws, the restore line is skipped and the column stays hidden.
                    dataGridView9_backplan.Columns[1].Visible = false;
                    ScaneAndPrint.PrintData span = new ScaneAndPrint.PrintData();
                    span.PrintDataGridViewjs(dataGridView9_backplan, "还款结算计划", this.textBox18_borrowhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox12.Text, TimeLimit, false);
                    dataGridView9_backplan.Columns[1].Visible = true;
                }
                else if (tabControl1.SelectedTab == tabPage5_huishou)//还款结算
                {
                    // Repayment records, like the extension records below, require the approved
                    // state; the audit record tab has no state check.
                    if (label1_state.Text != "审核通过")
                    {
                        MessageBox.Show("审核未通过，不能进行打印！");
                        return;
                    }
                    dataGridView8_backlist.Columns[1].Visible = false;
                    ScaneAndPrint.PrintData span = new ScaneAndPrint.PrintData();
                    span.PrintDataGridViewjs(dataGridView8_backlist, "还款结算记录", this.textBox18_borrowhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox12.Text, TimeLimit, false);
                    dataGridView8_backlist.Columns[1].Visible = true;
                }
                else if (tabControl1.SelectedTab == tabPage6_yanqi)//延期查询
                {
                    if (label1_state.Text != "审核通过")
                    {
                        MessageBox.Show("审核未通过，不能进行打印！");
                        return;
                    }
                    ScaneAndPrint.PrintData span = new ScaneAndPrint.PrintData();
                    span.PrintDataGridViewjs(dataGridView3_yanqijilu, "还款延期记录", this.textBox18_borrowhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox12.Text, TimeLimit, false);
                }
                else if (tabControl1.SelectedTab == tabPage7_shhlist)//审核记录
                {
                    ScaneAndPrint.PrintData span = new ScaneAndPrint.PrintData();
                    span.PrintDataGridViewjs(dataGridView1_shhlist, "审核记录", this.textBox18_borrowhtid.Text, frmMain.TrueName, this.textBox3_customername.Text, this.textBox12.Text, TimeLimit, false);
                }
            }
            catch (Exception e1)
            {
                if(CommDefine.Debug())
                    MessageBox.Show("操作错误：" + e1.Message);
            }
        }
        //审核
        private void toolStripButton2_shenhe_Click(object sender, EventArgs e)
        {
            // Both the result and the advice must be filled; a missing one switches to the first
            // tab and focuses that field. Any exception in this handler is dropped with no
            // message.
            try
            {
                if (comboBox1_result.Text == "")
                {
                    MessageBox.Show("" + toolStripButton2_shenhe.Text + "结果不能为空！");
                    tabControl1.SelectedIndex = 0;
                    comboBox1_result.Focus();
                    return;
                }
                if (textBox1_advice.Text.Trim() == "")
                {
                    MessageBox.Show("" + toolStripButton2_shenhe.Text + "意见不能为空！");
                    tabControl1.SelectedIndex = 0;
                    textBox1_advice.Focus();
                    return;
                }

                DialogResult result;
                // The messages are built from the button's own text, so they follow whatever the
                // button is labelled; anything but OK ends the handler with no change.
                result = MessageBox.Show("您确定要进行" + toolStripButton2_shenhe.Text + "吗?" + toolStripButton2_shenhe.Text + "后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result.Equals(DialogResult.OK))
                {
                    workflowctrlform wfc = new workflowctrlform();
                    // shenpi records the chosen result and advice for this task against the
                    // borrowhtid row of tb_borrowkaihu; a return above zero is taken as success.
                    int flag = wfc.shenpi(comboBox1_result.Text, taskid, "tb_borrowkaihu", "borrowhtid", textBox18_borrowhtid.Text, frmMain.TrueName, textBox1_advice.Text, CommDefine.borrowkaihushenpi);

                    if (flag > 0)//保存成功
                    {
                        MessageBox.Show("" + toolStripButton2_shenhe.Text + "成功！");
                        // When approved and the user's HTPower holds the contract-choice right,
                        // this form closes and the contract form opens for the same business at
                        // this form's size; otherwise only the audit button is disabled so no
                        // second decision is sent from this form.
                        if (comboBox1_result.Text == "审核通过" && frmMain.HTPower.ContainsValue("投资合同选择"))
                        {
                            frmhtcreate frm = new frmhtcreate();
                            frm.OptionType = "BorrowShenhe";
                            frm.BusinessID = textBox18_borrowhtid.Text;
                            frm.BorrowName = textBox3_customername.Text;
                            frm.LendName = textBox12.Text;
                            frm.Khjli = textBox31_caozuoren.Text;
                            frm.Width = this.Width;
                            frm.Height = this.Height;
                            this.Close();
                            frm.Show();
                        }
                        else
                        {
                            toolStripButton2_shenhe.Enabled = false;
                        }

                        // The caller is refreshed even after Close, using fields still set on the
                        // closed form; mydesk is preferred, and myfrmshenhe is refreshed only when
                        // there is no desk, reloading both its pending and done task lists with
                        // its current search key and value.
                        if (mydesk != null)
                            mydesk.刷新ToolStripMenuItem_Click(sender, e);
                        else if (myfrmshenhe != null)
                        {
                            myfrmshenhe.MyRefresh();
                            myfrmshenhe.databind_tasktome_no(myfrmshenhe.comboBox1_key.Text, myfrmshenhe.textBox2_searchvalue.Text.Trim());
                            myfrmshenhe.databind_tasktome_ok(myfrmshenhe.comboBox1_key.Text, myfrmshenhe.textBox2_searchvalue.Text.Trim());
                            myfrmshenhe.tabControl1_SelectedIndexChanged(sender, e);
                        }
                    }
                    else
                    {
                        MessageBox.Show("" + toolStripButton2_shenhe.Text + "失败！");
                    }
                }
            }
            catch
            {
            }
        }

        private void toolStripButton3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 读出本业务的借据到打印用的各项；没有借据时返回 false。
        /// </summary>
        private bool GetJieju()
        {
            // The fields are cleared first so a business with no loan note returns false and keeps
            // no values from an earlier read.
            jiejueid = "";
            chujudate = "";
            jiandu = "";
            khjli = "";
            fuhe = "";
            caozuoyuan = "";
            dr = DbManageSql.jieju_select_bydjid(borrowhtid);
            // If several rows come back, the last row's values are the ones kept.
            while (dr.Read())
            {
                jiejueid = dr["jiejueid"].ToString();
                chujudate = dr["chujudate"].ToString();
                jiandu = dr["jiandu"].ToString();
                khjli = dr["khjli"].ToString();
                fuhe = dr["fuhe"].ToString();
                caozuoyuan = dr["caozuoyuan"].ToString();
            }
            dr.Close();
            return jiejueid != "";
        }

        /// <summary>
        /// 按界面上的借据信息保存本业务的借据，再重新显示。监督必填：监督人接收事后监管任务；借据编号、出据日期、
        /// 客户经理、经办人未填时依次取 "J" 加时间、当天、登记的操作员、当前用户。
        /// </summary>
        private bool SaveJieju()
        {
            // The supervision choice is the one field with no default, so an empty one stops the
            // save and returns false.
            if (comboBox1_jiandu.Text.Trim() == "")
            {
                MessageBox.Show("事后监督不能为空！");
                tabControl1.SelectedIndex = 0;
                comboBox1_jiandu.Focus();
                return false;
            }
            // Defaults: the note number becomes "J" followed by CommDefine's current time string,
            // the issue date becomes today as yyyy-MM-dd, the account manager becomes the
            // registering operator and the handler becomes the current user; the boxes then show
            // the values being saved.
            if (textBox1_jiejuid.Text.Trim() == "") textBox1_jiejuid.Text = "J" + new CommDefine().strDateTimeNow;
            if (textBox1_chujudate.Text.Trim() == "") textBox1_chujudate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            if (textBox2_khjli.Text.Trim() == "") textBox2_khjli.Text = textBox31_caozuoren.Text;
            if (textBox3_czren.Text.Trim() == "") textBox3_czren.Text = frmMain.TrueName;
            // A result of zero or less aborts with a message and false; on success getjiejuinfo
            // reloads the note into the form before true is returned.
            if (Comm.SaveJieju(borrowhtid, textBox1_jiejuid.Text.Trim(), textBox1_chujudate.Text.Trim(), comboBox1_jiandu.Text.Trim(), textBox2_khjli.Text.Trim(), comboBox2_fuhe.Text.Trim(), textBox3_czren.Text.Trim()) <= 0)
            {
                MessageBox.Show("借据保存失败！");
                return false;
            }
            getjiejuinfo(borrowhtid);
            return true;
        }

        //打印借款凭证
        private void toolStripButton2_print_Click(object sender, EventArgs e)
        {
            // Same state rule as contract printing, and the loan note must also exist before it
            // prints.
            if (label1_state.Text == "保存" || label1_state.Text == "提交待审核" || label1_state.Text == "审核未通过")
            {
                MessageBox.Show("审核未通过，不能进行打印！");
            }
            else if (!GetJieju())
            {
                MessageBox.Show("借款凭证未生成，不能打印");
            }
            else
            {
                PLenddjPrint plp = new PLenddjPrint();
                plp.printLenddjInfo(printDocument2, "借款凭证");
            }
        }

        //打印放款单：保存借据，记下放款单（已有时沿用其编号），打印借款凭证页（本窗体没有单独的放款通知书页）
        private void toolStripButton1_printfk_Click(object sender, EventArgs e)
        {
            try
            {
                // The note is saved first, so a failed save or an empty supervision field stops
                // the printout; GetJieju then reloads the saved values.
                if (!SaveJieju())
                {
                    return;
                }
                GetJieju();
                FangKuanId = "";
                // An existing disbursement record keeps its number, the last row read winning;
                // otherwise a new one numbered "F" plus the current time string is added with the
                // current time and user.
                if (IdOptions.FangKuanListIsExist(borrowhtid))
                {
                    dr = DbManageSql.fangkuanlist_select_bydjid(borrowhtid);
                    while (dr.Read()) { FangKuanId = dr["fangkuanid"].ToString(); }
                    dr.Close();
                }
                else
                {
                    CommDefine cd = new CommDefine();
                    string strFangkuanId = "F" + cd.strDateTimeNow;
                    // A failed insert stops before printing and leaves FangKuanId empty.
                    if (DbManageSql.fangkuanlist_add(strFangkuanId, borrowhtid, DateTime.Now.ToString(), frmMain.TrueName) <= 0)
                    {
                        MessageBox.Show("数据添加失败！");
                        return;
                    }
                    FangKuanId = strFangkuanId;
                }
                PLenddjPrint plp = new PLenddjPrint();
                plp.printLenddjInfo(printDocument2, "放款单");
            }
            catch (Exception e1)
            {
                if (CommDefine.Debug())
                    MessageBox.Show("操作错误：" + e1.Message);
            }
        }

        //放款：确认已打印的放款单，通过放款审批任务（下一步为放款复核或事后监管，见 workflowctrlform.shenpiafter）
        private void toolStripButton1_fk_Click(object sender, EventArgs e)
        {
            try
            {
                // FangKuanId is reset and reloaded from the database, so the check reflects the
                // record stored for borrowhtid and not an earlier click.
                FangKuanId = "";
                dr = DbManageSql.fangkuanlist_select_bydjid(borrowhtid);
                while (dr.Read()) { FangKuanId = dr["fangkuanid"].ToString(); }
                dr.Close();
                if (FangKuanId == "")
                {
                    MessageBox.Show("放款单未打印，不能" + toolStripButton1_fk.Text + "！");
                    return;
                }
                // The workflow call is passed as a delegate, so it runs only if frmshenhe.Shenpi
                // invokes it, with the advice box text as the opinion. Only on true is the record
                // stamped with the time and user, the button disabled and the caller refreshed.
                if (frmshenhe.Shenpi(toolStripButton1_fk.Text, () => new workflowctrlform().shenpi("已放款", taskid, "tb_borrowkaihu", "borrowhtid", borrowhtid, frmMain.TrueName, textBox1_advice.Text.Trim(), CommDefine.borrowfangkuan)))
                {
                    DbManageSql.fangkuanlist_update(FangKuanId, DateTime.Now.ToString(), frmMain.TrueName);
                    toolStripButton1_fk.Enabled = false;
                    frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
                }
            }
            catch (Exception e1)
            {
                if (CommDefine.Debug())
                    MessageBox.Show("操作错误：" + e1.Message);
            }
        }

        //复核：以所选的付款方式（银行回单、网银回单、现金支付）通过放款复核任务，之后进入事后监管
        private void toolStripDropDownButton1_fuhe_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked menu item's text is sent as the opinion, so the chosen payment method
            // becomes the review note; on success the drop-down is disabled.
            if (frmshenhe.Shenpi(toolStripDropDownButton1_fuhe.Text, () => new workflowctrlform().shenpi("已复核", taskid, "tb_borrowkaihu", "borrowhtid", borrowhtid, frmMain.TrueName, e.ClickedItem.Text, CommDefine.borrowfangkuanfuhe)))
            {
                toolStripDropDownButton1_fuhe.Enabled = false;
                frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
            }
        }

        //担保费、手续费：打开本业务的缴费单
        private void toolStripButton1_dbfei_Click(object sender, EventArgs e)
        {
            // The two fee buttons differ only in the fee type constant passed along with the
            // business number and the customer's number and name.
            Caiwu.frmJiaoFei.Open(CommDefine.danbaofeijiaofei, borrowhtid, textBox2_customerid.Text, textBox3_customername.Text);
        }

        private void toolStripButton1_shxfei_Click(object sender, EventArgs e)
        {
            Caiwu.frmJiaoFei.Open(CommDefine.Bshxfeijiaofei, borrowhtid, textBox2_customerid.Text, textBox3_customername.Text);
        }

        //终止：记录终止单，业务状态改为[终止]并结束事后监管任务，然后打印业务终止通知书
        private void toolStripButton1_stop_Click(object sender, EventArgs e)
        {
            try
            {
                // Anything but OK cancels with no change.
                if (MessageBox.Show("您确定要" + toolStripButton1_stop.Text + "吗?" + toolStripButton1_stop.Text + "后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                // stop is given the task, the table, its key and state columns and the supervision
                // constant; only a result above zero counts as success, and the later steps run
                // only then.
                if (new workflowctrlform().stop(taskid, "tb_borrowkaihu", "borrowhtid", "borrowstate", borrowhtid, frmMain.TrueName, CommDefine.borrowjianguan) > 0)
                {
                    MessageBox.Show(toolStripButton1_stop.Text + "成功！");
                    toolStripButton1_stop.Enabled = false;
                    isJianGuan = false;
                    frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
                    // GetJieju reloads the note values before the termination notice prints; its
                    // result is not checked, so the notice prints even when no note is found.
                    GetJieju();
                    PLenddjPrint plp = new PLenddjPrint();
                    plp.printLenddjInfo(printDocument5, "业务终止通知书");
                }
                else
                {
                    MessageBox.Show(toolStripButton1_stop.Text + "失败！");
                }
            }
            catch (Exception e1)
            {
                if (CommDefine.Debug())
                    MessageBox.Show("操作错误：" + e1.Message);
            }
        }

        //监管确认：在 frmjianguan 中记录对本业务的监管；没有指定监管的编号时取本业务尚未监管确认的调查、评定编号
        private void toolStripButton1_jgok_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the supervision dialog closes. A non-empty jianGuanIds takes
            // priority; an empty one falls back to GetJianGuanIds for this business, and the form
            // passes itself in through ObjfrmJieKuanKHInfo.
            frmjianguan frm = new frmjianguan();
            frm.OptionType = "Add";
            frm.textBox1_djid.Text = borrowhtid;
            frm.JianGuanIds = jianGuanIds != "" ? jianGuanIds : frmJianGuan.GetJianGuanIds(borrowhtid);
            frm.ObjfrmJieKuanKHInfo = this;
            frm.ShowDialog();
        }
    }
}
