/*
 * Handles three jobs on the customer form: the material sign-off grid, the business summary tab
 * that loads on its first visit, and printing for each tab. A sign-off row opens a frmziliaoqsh
 * dialog. The dialog receives this form, the current row index, and either the stored record id
 * from column 8 (edit) or 0 (add). Deleting a row removes its stored record and blanks the row in
 * place. Switching tabs recolors unsigned materials, or runs a three-part union query and fills in
 * a totals row. The print button dispatches on the selected tab, and printDocument1_PrintPage lays
 * out the registration sheet from a data reader opened for each page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data .OleDb ;
using System.Diagnostics;
using CommFunctions;
using ScaneAndPrint;
using DataUsing;
using FileClient ;
namespace jiedaiSystem.CustomerManage
{
    public partial class frmCustomer : Form
    {
        #region 签收材料
        /// <summary>
        /// Opens the sign-off dialog for the selected material row, but only after a customer name
        /// has been entered.
        /// </summary>
        private void button3_add_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank name means basic customer info is missing, so tab 0 is selected to send
                // the user back to it.
                if (textBox2_xm.Text.Trim()=="")
                {
                    MessageBox.Show("请先填写客户基本信息！");
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                if (dataGridView2_ziliao.RowCount > 0)
                {
                    // The dialog is given this form, its name and the current row index.
                    // OptionType is Edit in both branches; only ParantOptionType and Id differ
                    // below.
                    frmziliaoqsh ojg = new frmziliaoqsh();
                    ojg.ObjfrmCustomer = this;
                    ojg.CurentFormName = this.Name;
                    ojg.OptionType = "Edit";

                    // Column 8 holds the stored record id as text. Empty means nothing is saved
                    // for this row yet, so the dialog gets Add with Id 0. Otherwise it gets Edit
                    // with the parsed id, e.g. "17" gives Edit and Id 17. A non-numeric value
                    // makes Convert.ToInt32 throw, which the catch below handles.
                    if (dataGridView2_ziliao.CurrentRow.Cells[8].Value.ToString() != "")
                    {
                        ojg.ParantOptionType = "Edit";
                        ojg.Id = Convert.ToInt32( dataGridView2_ziliao.CurrentRow.Cells[8].Value.ToString());
                    }
                    else
                    {
                        ojg.ParantOptionType = "Add";
                        ojg.Id = 0;
                    }
                    
                    ojg.CurrentRowIndex = dataGridView2_ziliao.CurrentRow.Index;
                    ojg.Text = "签收材料 - " + this.textBox2_xm.Text;
                    // ShowDialog blocks until the dialog closes; its DialogResult is not read
                    // here.
                    ojg.ShowDialog();

                }
                else
                {
                    MessageBox.Show("没有材料可以签收！");
                }
            }
            catch (Exception er)
            {
                // Error text is shown only when CommDefine.Debug() is true; otherwise the
                // exception is swallowed and the grid stays as it was.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + er.Message);
                }
            }

        }

        /// <summary>
        /// Clears the sign-off state of the selected row. A row with a stored id is deleted from
        /// the database after confirmation; a row without one is blanked with no prompt.
        /// </summary>
        private void button4_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView2_ziliao.RowCount > 0)
                {
                    if (dataGridView2_ziliao.CurrentRow.Index == dataGridView2_ziliao.RowCount)
                    {
                        MessageBox.Show("没有数据可以删除！");
                    }
                    else
                    {
                        // Column 8's id decides whether there is a database record to remove
                        // before the cells are cleared.
                        string strid = dataGridView2_ziliao.CurrentRow.Cells[8].Value.ToString();

                        if (strid != "")
                        {
                            DialogResult result1 = MessageBox.Show("您确定要删除该材料签收记录吗?", "系统提醒",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            // Choosing Cancel returns before any cell is touched, so both the row
                            // and its record stay unchanged.
                            if (result1.Equals(DialogResult.OK))
                            {	//如果选择删除
                                //删除
                                int k1 = DbManageSql.csziliaolist_delete_byid(Convert.ToInt32(strid));

                            }
                            else
                            {
                                return;
                            }
                        }
                        // Columns 2, 4, 5, 7 and 8 are emptied and the column 6 flag is set to
                        // false, so the row reads as unsigned again. Emptying column 8 sends the
                        // next sign-off down the Add path with Id 0.
                        dataGridView2_ziliao.CurrentRow.Cells[2].Value = "";
                        dataGridView2_ziliao.CurrentRow.Cells[4].Value = "";
                        dataGridView2_ziliao.CurrentRow.Cells[5].Value = "";
                        dataGridView2_ziliao.CurrentRow.Cells[6].Value = false;
                        dataGridView2_ziliao.CurrentRow.Cells[7].Value = "";
                        dataGridView2_ziliao.CurrentRow.Cells[8].Value = "";
                        // Red text matches the marking that tabControl1_SelectedIndexChanged gives
                        // rows whose column 6 flag is false.
                        dataGridView2_ziliao.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
                        dataGridView2_ziliao.CurrentRow.DefaultCellStyle.SelectionForeColor = Color.Red;
                        dataGridView2_ziliao.Refresh();

                    }
                }
                else
                {
                    MessageBox.Show("没有数据可以删除！");
                }
            }
            catch (Exception er)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + er.Message);
                }
            }

        }

        /// <summary>
        /// Same dialog setup as button3_add_Click, including the Add/Edit choice from column 8, but
        /// without the customer-name check. The dialog works from CurrentRow, not from e.RowIndex.
        /// </summary>
        private void dataGridView2_ziliao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView2_ziliao.RowCount > 0)
                {
                    frmziliaoqsh ojg = new frmziliaoqsh();
                    ojg.ObjfrmCustomer = this;
                    ojg.CurentFormName = this.Name;
                    ojg.OptionType = "Edit";

                    if (dataGridView2_ziliao.CurrentRow.Cells[8].Value.ToString() != "")
                    {
                        ojg.ParantOptionType = "Edit";
                        ojg.Id = Convert.ToInt32(dataGridView2_ziliao.CurrentRow.Cells[8].Value.ToString());
                    }
                    else
                    {
                        ojg.ParantOptionType = "Add";
                        ojg.Id = 0;
                    }

                    ojg.CurrentRowIndex = dataGridView2_ziliao.CurrentRow.Index;
                    ojg.Text = "签收材料 - " + this.textBox2_xm.Text;
                    ojg.ShowDialog();

                }
                else
                {
                    MessageBox.Show("没有数据可以查看！");
                }
            }
            catch (Exception er)
            {
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + er.Message);
                }
            }

        }

        /// <summary>
        /// Only tab 2 (materials) and tab 4 (business list) get work when selected; other tabs do
        /// nothing here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
            {
                //选择为材料签收
                for (int i = 0; i < this.dataGridView2_ziliao.RowCount; i++)
                {
                    // Column 6 is cast straight to bool, so every row must hold a boxed bool
                    // there; this handler has no try block. Rows with false get red text, and rows
                    // with true are not recolored here.
                    bool valuesx = (bool)dataGridView2_ziliao.Rows[i].Cells[6].Value;
                    if (valuesx == false)
                    {
                        dataGridView2_ziliao.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        dataGridView2_ziliao.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                }
            }
            else if (tabControl1.SelectedIndex == 4)
            {//选择为客户业务一览
                // The query runs only while the business grid is empty. Later visits reuse the
                // loaded rows and only recompute the total below.
                if (dataGridView1_yewulist.RowCount <= 0)
                {
                    Search x = new Search();
                    //建立数据集
                    DataSet ds = new DataSet();

                    // Single quotes are doubled before the id is spliced into the SQL text, so a
                    // quote in the id cannot end the string literal early.
                    string safeId = textBox1_id.Text.Replace("'", "''");
                    // Three selects are unioned. The first two cover lend and borrow business
                    // where this customer is lender or borrower, and put '...' in the guarantor
                    // column. The third covers business where the customer is a guarantor, joined
                    // through tb_danbaoinfo, and fills in the guarantor's name. DISTINCT on the
                    // derived table drops exact duplicate rows across the three parts.
                    string DQStr1 = "SELECT DISTINCT * FROM"
                               + " (select '" + CommDefine.Lend() + "' as 类别,lendhtid as 流水号,出借客户,借款客户,'...' as 担保客户,lendsum as '借款总额【万元】',lenddate as 借款日期,enddate as 截止日期,lendstate as 业务状态,caozuoren as 客户经理,state as 审批状态,danbao as 担保方式,backway as 还款方式,rate as '借款利率【‰】',ratekind as 利率类别 from view_lenddengji,view_lendcsjiechu,view_lendcsjieru where view_lenddengji.csjiechuid=view_lendcsjiechu.出借客户编号 and view_lenddengji.csjieruid=view_lendcsjieru.借款客户编号 and (view_lenddengji.csjiechuid='" + safeId + "' or view_lenddengji.csjieruid='" + safeId + "')"
                               + " union select'" + CommDefine.Borrow() + "' as 类别, borrowhtid as 流水号,出借客户,借款客户,'...' as 担保客户,borrowsum as '借款总额【万元】',borrowdate as 借款日期,enddate as 截止日期,borrowstate as 业务状态,caozuoren as 客户经理,state as 审批状态,danbao as 担保方式,backway as 还款方式,rate as '借款利率【‰】',ratekind as 利率类别 from view_borrowkaihu,view_csborrowjiechu,view_csborrowjieru where view_borrowkaihu.csjiechuid=view_csborrowjiechu.出借客户编号 and  view_borrowkaihu.csjieruid=view_csborrowjieru.借款客户编号  and (view_borrowkaihu.csjiechuid='" + safeId + "' or view_borrowkaihu.csjieruid='" + safeId + "')"
                             + " union select 类别,流水号,出借客户,借款客户,view_customer.客户名称 as 担保客户,借款总额,借款日期,截止日期,业务状态,客户经理,审批状态,担保方式,还款方式,借款利率,利率类别 from view_bussiness,tb_danbaoinfo,view_customer where view_bussiness.流水号=tb_danbaoinfo.htid and tb_danbaoinfo.danbaocustomerid=view_customer.客户编号 and danbaocustomerid='" + safeId + "') as tempx "
                                   ;
                    ds = x.SearchData(DQStr1);
                    //将数据集中的数据填充到DataTable中
                    DataTable dt = ds.Tables[0];
                    // A blank row is appended to the table before binding; it becomes the totals
                    // row written below.
                    DataRow newRow;	//定义新数据行
                    //增加新数据行
                    newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    // The old source is detached before the new view is bound.
                    dataGridView1_yewulist.DataSource = null;
                    dataGridView1_yewulist.DataSource = dt.DefaultView;
                    ds.Dispose();
                }
                // The last two grid rows are left out of the sum, and index RowCount-2 is treated
                // as the appended blank row. For example, three query rows plus the blank make
                // four table rows. If the grid shows one more trailing row, RowCount is 5, rows
                // 0–2 are summed and the total goes into row 3.
                if (dataGridView1_yewulist.RowCount > 2)
                {
                    double douvalue = 0d;
                    // irowindex is captured before the loop, so the totals row position is fixed
                    // for this pass.
                    int irowindex = dataGridView1_yewulist.RowCount;
                    for (int i = 0; i < dataGridView1_yewulist.RowCount - 2; i++)
                    {
                        // Column 5 is the loan total column; each row's value is converted to
                        // double and added.
                        douvalue += Convert.ToDouble( dataGridView1_yewulist.Rows[i].Cells[5].Value);
                        // Columns 2, 3 and 4 hold the lender, borrower and guarantor names. Any of
                        // them equal to the trimmed customer name gets an orange background,
                        // showing the customer's role in that business.
                        if (dataGridView1_yewulist.Rows[i].Cells[2].Value.ToString() == textBox2_xm.Text.Trim())
                        {
                            dataGridView1_yewulist.Rows[i].Cells[2].Style.BackColor = Color.FromArgb(255, 192, 128);
                            dataGridView1_yewulist.Rows[i].Cells[2].Style.SelectionBackColor = Color.FromArgb(255, 192, 128);
                        }
                        if (dataGridView1_yewulist.Rows[i].Cells[3].Value.ToString() == textBox2_xm.Text.Trim())
                        {
                            dataGridView1_yewulist.Rows[i].Cells[3].Style.BackColor = Color.FromArgb(255, 192, 128);
                            dataGridView1_yewulist.Rows[i].Cells[3].Style.SelectionBackColor = Color.FromArgb(255, 192, 128);
                        }

                        if (dataGridView1_yewulist.Rows[i].Cells[4].Value.ToString() == textBox2_xm.Text.Trim())
                        {
                            dataGridView1_yewulist.Rows[i].Cells[4].Style.BackColor = Color.FromArgb(255, 192, 128);
                            dataGridView1_yewulist.Rows[i].Cells[4].Style.SelectionBackColor = Color.FromArgb(255, 192, 128);
                        }
                    }
                    // The label goes in column 0 and the sum in column 5. On repeat visits these
                    // overwrite the previous total, which the loop never reads because it stops
                    // before this row.
                    dataGridView1_yewulist.Rows[irowindex - 2].Cells[0].Value = "合计：";
                    dataGridView1_yewulist.Rows[irowindex - 2].Cells[5].Value = douvalue.ToString();
                }
            }
        }

        #endregion
        /// <summary>
        /// Tabs 0–2 print through PLenddjPrint with their own PrintDocument, while tabs 3 and 4
        /// print grid contents through PrintData. Any other tab index prints nothing.
        /// </summary>
        private void toolStripButton3_print_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                PLenddjPrint printx = new PLenddjPrint();
                printx.printLenddjInfo(printDocument1, "客户信息登记单");
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                PLenddjPrint printx = new PLenddjPrint();
                printx.printLenddjInfo(printDocument2, "客户银行账号单");
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                PLenddjPrint printx = new PLenddjPrint();
                printx.printLenddjInfo(printDocument3, "客户材料签收清单");
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                //客户来访记录
                PrintData printx = new PrintData();
                printx.PrintDataGridView(dataGridView1_laifang, "客户来访记录");
            
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                //客户业务一览
                PrintData printx = new PrintData();
                printx.PrintDataGridView(dataGridView1_yewulist, "客户业务一览");

            }
        }
        /// <summary>
        /// Measures str in a regular font of the given size, wrapping at the margin width.
        /// printDocument1_PrintPage uses the width to place a value just after its label and to
        /// start that value's underline. A new Font is built on every call.
        /// </summary>
        private float getFontWidth(System.Drawing.Printing.PrintPageEventArgs e, string str, float fontsize)
        {
            float fontWidth = e.Graphics.MeasureString(str, new System.Drawing.Font("宋体", fontsize, FontStyle.Regular), e.MarginBounds.Width).Width;
            return fontWidth;
        }
        /// <summary>
        /// Same measurement as getFontWidth but returns the height. Adding it to a line's y
        /// position puts the underline just below the text.
        /// </summary>
        private float getFontHeight(System.Drawing.Printing.PrintPageEventArgs e, string str, float fontsize)
        {
            float fontHeight = e.Graphics.MeasureString(str, new System.Drawing.Font("宋体", fontsize, FontStyle.Regular), e.MarginBounds.Width).Height;
            return fontHeight;
        }
        /// <summary>
        /// Draws the whole customer registration sheet on a single page; HasMorePages is never set,
        /// so printing ends after this page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //文档横向宽度
            int x = e.MarginBounds.Width;
            //文档开始左侧坐标
            int left = e.MarginBounds.Left;
            //文档开始顶部坐标
            int top = e.MarginBounds.Top;

            //竖向打印位置
            int printHeight = 0;

            System.Drawing.Font printFont = new System.Drawing.Font("宋体", 10.5F, FontStyle.Regular);

            printHeight = top;
            // The unit-name heading and its 45-unit gap appear only when frmMain.UserDanwei is
            // non-blank; otherwise everything below moves up by 45.
            if (frmMain.UserDanwei.Trim() != "")
            {
                // Centering uses left + (x - textWidth) / 2. With a margin width of 700 and text
                // 200 wide, the string starts at left + 250.
                e.Graphics.DrawString( frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, FontStyle.Regular), System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(frmMain.UserDanwei, new System.Drawing.Font("黑体", 18F, FontStyle.Regular), x).Width) / 2, printHeight);
                printHeight += 45;
            }
            e.Graphics.DrawString(CommDefine.PTCustomer(), new System.Drawing.Font("宋体", 16F, FontStyle.Bold), System.Drawing.Brushes.Black, left + (x - e.Graphics.MeasureString(CommDefine.PTCustomer(), new System.Drawing.Font("宋体", 16F, FontStyle.Bold), x).Width) / 2, printHeight);

            printHeight += 50;
            //增加打印人员
            e.Graphics.DrawString("打印操作员：" + frmMain.TrueName, new System.Drawing.Font("宋体", 10F, FontStyle.Regular), System.Drawing.Brushes.Black, left, printHeight);
            //增加打印时间
            string strprinttime = "打印时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // Right alignment uses left + (margin width - text width), so the time string ends
            // exactly at the right margin.
            e.Graphics.DrawString (strprinttime, new System.Drawing.Font("宋体", 10F, FontStyle.Regular), System.Drawing.Brushes.Black, left+(e.MarginBounds .Width -e.Graphics.MeasureString(strprinttime, new System.Drawing.Font("宋体", 10F, FontStyle.Regular), e.MarginBounds.Width).Width), printHeight);

            // dr is a form-level field, filled here with the record for the id currently in
            // textBox1_id.
            dr = DbManageSql.CustomerInfo_select_byCustomerId(this.textBox1_id .Text);

            // Each record read prints a full block: a 45-unit gap after the header, then rows 30
            // units apart.
            while (dr.Read())
            {
            //第一行客户编号 客户名称 

                printHeight += 45;
                // Each row has three columns starting at left, W/3 and 2W/3, where W is the margin
                // width. A value starts after a measured label width. Its underline runs from
                // there to 10 units short of the next column, or to the right margin for the last
                // column.
                e.Graphics.DrawString("客户编号 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                e.Graphics.DrawString(dr["customerid"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "客户编号 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "客户编号 ", 10.5F), printHeight + getFontHeight(e, "客户编号 ", 10.5F), left + e.MarginBounds.Width / 3 - 10, printHeight + getFontHeight(e, "客户编号 ", 10.5F));
                e.Graphics.DrawString("客户名称 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3, printHeight);
                e.Graphics.DrawString(dr["customername"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight + getFontHeight(e, "客户名称 ", 10.5F), left + e.MarginBounds.Width / 3 * 2 - 10, printHeight + getFontHeight(e, "客户名称 ", 10.5F));
                e.Graphics.DrawString("客户类型 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2, printHeight);
                e.Graphics.DrawString(dr["kind"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "客户名称 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "客户名称 ", 10.5F), printHeight + getFontHeight(e, "客户名称 ", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "客户名称 ", 10.5F));

                //第二行 性别
                printHeight += 30;
                e.Graphics.DrawString("性    别 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                // The offset is measured from "联系电话 " rather than the drawn label, so first-column
                // values share one x position whatever spacing each label uses. The middle and
                // right columns reuse reference labels in the same way.
                e.Graphics.DrawString(dr["sex"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "联系电话 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "联系电话 ", 10.5F), printHeight + getFontHeight(e, "联系电话 ", 10.5F), left + e.MarginBounds.Width / 3 - 10, printHeight + getFontHeight(e, "联系电话 ", 10.5F));
                e.Graphics.DrawString("证件名称 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3, printHeight);
                e.Graphics.DrawString(dr["cardname"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight + getFontHeight(e, "客户名称 ", 10.5F), left + e.MarginBounds.Width / 3 * 2 - 10, printHeight + getFontHeight(e, "客户名称 ", 10.5F));
                e.Graphics.DrawString("证件号码 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2, printHeight);
                e.Graphics.DrawString(dr["cardid"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), printHeight + getFontHeight(e, "证件号码 ", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "证件号码 ", 10.5F));

                printHeight += 30;
                e.Graphics.DrawString("电    话 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                e.Graphics.DrawString(dr["linktel"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "联系电话 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "联系电话 ", 10.5F), printHeight + getFontHeight(e, "联系电话 ", 10.5F), left + e.MarginBounds.Width / 3 - 10, printHeight + getFontHeight(e, "联系电话 ", 10.5F));
                e.Graphics.DrawString("手    机 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3, printHeight);
                e.Graphics.DrawString(dr["mobytel"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 + getFontWidth(e, "企业注册 ", 10.5F), printHeight + getFontHeight(e, "企业注册 ", 10.5F), left + e.MarginBounds.Width / 3 * 2 - 10, printHeight + getFontHeight(e, "企业注册 ", 10.5F));
                e.Graphics.DrawString("电子邮箱 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2, printHeight);
                // Email is drawn at 9pt while its offset and underline still come from a 10.5pt
                // measurement.
                e.Graphics.DrawString(dr["email"].ToString(), new System.Drawing.Font("宋体", 9F, FontStyle.Regular), System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "注册编号", 10.5F), printHeight + getFontHeight(e, "注册编号", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "注册编号", 10.5F));

                printHeight += 30;
                e.Graphics.DrawString("住    址 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                // Address takes a full row, and its underline runs to the right margin.
                e.Graphics.DrawString(dr["address"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "电子邮箱 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "电子邮箱 ", 10.5F), printHeight + getFontHeight(e, "电子邮箱 ", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "电子邮箱 ", 10.5F));

                printHeight += 30;
                e.Graphics.DrawString("婚姻状况 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                e.Graphics.DrawString(dr["marrystate"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "联系电话 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "联系电话 ", 10.5F), printHeight + getFontHeight(e, "联系电话 ", 10.5F), left + e.MarginBounds.Width / 3 - 10, printHeight + getFontHeight(e, "联系电话 ", 10.5F));
                // Only the married status adds the certificate/spouse row, which pushes every
                // following row down by 30.
                if (dr["marrystate"].ToString() == "已婚")
                {
                    printHeight += 30;
                    e.Graphics.DrawString("结婚证号 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                    e.Graphics.DrawString(dr["marryid"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "联系电话 ", 10.5F), printHeight);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "联系电话 ", 10.5F), printHeight + getFontHeight(e, "联系电话 ", 10.5F), left + e.MarginBounds.Width / 3 - 10, printHeight + getFontHeight(e, "联系电话 ", 10.5F));
                    e.Graphics.DrawString("配偶姓名 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3, printHeight);
                    e.Graphics.DrawString(dr["pname"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight + getFontHeight(e, "客户名称 ", 10.5F), left + e.MarginBounds.Width / 3 * 2 - 10, printHeight + getFontHeight(e, "客户名称 ", 10.5F));
                    e.Graphics.DrawString("身份证号 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2, printHeight);
                    e.Graphics.DrawString(dr["pcardid"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), printHeight);
                    e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), printHeight + getFontHeight(e, "证件号码 ", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "证件号码 ", 10.5F));
                }

                printHeight += 30;
                e.Graphics.DrawString("户口本号 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                e.Graphics.DrawString(dr["homeid"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "联系电话 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "联系电话 ", 10.5F), printHeight + getFontHeight(e, "联系电话 ", 10.5F), left + e.MarginBounds.Width / 3 - 10, printHeight + getFontHeight(e, "联系电话 ", 10.5F));
                e.Graphics.DrawString("户主姓名 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3, printHeight);
                e.Graphics.DrawString(dr["huzhuxm"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 + getFontWidth(e, "客户名称 ", 10.5F), printHeight + getFontHeight(e, "客户名称 ", 10.5F), left + e.MarginBounds.Width / 3 * 2 - 10, printHeight + getFontHeight(e, "客户名称 ", 10.5F));
                e.Graphics.DrawString("经 办 人 ", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2, printHeight);
                e.Graphics.DrawString(dr["caozuoyuan"].ToString(), printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + e.MarginBounds.Width / 3 * 2 + getFontWidth(e, "证件号码 ", 10.5F), printHeight + getFontHeight(e, "证件号码 ", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "证件号码 ", 10.5F));

                printHeight += 30;
                // Remark also spans to the right margin, after the same first-column offset as the
                // other rows.
                e.Graphics.DrawString("备    注 ", printFont, System.Drawing.Brushes.Black, left, printHeight);
                e.Graphics.DrawString(dr["remark"].ToString(), printFont, System.Drawing.Brushes.Black, left + getFontWidth(e, "联系电话 ", 10.5F), printHeight);
                e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), left + getFontWidth(e, "联系电话 ", 10.5F), printHeight + getFontHeight(e, "联系电话 ", 10.5F), left + e.MarginBounds.Width, printHeight + getFontHeight(e, "联系电话 ", 10.5F));
            }

            // The signature area sits at a fixed top + 730, however many rows were printed above
            // it.
            printHeight = top + 730;
            e.Graphics.DrawString("客户签字（签章）:", printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + 100, printHeight );
            printHeight += 50;
            // The date is built from the numeric year, month and day without zero padding, joined
            // by the Chinese unit characters.
            string strrq =   System.DateTime.Now.Year.ToString ()+"年"+ System.DateTime.Now.Month.ToString ()+"月"+System.DateTime.Now.Day.ToString()+"日";
            e.Graphics.DrawString("            日期: "+strrq, printFont, System.Drawing.Brushes.Black, left + e.MarginBounds.Width / 3 + 100, printHeight);
        }
    }
}
