/*
 * Event handlers for a lending-business registration form, split into two phases: setting up the
 * toolbar for a workflow step, then loading and acting on one business identified by lendhtid. On
 * load, workflowname (the step the form was opened for) and strOptionType ("Shenhe" or "View")
 * decide which toolbar items are shown and enabled; the form then fills its tabs through the Get…
 * loaders. The action buttons call workflowctrlform or frmshenhe.Shenpi to move the task on, then
 * refresh whichever caller opened the form, mydesk or myfrmshenhe. Repayment-plan edits keep a
 * totals row current and set BackPlanEdit, which FormClosing uses to offer rewriting the stored
 * plan. The handlers share the form fields dr, ds, FangKuanId and the jieju text fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using DataUsing;//调用数据层函数
using CommFunctions;//调用公共层函数
using jiedaiSystem.Menu;
using FileClient;
using ScaneAndPrint;

namespace jiedaiSystem.LendBusiness
{
    public partial class frmLenddjInfo : Form
    {
        //获取审核列表信息
        private void Getshhlist(string htid)
        {
            // Errors are shown only when CommDefine.Debug() is true; otherwise they are swallowed,
            // and if the failure comes after the columns are cleared, the grid is left empty.
            try
            {
                ds = DbManageSql.shhlist_select_byhtid(htid);
                // The old columns are cleared and the source is unbound first, so the columns are
                // generated afresh from the new table.
                dataGridView1_shhlist.Columns.Clear();
                dataGridView1_shhlist.DataSource = null;
                dataGridView1_shhlist.DataSource = ds.Tables[0].DefaultView;
                // Columns are hidden by position, so this depends on the column order that
                // shhlist_select_byhtid returns.
                dataGridView1_shhlist.Columns[0].Visible = false;
                dataGridView1_shhlist.Columns[1].Visible = false;
                dataGridView1_shhlist.Columns[2].Visible = false;
                // The grid still shows the rows through DefaultView, because disposing a DataSet
                // does not clear its tables.
                ds.Dispose();
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("GetHtlist 操作错误：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies the jieju row for this business into the jieju boxes. If there are several rows,
        /// the last one wins; if there are none, the boxes keep their previous text. There is no
        /// try block here, so exceptions reach the caller: Load's try block, or the handler that
        /// called SaveJieju.
        /// </summary>
        private void getjiejuinfo(string htid)
        {
            dr = DbManageSql.jieju_select_bydjid(htid);
            while (dr.Read())
            {
                textBox1_jiejuid.Text = dr["jiejueid"].ToString();
                textBox1_chujudate.Text = dr["chujudate"].ToString();
                comboBox1_jiandu.Text = dr["jiandu"].ToString();
                textBox2_khjli.Text = dr["khjli"].ToString();
                comboBox2_fuhe.Text = dr["fuhe"].ToString();
                textBox3_czren.Text = dr["caozuoyuan"].ToString();
            }
            // The reader is closed so the shared field dr can take the next query without leaving
            // this one open.
            dr.Close();
        }

        /// <summary>
        /// Toolbar items are set first, by workflow step, and data is loaded second, by option
        /// type. The second phase can see a strOptionType that the first phase changed.
        /// </summary>
        private void frmLenddjInfo_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);

            // Every step-specific item is hidden first, and each branch below reveals only its
            // own. A workflowname that matches no branch leaves all of them hidden.
            toolStripSeparator1_printfk.Visible = false;
            toolStripButton1_printfk.Visible = false;
            toolStripSeparator4_fk.Visible = false;
            toolStripButton1_fk.Visible = false;
            toolStripButton1_shxfei.Visible = false;
            toolStripSeparator5_fuhe.Visible = false;
            toolStripDropDownButton1_fuhe.Visible = false;
            toolStripSeparator2_stop.Visible = false;
            toolStripButton1_stop.Visible = false;
            // Payout step. For example, opened with "View", the print, confirm and fee items are
            // visible, but print and confirm are disabled; the fee button stays enabled.
            if (workflowname == CommDefine.lendfangkuan)
            {
                toolStripSeparator1_printfk.Visible = true;
                toolStripButton1_printfk.Visible = true;
                toolStripSeparator4_fk.Visible = true;
                toolStripButton1_fk.Visible = true;
                toolStripButton1_shxfei.Visible = true;

                // In "Shenhe" mode nothing is disabled, so the print and payout-confirm buttons
                // stay usable.
                if (strOptionType == "Shenhe")
                {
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
            else if (workflowname == CommDefine.lendfangkuanfuhe)
            {
                toolStripSeparator5_fuhe.Visible = true;
                toolStripDropDownButton1_fuhe.Visible = true;
                // In review mode the review dropdown stays enabled, because only the else branch
                // disables it. Changing strOptionType to "View" sends the loading block below down
                // the view path: approval group hidden, approval button disabled, form shortened.
                if (strOptionType == "Shenhe")
                {
                    strOptionType = "View";//复核审核后即为查看打开，以避免重复审批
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
            else if (workflowname == CommDefine.lendjianguan)
            {
                // isJianGuan later shows the supervision-confirm button and makes FormClosing ask
                // before closing unconfirmed.
                isJianGuan = true;
                toolStripSeparator2_stop.Visible = true;
                toolStripButton1_stop.Visible = true;
                // Stop is explicitly enabled, but the else branch below disables it again when the
                // form was not opened for the task.
                toolStripSeparator2_stop.Enabled = true;
                toolStripButton1_stop.Enabled = true;
                if (strOptionType == "Shenhe")
                {
                    strOptionType = "View";//监管确认后即为查看打开，以避免重复审批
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
            else
            {
            }
            try
            {
                // All seven loaders run before the permission and payment-way checks further down,
                // which read text boxes on this form.
                if (strOptionType == "Shenhe")//审核时
                {
                    GetLenddjInfo(lendhtid);
                    GetBorrowBackPlan(lendhtid);
                    GetBorrowBackInfo(lendhtid);
                    GetBorrowYanqiList(lendhtid);
                    GetHtlist(lendhtid);
                    getjiejuinfo(lendhtid);
                    Getshhlist(lendhtid);
                    groupBox5_shh.Visible = true;
                    toolStripButton1_shenhe.Enabled = true;
                    // In the payout step the approval button and its separator are hidden, so
                    // approval is reached only through the payout actions.
                    if (workflowname == CommDefine.lendfangkuan)
                    {
                        toolStripButton1_shenhe.Visible = false;//放款审批时，不可点击放款审批
                        toolStripSeparator3.Visible = false;
                    }
                    toolStripButton1_print.Enabled = false;
                    toolStripButton2_print.Enabled = false;
                    // An editable plan grid lets CellEndEdit fire, which marks the plan as changed
                    // for FormClosing.
                    dataGridView9_backplan.ReadOnly = false;
                }
                else if (strOptionType == "View")//查看时
                {
                    GetLenddjInfo(lendhtid);
                    GetBorrowBackPlan(lendhtid);
                    GetBorrowBackInfo(lendhtid);
                    GetBorrowYanqiList(lendhtid);
                    GetHtlist(lendhtid);
                    getjiejuinfo(lendhtid);
                    Getshhlist(lendhtid);
                    groupBox5_shh.Visible = false;
                    toolStripButton1_shenhe.Enabled = false;
                    // The form shrinks by the hidden approval group's height so no blank area is
                    // left.
                    this.Height -= groupBox5_shh.Height;
                    // The current user may print if their TrueName matches the registration
                    // operator shown on the form, or if HTPower holds the contract-selection
                    // permission. Only the print buttons are disabled otherwise.
                    if (frmMain.TrueName == textBox31_caozuoren.Text || frmMain.HTPower.ContainsValue("融资合同选择"))//如果是登记操作人或者合同选择权限人员为合同拥有者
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
                // For non-administrators, the payment-way items of the review dropdown are
                // narrowed by the registered payment way. If it contains "现金", only cash payment
                // can be chosen; otherwise only the two receipt kinds can. Administrators keep the
                // items' existing state.
                if (frmMain.Powers != "系统管理员")//非系统管理员时
                {
                    if (textBox2_paidway.Text.Contains("现金"))
                    {
                        银行回单ToolStripMenuItem.Enabled = false;
                        网银回单ToolStripMenuItem.Enabled = false;
                        现金支付ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        银行回单ToolStripMenuItem.Enabled = true;
                        网银回单ToolStripMenuItem.Enabled = true;
                        现金支付ToolStripMenuItem.Enabled = false;
                    }
                }
                this.Text = CommDef.Lend() + " - 业务登记信息";

                // isJianGuan is set only in the supervision-step branch above, so the confirm
                // button appears only there.
                if (isJianGuan)
                {
                    toolStripButton1_jgok.Visible = true;
                    toolStripSeparator1_jgok.Visible = true;
                }
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        //审批业务
        private void toolStripButton1_shenhe_Click(object sender, EventArgs e)
        {
            // The result and the advice are both required. When either is missing, the first tab
            // is selected and the empty control is focused.
            try
            {
                if (comboBox1_result.Text == "")
                {
                    MessageBox.Show("" + toolStripButton1_shenhe.Text + "结果不能为空！");
                    tabControl1.SelectedIndex = 0;
                    comboBox1_result.Focus();
                    return;
                }
                if (textBox1_advice.Text.Trim() == "")
                {
                    MessageBox.Show("" + toolStripButton1_shenhe.Text + "意见不能为空！");
                    tabControl1.SelectedIndex = 0;
                    textBox1_advice.Focus();
                    return;
                }

                // This local DialogResult named dr hides the form's reader field dr inside this
                // method.
                DialogResult dr = MessageBox.Show("您确定要进行" + toolStripButton1_shenhe.Text + "吗?" + toolStripButton1_shenhe.Text + "后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr.Equals(DialogResult.OK))
                {
                    workflowctrlform wfc = new workflowctrlform();
                    // The arguments are: result text, task id, table, key column, key value,
                    // approver, advice, and step constant. A positive return means the workflow
                    // accepted it.
                    int intResult = wfc.shenpi(comboBox1_result.Text, taskid, "tb_lenddengji", "lendhtid", textBox18_lendhtid.Text, frmMain.TrueName, textBox1_advice.Text, CommDefine.lenddjshenpi);
                    if (intResult > 0)
                    {
                        MessageBox.Show("" + toolStripButton1_shenhe.Text + "成功！");
                        // With an approval and contract-selection rights, this form closes and the
                        // contract-creation form opens at the same size, carrying the business id,
                        // borrower, lender and manager. Close runs FormClosing first, so a changed
                        // plan is offered for saving at that point.
                        if (comboBox1_result.Text == "审核通过" && frmMain.HTPower.ContainsValue("融资合同选择"))
                        {
                            //直接弹出选择合同窗口
                            frmhtcreate frmht = new frmhtcreate();
                            frmht.OptionType = "LendShenhe";
                            frmht.BusinessID = textBox18_lendhtid.Text;
                            frmht.BorrowName = textBox3_customername.Text;
                            frmht.LendName = textBox11.Text;
                            frmht.Khjli = textBox31_caozuoren.Text;
                            frmht.Width = this.Width;
                            frmht.Height = this.Height;
                            this.Close();

                            frmht.Show();
                        }
                        else
                        {
                            // Otherwise the approval button is disabled so the same task cannot be
                            // approved twice from this form.
                            toolStripButton1_shenhe.Enabled = false;
                        }

                        // Only one caller is refreshed. The desk takes precedence; otherwise the
                        // approval list reloads, rebinds its pending and done lists with its
                        // current search key and value, and reruns its tab handler.
                        if (mydesk != null)
                        {
                            mydesk.刷新ToolStripMenuItem_Click(sender, e);
                        }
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
                        MessageBox.Show("" + toolStripButton1_shenhe.Text + "失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
                // The approval button is re-enabled after an exception so the user can try again.
                toolStripButton1_shenhe.Enabled = true;
            }
        }

        private void frmLenddjInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr;
            // In the supervision step, closing before the supervision confirmation asks the user
            // first; declining cancels the close, and the edited-plan branch keeps that answer.
            if (isJianGuan && !isJianGuanOK)
            {
                dr = MessageBox.Show("您还没有进行监管确认，您确定要退出当前窗口吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (!dr.Equals(DialogResult.OK))
                {
                    e.Cancel = true;
                }
            }

            bool userCancel = e.Cancel;
            // BackPlanEdit is set only by CellEndEdit and is not cleared here. If the close is
            // cancelled, the next close attempt offers the save again.
            if (BackPlanEdit)
            {
                // Closing is held while the plan is saved and released again at the end (unless the
                // user cancelled above), so the form still closes when the user declines the save;
                // an edited plan is only kept if OK is chosen here. A plan that cannot be saved
                // keeps the form open for correction.
                e.Cancel = true;
                try
                {
                    dr = MessageBox.Show("您修改了还款计划，点击[确定]对还款计划进行更新?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (dr.Equals(DialogResult.OK))
                    {
                        // Every row is converted once before the delete, so an unreadable cell
                        // throws while the stored plan is still whole. The whole plan for this
                        // contract is then deleted and re-added row by row.
                        for (int i = 0; i < dataGridView9_backplan.RowCount - 2; i++)
                        {
                            DataGridViewRow row = dataGridView9_backplan.Rows[i];
                            // Column 0 must parse as an integer and columns 4, 3 and 6 as doubles.
                            // An empty cell makes Value null, and ToString then throws; the catch
                            // below handles it.
                            Convert.ToInt32(row.Cells[0].Value.ToString());
                            Convert.ToDouble(row.Cells[4].Value.ToString());
                            Convert.ToDouble(row.Cells[3].Value.ToString());
                            Convert.ToDouble(row.Cells[6].Value.ToString());
                            row.Cells[2].Value.ToString();
                            row.Cells[7].Value.ToString();
                            row.Cells[8].Value.ToString();
                        }
                        int intResult = DbManageSql.borrowbackplan_delete(textBox18_lendhtid.Text.Trim());
                        for (int i = 0; i < dataGridView9_backplan.RowCount - 2; i++)
                        {
                            // The doubles are passed in the order cells 4, 3, 6, not in column
                            // order, so changing borrowbackplan_add means keeping this mapping.
                            int i3 = DbManageSql.borrowbackplan_add(textBox18_lendhtid.Text.Trim(),
                                Convert.ToInt32(dataGridView9_backplan.Rows[i].Cells[0].Value.ToString()),
                                Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[4].Value.ToString()),
                                Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[3].Value.ToString()),
                                Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[6].Value.ToString()),
                                dataGridView9_backplan.Rows[i].Cells[2].Value.ToString(),
                                dataGridView9_backplan.Rows[i].Cells[7].Value.ToString(),
                                dataGridView9_backplan.Rows[i].Cells[8].Value.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (CommDefine.Debug())
                    {
                        MessageBox.Show("操作错误：" + ex.Message);
                    }
                    else
                    {
                        MessageBox.Show("还款计划保存失败！");
                    }
                    userCancel = true;
                }
                e.Cancel = userCancel;
            }
        }

        /// <summary>
        /// Row totals and the totals row are recomputed after every cell edit. The current row's
        /// cell 6 becomes cell 3 plus cell 4. Then columns 3 to 6 are summed over the plan rows
        /// into the totals row.
        /// </summary>
        private void dataGridView9_backplan_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This uses CurrentRow rather than e.RowIndex. For example, cell 3 = 1000 and cell
                // 4 = 50 give 1050 in cell 6. A non-numeric or empty cell throws, and the catch
                // stops the recalculation.
                dataGridView9_backplan.CurrentRow.Cells[6].Value = Convert.ToString(Convert.ToDouble(dataGridView9_backplan.CurrentRow.Cells[3].Value.ToString()) + Convert.ToDouble(dataGridView9_backplan.CurrentRow.Cells[4].Value.ToString()));

                double c1 = 0;
                double p1 = 0;
                double l1 = 0;
                double r1 = 0;
                // For example, two plan rows with cell 3 values 1000 and 1000, and cell 4 values
                // 50 and 40, give totals of 2000 and 90, and a cell 6 total of 2090. Cell 5 is
                // summed as stored and never recomputed.
                for (int i = 0; i < dataGridView9_backplan.RowCount - 2; i++)
                {
                    c1 = c1 + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[3].Value.ToString());
                    p1 = p1 + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[4].Value.ToString());
                    l1 = l1 + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[5].Value.ToString());
                    r1 = r1 + Convert.ToDouble(dataGridView9_backplan.Rows[i].Cells[6].Value.ToString());
                }

                int iRow = dataGridView9_backplan.RowCount;
                // The totals are written only when iRow is at least 3, which leaves at least one
                // plan row above the totals row. With 2 rows the loop above does nothing and
                // nothing is written.
                if ((iRow - 2) > 0)
                {
                    dataGridView9_backplan.Rows[iRow - 2].Cells[1].Value = "总计：";
                    dataGridView9_backplan.Rows[iRow - 2].Cells[3].Value = c1.ToString();
                    dataGridView9_backplan.Rows[iRow - 2].Cells[4].Value = p1.ToString();
                    dataGridView9_backplan.Rows[iRow - 2].Cells[5].Value = l1.ToString();
                    dataGridView9_backplan.Rows[iRow - 2].Cells[6].Value = r1.ToString();
                }

                // The flag is set only after the recomputation succeeds, so a failed edit does not
                // by itself trigger the save prompt on closing.
                BackPlanEdit = true;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second print button appears only on the contract-list tab, where the first one
            // prints contracts.
            if (tabControl1.SelectedTab == tabPage1_htlist)
            {
                toolStripButton2_print.Visible = true;
                toolStripButton1_print.Text = "打印合同";
            }
            else
            {
                toolStripButton2_print.Visible = false;
                toolStripButton1_print.Text = "打印";
            }

            if (tabControl1.SelectedTab == tabPage1_kaihuinfo)
            {
                toolStripButton1_print.ToolTipText = "打印业务登记信息";
            }
            else if (tabControl1.SelectedTab == tabPage_dbinfo)
            {
                toolStripButton1_print.ToolTipText = "打印担保信息";
            }
            else if (tabControl1.SelectedTab == tabPage1_htlist)
            {
                toolStripButton1_print.ToolTipText = "打印借款合同";
            }
            else if (tabControl1.SelectedTab == tabPage4_backplan)
            {
                toolStripButton1_print.ToolTipText = "打印还款计划";
            }
            else if (tabControl1.SelectedTab == tabPage2_huishou)
            {
                toolStripButton1_print.ToolTipText = "打印回收记录";
            }
            else if (tabControl1.SelectedTab == tabPage3_yanqi)
            {
                toolStripButton1_print.ToolTipText = "打印延期记录";
            }
            else
            {
                toolStripButton1_print.ToolTipText = "打印";
            }


            if (tabControl1.SelectedTab == tabPage4_backplan)
            {
                int i = 0;
                // This loop stops before the last row only, so the totals row is checked too. Rows
                // whose cell 8 is "否" turn red.
                for (i = 0; i < dataGridView9_backplan.RowCount - 1; i++)
                {
                    if (dataGridView9_backplan.Rows[i].Cells[8].Value.ToString() == "否")
                    {
                        // Colors are only ever set to red and never reset, so a row stays red
                        // until the grid is rebuilt.
                        dataGridView9_backplan.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        dataGridView9_backplan.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                }
            }
            else if (tabControl1.SelectedTab == tabPage6_shhlist)
            {
                int i = 0;
                for (i = 0; i < dataGridView1_shhlist.RowCount - 1; i++)
                {
                    // Approval rows whose cell 9 is "待处理" are marked red. Again, every row except
                    // the last is checked.
                    if (dataGridView1_shhlist.Rows[i].Cells[9].Value.ToString() == "待处理")
                    {
                        dataGridView1_shhlist.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        dataGridView1_shhlist.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                }
            }
        }

        private void linkLabel1_jkren_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty borrower id does nothing; otherwise the customer form opens modally in edit
            // mode for that id.
            if (textBox2_customerid.Text != "")
            {
                CustomerManage.frmCustomer frmc = new jiedaiSystem.CustomerManage.frmCustomer();
                frmc.InfoId = textBox2_customerid.Text;
                frmc.OptionType = "Edit";
                frmc.ShowDialog();
            }
        }

        private void linkLabel2_chjren_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This uses the id held in textBox12, with the same empty-id rule as the borrower
            // link.
            if (textBox12.Text != "")
            {
                CustomerManage.frmCustomer frmc = new jiedaiSystem.CustomerManage.frmCustomer();
                frmc.InfoId = textBox12.Text;
                frmc.OptionType = "Edit";
                frmc.ShowDialog();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowCount > 1 requires a row besides the last one. Cell 0 is the guarantor id and
                // cell 2 is its type; types other than the three handled open nothing.
                if (dataGridView1_danbao.RowCount > 1)
                {
                    string strid = dataGridView1_danbao.CurrentRow.Cells[0].Value.ToString(),
                     strSxingzhi = dataGridView1_danbao.CurrentRow.Cells[2].Value.ToString();
                    if (strid != "")
                    {
                        if (strSxingzhi == "自然人")
                        {
                            CustomerManage.frmCustomer frmc = new CustomerManage.frmCustomer();
                            frmc.InfoId = strid;
                            frmc.OptionType = "Edit";
                            frmc.ShowDialog();
                        }
                        else if (strSxingzhi == "企业法人" || strSxingzhi == "个体工商")
                        {
                            // The company form is also told the type, since it serves both "企业法人"
                            // and "个体工商".
                            CustomerManage.frmCustomerCom frmc = new CustomerManage.frmCustomerCom();
                            frmc.InfoId = strid;
                            frmc.OptionType = "Edit";
                            frmc.CSxingzhi = strSxingzhi;
                            frmc.ShowDialog();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The payout notice is printed only after the jieju is saved and read back. An existing
        /// payout record is reused; otherwise a new one is created first. Any exception here is
        /// swallowed silently.
        /// </summary>
        private void toolStripButton1_printfk_Click(object sender, EventArgs e)
        {
            try
            {
            // SaveJieju shows its own message when it fails, so this handler just returns.
            if (!SaveJieju())
            {
                return;
            }
            jiejueid = "";
            chujudate = "";
            jiandu = "";
            khjli = "";
            fuhe = "";
            caozuoyuan = "";
            Boolean blExist = false;
            // The jieju fields are re-read after saving, and blExist records whether any row came
            // back.
            dr = DbManageSql.jieju_select_bydjid(lendhtid);
            while (dr.Read())
            {
                blExist = true;
                jiejueid = dr["jiejueid"].ToString();
                chujudate = dr["chujudate"].ToString();
                jiandu = dr["jiandu"].ToString();
                khjli = dr["khjli"].ToString();
                fuhe = dr["fuhe"].ToString();
                caozuoyuan = dr["caozuoyuan"].ToString();
            }
            dr.Close();
            if (!blExist )
            {
                MessageBox.Show("借款凭证未生成，不能打印");
                return ;
            }

                FangKuanId = "";
            // If a payout record already exists, its id is reused; with several rows, the last one
            // read wins.
            if (IdOptions.FangKuanListIsExist(lendhtid))
            {
                dr = DbManageSql.fangkuanlist_select_bydjid(lendhtid);
                while (dr.Read()) { FangKuanId = dr["fangkuanid"].ToString(); }
                dr.Close();
                PLenddjPrint plp = new PLenddjPrint();
                plp.printLenddjInfo(printDocument4, "放款通知书");
            }
            else
            {
                CommDefine cd = new CommDefine();
                // The new id is "F" followed by strDateTimeNow, the same pattern SaveJieju uses
                // with "J".
                string strFangkuanId = "F" + cd.strDateTimeNow;
                // The record is stored with the current time and user. The payout-confirm button
                // later requires this record, so the notice must be printed before confirming.
                int intResult = DbManageSql.fangkuanlist_add(strFangkuanId, lendhtid, DateTime.Now.ToString(), frmMain.TrueName);
                if (intResult > 0)
                {
                    FangKuanId = strFangkuanId;
                    //打印通知书
                    PLenddjPrint plp = new PLenddjPrint();
                    plp.printLenddjInfo(printDocument4, "放款通知书");
                }
                else
                {
                    // When the add fails, FangKuanId stays empty and nothing is printed.
                    MessageBox.Show("数据添加失败！");
                }
            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读出本业务的借据到打印用的各项；没有借据时返回 false。
        /// </summary>
        private bool GetJieju()
        {
            jiejueid = "";
            chujudate = "";
            jiandu = "";
            khjli = "";
            fuhe = "";
            caozuoyuan = "";
            dr = DbManageSql.jieju_select_bydjid(lendhtid);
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
            // An empty jiejueid, including the no-row case, returns false.
            return jiejueid != "";
        }

        /// <summary>
        /// 按界面上的借据信息保存本业务的借据，再重新显示。监督必填：监督人接收事后监管任务；借据编号、出据日期、
        /// 客户经理、经办人未填时依次取 "J" 加时间、当天、登记的操作员、当前用户。
        /// </summary>
        private bool SaveJieju()
        {
            if (comboBox1_jiandu.Text.Trim() == "")
            {
                MessageBox.Show("事后监督不能为空！");
                tabControl1.SelectedIndex = 0;
                comboBox1_jiandu.Focus();
                return false;
            }
            // Each empty field gets a default before saving, so only the supervision choice is
            // required.
            if (textBox1_jiejuid.Text.Trim() == "") textBox1_jiejuid.Text = "J" + new CommDefine().strDateTimeNow;
            if (textBox1_chujudate.Text.Trim() == "") textBox1_chujudate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            if (textBox2_khjli.Text.Trim() == "") textBox2_khjli.Text = textBox31_caozuoren.Text;
            if (textBox3_czren.Text.Trim() == "") textBox3_czren.Text = frmMain.TrueName;
            // A result of zero or less from Comm.SaveJieju counts as a failure, and the form's
            // data is left as typed.
            if (Comm.SaveJieju(lendhtid, textBox1_jiejuid.Text.Trim(), textBox1_chujudate.Text.Trim(), comboBox1_jiandu.Text.Trim(), textBox2_khjli.Text.Trim(), comboBox2_fuhe.Text.Trim(), textBox3_czren.Text.Trim()) <= 0)
            {
                MessageBox.Show("借据保存失败！");
                return false;
            }
            // Reloading puts the stored values back into the boxes after saving.
            getjiejuinfo(lendhtid);
            return true;
        }

        //放款确认：确认已打印的放款通知书，通过放款审批任务（下一步为放款复核或事后监管，见 workflowctrlform.shenpiafter）
        private void toolStripButton1_fk_Click(object sender, EventArgs e)
        {
            try
            {
                // FangKuanId is reset and re-read, so the check below reflects the database rather
                // than an earlier print in this session.
                FangKuanId = "";
                dr = DbManageSql.fangkuanlist_select_bydjid(lendhtid);
                while (dr.Read()) { FangKuanId = dr["fangkuanid"].ToString(); }
                dr.Close();
                if (FangKuanId == "")
                {
                    MessageBox.Show("放款通知书未打印，不能" + toolStripButton1_fk.Text + "！");
                    return;
                }
                // Shenpi receives the button label and a delegate that makes the workflow call
                // with result "已放款" and the trimmed advice. Only when it returns true is the
                // record stamped and the caller refreshed.
                if (frmshenhe.Shenpi(toolStripButton1_fk.Text, () => new workflowctrlform().shenpi("已放款", taskid, "tb_lenddengji", "lendhtid", lendhtid, frmMain.TrueName, textBox1_advice.Text.Trim(), CommDefine.lendfangkuan)))
                {
                    // This stamps the payout record with the confirmation time and user.
                    DbManageSql.fangkuanlist_update(FangKuanId, DateTime.Now.ToString(), frmMain.TrueName);
                    toolStripButton1_fk.Enabled = false;
                    frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
                }
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        //复核：以所选的付款方式（银行回单、网银回单、现金支付）通过放款复核任务，之后进入事后监管
        private void toolStripDropDownButton1_fuhe_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The advice passed on is the text of the clicked item, so the chosen payment way is
            // recorded as the review opinion.
            if (frmshenhe.Shenpi(toolStripDropDownButton1_fuhe.Text, () => new workflowctrlform().shenpi("已复核", taskid, "tb_lenddengji", "lendhtid", lendhtid, frmMain.TrueName, e.ClickedItem.Text, CommDefine.lendfangkuanfuhe)))
            {
                toolStripDropDownButton1_fuhe.Enabled = false;
                frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
            }
        }

        //手续费：打开本业务的缴费单
        private void toolStripButton1_shxfei_Click(object sender, EventArgs e)
        {
            // The fee form is opened with the fee type constant, this business id, and the
            // customer's id and name.
            Caiwu.frmJiaoFei.Open(CommDefine.Lshxfeijiaofei, lendhtid, textBox2_customerid.Text, textBox3_customername.Text);
        }

        //终止业务：记录终止单，业务状态改为[终止]并结束事后监管任务，然后打印业务终止通知书
        private void toolStripButton1_stop_Click(object sender, EventArgs e)
        {
            try
            {
                // Anything but OK cancels the stop before any data changes.
                if (MessageBox.Show("您确定要" + toolStripButton1_stop.Text + "吗?" + toolStripButton1_stop.Text + "后数据将不可更改！", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                // Unlike shenpi, stop also receives the state column "lendstate". A positive
                // return means the business was stopped.
                if (new workflowctrlform().stop(taskid, "tb_lenddengji", "lendhtid", "lendstate", lendhtid, frmMain.TrueName, CommDefine.lendjianguan) > 0)
                {
                    MessageBox.Show(toolStripButton1_stop.Text + "成功！");
                    toolStripButton1_stop.Enabled = false;
                    // Clearing isJianGuan stops FormClosing from asking about an unconfirmed
                    // supervision after the business has ended.
                    isJianGuan = false;
                    frmshenhe.RefreshCaller(mydesk, myfrmshenhe);
                    // The jieju fields are refreshed before the termination notice is printed on
                    // printDocument5.
                    GetJieju();
                    PLenddjPrint plp = new PLenddjPrint();
                    plp.printLenddjInfo(printDocument5, "业务终止通知书");
                }
                else
                {
                    MessageBox.Show(toolStripButton1_stop.Text + "失败！");
                }
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        //监管确认：在 frmjianguan 中记录对本业务的监管；没有指定监管的编号时取本业务尚未监管确认的调查、评定编号
        private void toolStripButton1_jgok_Click(object sender, EventArgs e)
        {
            // This opens the supervision form modally in add mode for this business. The
            // jianGuanIds field is used when it is not empty; otherwise the ids come from
            // frmJianGuan.GetJianGuanIds. The form also receives this form as ObjfrmLenddjInfo.
            BorrowBusiness.frmjianguan frm = new BorrowBusiness.frmjianguan();
            frm.OptionType = "Add";
            frm.textBox1_djid.Text = lendhtid;
            frm.JianGuanIds = jianGuanIds != "" ? jianGuanIds : frmJianGuan.GetJianGuanIds(lendhtid);
            frm.ObjfrmLenddjInfo = this;
            frm.ShowDialog();
        }
    }
}
