/*
 * Prints an enterprise customer's list of submitted materials and handles the customer form's
 * links to related records. printDocument4_PrintPage draws one page per call, keeping its progress
 * between calls in fields it shares with DrawFooter: IsFirstPage, TotalRowCount, PrintRowCount,
 * CurrentRowIndex, PageNumber, IsEndPage and the reader dr. The handler only advances these
 * fields, so they must be in their first-page state before a print job starts. The other handlers
 * open visit, loan and lending records and the survey and rating lists. They also check a new
 * customer's business licence number and, on a double-click, switch the form from Add to Edit for
 * an existing customer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;  //主要用于打印时画图
using System.IO;  //主要用于文件的操作
using System.Data.SqlClient;
using System.Runtime.InteropServices;  //提供对非托管代码的支持

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 企业客户信息录入
    /// </summary>
    public partial class frmCustomerCom : System.Windows.Forms.Form
    {
        #region 打印相关代码
        /// <summary>
        /// Draws one printed page. The first page carries the header, the customer rows and the
        /// column headings, counts the material rows into TotalRowCount, and then lists rows. Every
        /// page reruns the material query from the start. On later pages, rows numbered up to
        /// CurrentRowIndex are skipped and the rest are drawn from the top of the page. A page ends
        /// when the space test below fires, which sets HasMorePages. Once every row is out, the
        /// page ends with the statement and signature block.
        /// </summary>
        private void printDocument4_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int margin_left, margin_top;         //表格左上角坐标
            int margin_width, margin_height;     //表宽度
            margin_left = e.MarginBounds.Left;
            margin_top = e.MarginBounds.Top;
            margin_width = e.MarginBounds.Width; //设置列宽
            margin_height = e.MarginBounds.Height;
            int column_width = margin_width;     //设置列宽
            // The table width is split into 8 equal units: a label takes 1, a wide value 4, a
            // second label 1 and a narrow value 2. With integer division a 650-wide margin gives
            // 81 per unit, so the table is 648 wide.
            int cell_width = column_width / 8;
            // Each table row is 30 page units tall. The first-page header steps and the page-break
            // test are all counted in this height.
            int row_height = 30;

            int x = 0;
            int y = 0;

            float fontsize = (float)10.5;
            System.Drawing.Font printFont = new System.Drawing.Font("宋体", fontsize, System.Drawing.FontStyle.Regular);
            StringFormat sfLeft = new StringFormat();
            sfLeft.Alignment = StringAlignment.Near;  //水平居左
            sfLeft.LineAlignment = StringAlignment.Center;  //垂直居中
            sfLeft.Trimming = StringTrimming.EllipsisCharacter;  //指明当文本超出所占Layout长度时以省略号携带最后一个字符的方式显示

            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;  //水平
            sfCenter.LineAlignment = StringAlignment.Center;  //垂直
            sfCenter.Trimming = StringTrimming.EllipsisCharacter;

            // The header and the row count belong to the first page only. This branch stays active
            // until the first page break sets IsFirstPage to false.
            if (IsFirstPage)
            {              
                y = margin_top;  //第一条记录显示位置
                //打印标题
                if (frmMain.UserDanwei.Trim() != "")
                {
                    // A string is centred by starting it at left + (width − measured width) / 2.
                    // For example, with left 100, width 650 and a text 200 wide, it starts at 325.
                    e.Graphics.DrawString(frmMain.UserDanwei,     //显示内容
                        new System.Drawing.Font("黑体", 18, System.Drawing.FontStyle.Regular),  //字体
                        Brushes.Black,
                        margin_left + (margin_width - e.Graphics.MeasureString(frmMain.UserDanwei,
                        new System.Drawing.Font("黑体", 18, System.Drawing.FontStyle.Regular), margin_width).Width) / 2,
                        y);
                    // Moves down 45 units, so the form title starts below the organisation line.
                    // When the organisation name is blank, no line is drawn and the title takes
                    // the top position.
                    y += row_height + 15;   
                }

                // The form title comes from PTCustomerComZL and is centred the same way as the
                // line above.
                e.Graphics.DrawString(CommFunctions.CommDefine.PTCustomerComZL(),     //显示内容
                    new System.Drawing.Font("宋体", 16, System.Drawing.FontStyle.Bold),  //字体
                    Brushes.Black,
                    margin_left + (margin_width - e.Graphics.MeasureString(CommFunctions.CommDefine.PTCustomerComZL(), 
                    new System.Drawing.Font("宋体", 16, System.Drawing.FontStyle.Bold), margin_width).Width) / 2,
                    y);
                //打印操作人员和打印时间
                y += 50;
                // The operator name is printed at the left margin. The print time on the same line
                // is aligned to the right edge by starting at left + width − measured width.
                e.Graphics.DrawString("打印操作员：" + frmMain.TrueName,
                    new System.Drawing.Font("宋体", 10, System.Drawing.FontStyle.Regular),
                    Brushes.Black, margin_left, y);
                string PrintTime = "打印时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
                e.Graphics.DrawString(PrintTime,
                    new System.Drawing.Font("宋体", 10, System.Drawing.FontStyle.Regular),
                    Brushes.Black, margin_left + (e.MarginBounds.Width - 
                    e.Graphics.MeasureString(PrintTime, new System.Drawing.Font("宋体", 10, System.Drawing.FontStyle.Regular), e.MarginBounds.Width).Width), y);
                //打印录入表格数据

                x = margin_left;
                // The customer table starts 20 units below the operator line, at the left margin.
                y = y + 20;
                //第一行
                //客户名称
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));
                // Label cells use centred text. Value cells use left-aligned text that is cut with
                // an ellipsis when it is too wide for its cell.
                e.Graphics.DrawString("客户名称", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width, row_height), sfCenter);
                //输入框
                x = margin_left + cell_width;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 4, row_height));
                e.Graphics.DrawString(textBox2_csname.Text, printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width * 4, row_height), sfLeft);
                //客户编号
                x = margin_left + cell_width * 5;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));
                e.Graphics.DrawString("客户编号", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width, row_height), sfCenter);
                //输入框
                x = margin_left + cell_width * 6;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 2, row_height));
                e.Graphics.DrawString(this.textBox1_csid.Text, printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width * 2, row_height), sfLeft);
                //第二行
                x = margin_left;
                y += row_height;
                //客户类型
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));
                e.Graphics.DrawString("客户类型", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width, row_height), sfCenter);
                //输入框
                x = margin_left + cell_width;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 4, row_height));
                e.Graphics.DrawString(this.comboBox1_leixing.Text, printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width * 4, row_height), sfLeft);
                //客户性质
                x = margin_left + cell_width * 5;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));
                e.Graphics.DrawString("客户性质", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width, row_height), sfCenter);
                //输入框
                x = margin_left + cell_width * 6;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 2, row_height));
                // The customer-nature cell prints the csxingzhi field rather than a control's
                // text.
                e.Graphics.DrawString(csxingzhi, printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width * 2, row_height), sfLeft);

                //第三行
                x = margin_left;
                y += row_height;
                // The light grey fill is painted over the whole 8-unit heading row first, so the
                // borders and heading text drawn next sit on top of it.
                e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), new Rectangle(x, y, cell_width * 8, row_height));
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));

                e.Graphics.DrawString("序号", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width, row_height), sfCenter);
                //输入框
                x = margin_left + cell_width;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 4, row_height));
                e.Graphics.DrawString("材料名称", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width * 4, row_height), sfLeft);
                x = margin_left + cell_width * 5;
                // The copies and pages columns each take half a unit, truncated to int. With a
                // unit of 80, copies starts at +400 and is 40 wide, pages starts at +440, and
                // remarks starts at +480.
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, (int)(cell_width * 0.5), row_height));
                e.Graphics.DrawString("份数", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, (int)(cell_width * 0.5), row_height), sfCenter);
                x = margin_left + (int)(cell_width * 5.5);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, (int)(cell_width * 0.5), row_height));
                e.Graphics.DrawString("页数", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, (int)(cell_width * 0.5), row_height), sfCenter);
                x = margin_left + cell_width * 6;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 2, row_height));
                e.Graphics.DrawString("备注", printFont, new SolidBrush(Color.Black), new RectangleF(x, y, cell_width * 2, row_height), sfLeft);

                // A separate counting pass reads every material row for this customer ID. It adds
                // the count to TotalRowCount and draws nothing. This pass runs only while
                // IsFirstPage is true.
                dr = DataUsing.DbManageSql.csziliaolist_select_bycsid(this.textBox1_csid.Text);
                while (dr.Read())
                {
                    TotalRowCount += 1;
                }
                // The reader is closed before dr is reassigned, because the same field is reused
                // for the drawing pass.
                dr.Close();
            }

            //打印循环体
            int i = 0;
            // The drawing query is repeated on every page. Its row order decides which rows
            // CurrentRowIndex skips, so the query must return rows in the same order each time.
            dr = DataUsing.DbManageSql.csziliaolist_select_bycsid(this.textBox1_csid.Text);
            string ziliaoname, ziliaonum, ziliaopagenum, remark;
            while (dr.Read())
            {
                // Each field is read by column name and turned into text with ToString before it
                // is drawn.
                ziliaoname = dr["ziliaoname"].ToString();
                ziliaonum = dr["num"].ToString();
                ziliaopagenum = dr["pagenum"].ToString();
                remark = dr["remark"].ToString();
                i += 1;
                //第一页绘制
                if (IsFirstPage)
                {
                    x = margin_left;
                    // On the first page each row is placed one row height below the previous one,
                    // starting under the heading row.
                    y += row_height;
                    //序号
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));
                    e.Graphics.DrawString(i.ToString(), printFont, new SolidBrush(Color.Black),
                        new RectangleF(x, y, cell_width, row_height), sfCenter);
                    //材料名称
                    x = margin_left + cell_width;
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 4, row_height));
                    e.Graphics.DrawString(ziliaoname, printFont, new SolidBrush(Color.Black),
                        new RectangleF(x, y, cell_width * 4, row_height), sfLeft);
                    //份数
                    x = margin_left + cell_width * 5;
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, (int)(cell_width * 0.5), row_height));
                    e.Graphics.DrawString(ziliaonum, printFont, new SolidBrush(Color.Black),
                        new RectangleF(x, y, (int)(cell_width * 0.5), row_height), sfCenter);
                    //页数
                    x = margin_left + (int)(cell_width * 5.5);
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, (int)(cell_width * 0.5), row_height));
                    e.Graphics.DrawString(ziliaopagenum, printFont, new SolidBrush(Color.Black),
                        new RectangleF(x, y, (int)(cell_width * 0.5), row_height), sfCenter);
                    //备注
                    x = margin_left + cell_width * 6;
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 2, row_height));
                    e.Graphics.DrawString(remark, printFont, new SolidBrush(Color.Black),
                        new RectangleF(x, y, cell_width * 2, row_height), sfLeft);

                    // PrintRowCount counts rows actually drawn across all pages. It is later
                    // compared with TotalRowCount to decide whether this is the last page.
                    PrintRowCount += 1;
                }
                else  // 其他页数，打印循环数据
                {
                    // On later pages only rows after the last one printed are drawn. For rows up
                    // to CurrentRowIndex, only the counter i and the space test run.
                    if (i > CurrentRowIndex && PageNumber >= 1)   //首页后面页绘制
                    {
                        x = margin_left;
                        // The position is worked out from the row's distance past the break, not
                        // by adding up. With CurrentRowIndex 20, row 21 lands at top + 30 and row
                        // 22 at top + 60, so the band at the very top stays empty.
                        y = margin_top + row_height * (i - CurrentRowIndex); 
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width, row_height));
                        e.Graphics.DrawString(i.ToString(), printFont, new SolidBrush(Color.Black),
                            new RectangleF(x, y, cell_width, row_height), sfCenter);
                        //材料名称
                        x = margin_left + cell_width;
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 4, row_height));
                        e.Graphics.DrawString(ziliaoname, printFont, new SolidBrush(Color.Black),
                            new RectangleF(x, y, cell_width * 4, row_height), sfLeft);
                        //份数
                        x = margin_left + cell_width * 5;
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, (int)(cell_width * 0.5), row_height));
                        e.Graphics.DrawString(ziliaonum, printFont, new SolidBrush(Color.Black),
                            new RectangleF(x, y, (int)(cell_width * 0.5), row_height), sfCenter);
                        //页数
                        x = margin_left + (int)(cell_width * 5.5);
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, (int)(cell_width * 0.5), row_height));
                        e.Graphics.DrawString(ziliaopagenum, printFont, new SolidBrush(Color.Black),
                            new RectangleF(x, y, (int)(cell_width * 0.5), row_height), sfCenter);
                        //备注
                        x = margin_left + cell_width * 6;
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x, y, cell_width * 2, row_height));
                        e.Graphics.DrawString(remark, printFont, new SolidBrush(Color.Black),
                            new RectangleF(x, y, cell_width * 2, row_height), sfLeft);

                        PrintRowCount += 1;
                    }
                }
                //判断限度
                // Below the last row the closing statement needs a row of its own above the
                // signature lines; without that room the closing block goes to the next page.
                bool full = y >= e.MarginBounds.Top + e.MarginBounds.Height - row_height * 2
                    || (i == TotalRowCount && y + row_height * 2 + 10 > margin_top + e.MarginBounds.Height - 130);
                // full fires when y reaches two rows above the bottom margin. It also fires when
                // the last row leaves too little room for the closing block. With top 100 and
                // height 900, the first test fires at y ≥ 940. For the last row, the second test
                // fires when y + 70 > 870, that is when y > 800.
                if (full && IsFirstPage == true)
                {
                    // Clearing IsFirstPage here stops the next call from drawing the header again
                    // and from adding the rows to TotalRowCount a second time.
                    IsFirstPage = false;

                    // The row that triggered the break has already been drawn, so the next page
                    // starts at row i + 1.
                    CurrentRowIndex = i;  //最后打印的行数
                    PageNumber += 1;
                    // The page number is drawn only when a page breaks. The page that ends the job
                    // does not call DrawFooter.
                    DrawFooter(e);
                    e.HasMorePages = true;

                    // The reader is closed before returning, because the next page opens a new one
                    // on the same field.
                    dr.Close();

                    return;
                }
                else if (full && PageNumber >= 1)
                {
                    // Same page break for pages after the first. IsFirstPage is already false
                    // here.
                    CurrentRowIndex = i;  //最后打印的行数
                    PageNumber += 1;
                    DrawFooter(e);
                    e.HasMorePages = true;
                    dr.Close();
                    return;
                }
            }
            // The loop ended without a break, so every row has been visited on this page.
            dr.Close();

            // IsEndPage is only ever set to true here. The closing block depends on all rows
            // having been counted as drawn.
            if (PrintRowCount >= TotalRowCount)
            {
                // Once set, IsEndPage stays true for the rest of this job.
                IsEndPage = true;
            }
           
            //判断是否是最后一页
            if (IsEndPage)
            {
                //声明
                x = margin_left;
                // The statement is placed one row height plus 10 below the y of the last row
                // drawn.
                y = y + row_height + 10;
                e.Graphics.DrawString(
                    "声明：本司接受客户非原件资料一律不退还，本司自行保管或销毁。",
                    new System.Drawing.Font("黑体", 14, System.Drawing.FontStyle.Italic),
                    new SolidBrush(Color.Black), x, y);
                

                //客户签字
                x = margin_left;
                // The signature lines are anchored to the bottom margin, not to the last row, so
                // they always sit at the same height. The page-break test above keeps the last
                // row and the statement clear of them.
                y = margin_top + e.MarginBounds.Height - 130;
                // The customer signature is on the left, 130 units above the bottom margin.
                e.Graphics.DrawString(
                    "客户签字（签章）：",
                    new System.Drawing.Font("宋体", 12, System.Drawing.FontStyle.Regular),
                    new SolidBrush(Color.Black), x, y);

                //经办人签字
                x = margin_left + e.MarginBounds.Width / 2 + 30;
                // The handler signature starts 30 units right of the page centre and shows
                // label_jbanren's text.
                e.Graphics.DrawString(
                    "经办人：" + this.label_jbanren.Text,
                    new System.Drawing.Font("宋体", 12, System.Drawing.FontStyle.Regular),
                    new SolidBrush(Color.Black), x, y);

                //日期
                string riqi = System.DateTime.Now.Year.ToString() + "年" + System.DateTime.Now.Month.ToString() + "月" + 
                    System.DateTime.Now.Day.ToString() + "日";
                x = margin_left;
                // Both date lines sit 40 units below the signature lines, 90 units above the
                // bottom margin.
                y = margin_top + e.MarginBounds.Height - 90;
                e.Graphics.DrawString(
                    "            日期：" + riqi,
                    new System.Drawing.Font("宋体", 12, System.Drawing.FontStyle.Regular),
                    new SolidBrush(Color.Black), x, y);

                // The second date is placed under the handler signature, using the same x.
                x = margin_left + e.MarginBounds.Width / 2 + 30;
                e.Graphics.DrawString(
                    "  日期：" + riqi,
                    new System.Drawing.Font("宋体", 12, System.Drawing.FontStyle.Regular),
                    new SolidBrush(Color.Black), x, y);

                // Stops the job. If the closing block is skipped, HasMorePages keeps the default
                // false from PrintPageEventArgs, so the job ends anyway.
                e.HasMorePages = false;
            }
        }
        /// <summary>
        /// Centres " 第 n 页", using the current PageNumber, 31 units below the bottom margin. It is
        /// called only after PageNumber has been incremented for the page that is ending.
        /// </summary>
        private void DrawFooter(PrintPageEventArgs e)  //打印页脚
        {
            // Print the page number on the bottom of the page.
            string pagenum = " 第 " + PageNumber.ToString() + " 页"; 
            e.Graphics.DrawString(pagenum, new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular), Brushes.Black,
                e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(pagenum,
                new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular), e.MarginBounds.Width).Width) / 2,
                e.MarginBounds.Top + e.MarginBounds.Height + 31);
        }
        #endregion

        private void textBox2_csname_TextChanged(object sender, EventArgs e)
        {
 
        }

        private void textBox2_csname_DoubleClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the visit manager modally in "Find" mode. It is pre-filled to search by customer
        /// name with this form's current name, and it is given this form and its Name.
        /// </summary>
        private void button1_laifang_Click(object sender, EventArgs e)
        {
            frmLaiFangManage myfrmLaiFangManage = new frmLaiFangManage();
            myfrmLaiFangManage.OptionType = "Find";
            myfrmLaiFangManage.CurFormName = this.Name;
            myfrmLaiFangManage.ObjfrmCustomerCom = this;
            myfrmLaiFangManage.comboBox1_key.Text = "客户名称";
            myfrmLaiFangManage.textBox1_keyvalue.Text = textBox2_csname.Text;

            myfrmLaiFangManage.ShowDialog();
        }

        /// <summary>
        /// Removes the selected visit row from the grid only; this handler makes no database call.
        /// The grid's last row is treated as holding no record, so a grid with one row or a
        /// selection on the last row is reported as empty.
        /// </summary>
        private void button2_dellaifang_Click(object sender, EventArgs e)  //删除客户来访记录
        {
            try
            {
                if (dataGridView1_laifang.RowCount <= 1)
                {
                    MessageBox.Show("没有数据可以删除！");
                }
                else
                {
                    // Selecting the last row counts as having nothing to delete, even when earlier
                    // rows exist.
                    if (dataGridView1_laifang.CurrentRow.Index == dataGridView1_laifang.RowCount - 1)
                    {
                        MessageBox.Show("没有数据可以删除！");
                    }
                    else
                    {
                        // The index is read before RemoveAt, because removing the row changes
                        // CurrentRow.
                        int Ri = dataGridView1_laifang.CurrentRow.Index;
                        dataGridView1_laifang.Rows.RemoveAt(Ri);
                        dataGridView1_laifang.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only when Debug() returns true; otherwise they are dropped
                // silently.
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }        
            }
        }

        /// <summary>
        /// Opens the visit record in cell 0 in "Edit" mode. New, review, save, submit and the kind,
        /// nature, manager and business-kind boxes are all disabled, so only printing is left. A
        /// null cell or no current row throws, and the empty catch swallows it.
        /// </summary>
        private void dataGridView1_laifang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string pkid = dataGridView1_laifang.CurrentRow.Cells[0].Value.ToString();
                // An empty ID shows a prompt and falls through. The second test then skips opening
                // the form.
                if (pkid == "")
                {
                    MessageBox.Show("请选择需要的行！");
                }
                if (pkid != "")
                {
                    frmLaiFang myfrmLaiFang = new frmLaiFang();
                    myfrmLaiFang.InfoId = pkid;
                    myfrmLaiFang.OptionType = "Edit";
                    myfrmLaiFang.toolStripButton1_new.Enabled = false;
                    myfrmLaiFang.toolStripButton1_shenhe.Enabled = false;
                    myfrmLaiFang.toolStripButton2_save.Enabled = false;
                    myfrmLaiFang.toolStripButton2_submit.Enabled = false;
                    myfrmLaiFang.toolStripDropDownButton1_print.Enabled = true;
                    myfrmLaiFang.comboBox4_cskind.Enabled = false;
                    myfrmLaiFang.comboBox5_csxingzhi.Enabled = false;
                    myfrmLaiFang.comboBox6_csmanager.Enabled = false;
                    myfrmLaiFang.comboBox7_bkind.Enabled = false;

                    myfrmLaiFang.ShowDialog();
                }
            }
            catch
            { 
            }

        }

        /// <summary>
        /// Cell 0 holds the business kind and cell 1 the contract ID. The kind is matched against
        /// Borrow() and Lend() to choose the view form. Any other kind opens nothing.
        /// </summary>
        private void dataGridView1_yewulist_CellDoubleClick(object sender, DataGridViewCellEventArgs e)  //双击事件
        {
            try
            {
                string pkid = dataGridView1_yewulist.CurrentRow.Cells[0].Value.ToString();
                string pkid1 = dataGridView1_yewulist.CurrentRow.Cells[1].Value.ToString();
                // A row without a contract ID stops here, before any form is built.
                if (pkid1 == "")
                {
                    MessageBox.Show("请选择需要修改的行！");
                    return;
                }
                if (pkid == CommFunctions.CommDefine.Borrow())
                {
                    jiedaiSystem.BorrowBusiness.frmJieKuanKHInfo myfrmJieKuanKHInfo = new jiedaiSystem.BorrowBusiness.frmJieKuanKHInfo();
                    myfrmJieKuanKHInfo.BorrowhtId = pkid1;
                    myfrmJieKuanKHInfo.OptionType = "View";
                    // The window title is the business kind followed by "登记信息".
                    myfrmJieKuanKHInfo.Text = pkid + "登记信息";

                    myfrmJieKuanKHInfo.ShowDialog();
                }
                else if (pkid == CommFunctions.CommDefine.Lend())
                {
                    jiedaiSystem.LendBusiness.frmLenddjInfo myfrmLenddjInfo = new jiedaiSystem.LendBusiness.frmLenddjInfo();
                    myfrmLenddjInfo.LendhtId = pkid1;
                    myfrmLenddjInfo.OptionType = "View";
                    myfrmLenddjInfo.Text = pkid + "登记信息";

                    myfrmLenddjInfo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // As in the delete handler, exceptions are shown only in debug mode.
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }        
            }
        }

        /// <summary>
        /// Runs the lookup on every text change, but only while adding a customer. Its result is
        /// stored in CSIsExist for the double-click handler.
        /// </summary>
        private void textBox6_zhizhaoid_TextChanged(object sender, EventArgs e)
        {
            if (textBox6_zhizhaoid.Text.Trim() != "" && strOptionType == "Add")
            {
                if (IdOptions.CustomerComCardIdIsExist(textBox6_zhizhaoid.Text.Trim()))  //营业执照号是否存在
                {
                    // Marks the box with a message and returns focus to it. That way the user can
                    // double-click to open the existing record.
                    CSIsExist = true;
                    errorProvider1.Clear();
                    errorProvider1.SetError(textBox6_zhizhaoid, "该企业客户已经存在，双击鼠标或按回车键打开该客户档案信息!");
                    textBox6_zhizhaoid.Focus();
                }
                else
                {
                    CSIsExist = false;
                }
            }
        }

        /// <summary>
        /// Turns an Add session into an Edit of the existing customer with this licence number.
        /// Both strOptionType and OptionType are switched first, so later text changes no longer
        /// run the existence check.
        /// </summary>
        private void textBox6_zhizhaoid_DoubleClick(object sender, EventArgs e)
        {
            if (textBox6_zhizhaoid.Text.Trim() != "" && strOptionType == "Add" && CSIsExist)
            {
                string csid = IdOptions.GetCustomerComID(textBox6_zhizhaoid.Text.Trim());
                InfoId = csid;
                strInfoId = csid;
                OptionType = "Edit";
                strOptionType = "Edit";
                // Controls are set up for editing before GetCustomerInfo fills them, so the loaded
                // values are not overwritten.
                InitControls_Edit();     //初始化控件

                GetCustomerInfo(strInfoId);     //获取客户信息
                // The title shows the customer nature loaded by GetCustomerInfo and the name now
                // in the name box.
                this.Text = "客户档案[" + csxingzhi + "] - " + textBox2_csname.Text;
                toolStripButton3_print.Enabled = true;
                errorProvider1.Clear();
            }
        }

        private void 客户调查ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new customer must be saved first, because the survey list is bound to this
            // customer's ID.
            if (strOptionType == "Add" && !newissave)
            {
                MessageBox.Show("请先保存客户信息!");
                return;
            }
            frmCustomerDiaochalist myfrmCustomerDiaochalist = new frmCustomerDiaochalist();
            // The child form opens at the same size and position as this form.
            myfrmCustomerDiaochalist.Width = this.Width;
            myfrmCustomerDiaochalist.Height = this.Height;
            myfrmCustomerDiaochalist.Location = this.Location;
            myfrmCustomerDiaochalist.textBox1_csid.Text = this.textBox1_csid.Text;
            myfrmCustomerDiaochalist.textBox2_csname.Text = this.textBox2_csname.Text;
            myfrmCustomerDiaochalist.textBox3_djid.Text = "";
            // The selection buttons are hidden and the current/all switches disabled, so the list
            // stays fixed to this customer.
            myfrmCustomerDiaochalist.button1.Visible = false;
            myfrmCustomerDiaochalist.button1_csid.Visible = false;
            myfrmCustomerDiaochalist.button2_djid.Visible = false;
            myfrmCustomerDiaochalist.radioButton1_cur.Enabled = false;
            myfrmCustomerDiaochalist.radioButton2_all.Enabled = false;

            myfrmCustomerDiaochalist.ShowDialog();
        }

        /// <summary>
        /// Opens the same list form as 信誉评定. Only Kind differs, here "信用评定".
        /// </summary>
        private void 信用评定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (strOptionType == "Add" && !newissave)
            {
                MessageBox.Show("请先保存客户信息!");
                return;
            }
            frmCustomerXinYlist myfrmCustomerXinYlist = new frmCustomerXinYlist();
            myfrmCustomerXinYlist.Width = this.Width;
            myfrmCustomerXinYlist.Height = this.Height;
            myfrmCustomerXinYlist.Location = this.Location;
            myfrmCustomerXinYlist.Kind = "信用评定";
            myfrmCustomerXinYlist.textBox1_csid.Text = this.textBox1_csid.Text;
            myfrmCustomerXinYlist.textBox2_csname.Text = this.textBox2_csname.Text;
            myfrmCustomerXinYlist.textBox3_djid.Text = "";
            myfrmCustomerXinYlist.button1.Visible = false;
            myfrmCustomerXinYlist.button1_csid.Visible = false;
            myfrmCustomerXinYlist.button2_djid.Visible = false;
            myfrmCustomerXinYlist.radioButton1_cur.Enabled = false;
            myfrmCustomerXinYlist.radioButton2_all.Enabled = false;

            myfrmCustomerXinYlist.ShowDialog();
        }

        /// <summary>
        /// Same as the credit handler except Kind, here "信誉评定".
        /// </summary>
        private void 信誉评定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (strOptionType == "Add" && !newissave)
            {
                MessageBox.Show("请先保存客户信息!");
                return;
            }
            frmCustomerXinYlist myfrmCustomerXinYlist = new frmCustomerXinYlist();
            myfrmCustomerXinYlist.Width = this.Width;
            myfrmCustomerXinYlist.Height = this.Height;
            myfrmCustomerXinYlist.Location = this.Location;
            myfrmCustomerXinYlist.Kind = "信誉评定";
            myfrmCustomerXinYlist.textBox1_csid.Text = this.textBox1_csid.Text;
            myfrmCustomerXinYlist.textBox2_csname.Text = this.textBox2_csname.Text;
            myfrmCustomerXinYlist.textBox3_djid.Text = "";
            myfrmCustomerXinYlist.button1.Visible = false;
            myfrmCustomerXinYlist.button1_csid.Visible = false;
            myfrmCustomerXinYlist.button2_djid.Visible = false;
            myfrmCustomerXinYlist.radioButton1_cur.Enabled = false;
            myfrmCustomerXinYlist.radioButton2_all.Enabled = false;

            myfrmCustomerXinYlist.ShowDialog();
        }

        #region 从本地或远程服务器载入图片
        /// <summary>
        /// Delegate type for a method that takes a local image viewer form and an image path and
        /// returns nothing.
        /// </summary>
        private delegate void SetFormCallback(ScaneTool.frmImageView_Local myfrmImageView_Local, string imagepath);
        #endregion
    }
}
