/*
 * Two PrintPage handlers of the loan registration form draw fixed-layout forms with GDI+ on a
 * 24-column grid whose column width comes from the page width. They fill cells from the form's
 * text boxes, its guarantor grid, helper methods and database queries keyed by lendhtid.
 * printDocument5_PrintPage prints a stop record with loan, guarantor and repayment rows. It can
 * span several pages, keeps its place in the repayment list in printDocument5_row between calls,
 * and draws the closing handler, time and signature block only on its last page.
 * printDocument4_PrintPage prints a one-page table of the same loan details plus the payment
 * method, and both end with a line of four sign-off names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using DataUsing;
using CommFunctions;
using DataAccess;

using System.Drawing.Printing;
using jiedaiSystem.userctrl;

namespace jiedaiSystem.LendBusiness
{
    public partial class frmLenddjInfo : Form
    {
        /// <summary>
        /// Index of the first repayment record still to print. printDocument5_PrintPage skips that
        /// many records and sets it when a page fills. After the page that carries the closing
        /// block it goes back to 0, so the next print job starts from the first record.
        /// </summary>
        private int printDocument5_row = 0;

        /// <summary>
        /// Called once per page. Every page redraws the title, the loan-detail rows and the
        /// guarantor rows, then continues the repayment list from printDocument5_row. The
        /// termination and signature rows appear only on the page where HasMorePages stays false.
        /// </summary>
        private void printDocument5_PrintPage(object sender, PrintPageEventArgs e)
        {
            // These stay empty when the stop query returns no rows, so the serial number, handler
            // and time print blank.
            string stopid = "";
            string stopmen = "";
            string stoptime = "";
            dr = DbManageSql.bsstop_select_bydjid(lendhtid);
            // The query is read to the end, so if several rows come back the last row's values are
            // the ones printed.
            while (dr.Read())
            {
                stopid = dr["bsstopid"].ToString();
                stopmen = dr["stopmen"].ToString();
                stoptime = dr["stoptime"].ToString();
            }
            // Closed here because the repayment query further down opens a new reader in the same
            // field.
            dr.Close();
            // The left edge is 50 units in from the page edge, and the right margin mirrors it
            // through marginLeft * 2 below.
            int marginLeft = e.PageBounds.Left+50;
            int y = e.MarginBounds.Top;
            int pageWidth = e.PageBounds.Width;
            int pageHeight = e.PageBounds.Height;

            int left = marginLeft;
            // The usable width is split into 24 equal columns by integer division. For example, a
            // page width of 827 with marginLeft 50 gives (827 - 100) / 24 = 30, so 720 units are
            // used and 7 are left over on the right. Every cell position below is a multiple of
            // this width.
            int cellWidth = (pageWidth - marginLeft * 2) / 24;
            int cellHeight = 30;
            int y1 = y ;
            // When a unit name is set, it is drawn centred 30 units above the top margin. The
            // title then lands 15 units lower than it would otherwise (−30, then +45).
            if (frmMain.UserDanwei.Trim() != "")
            {
                y1 -= 30;
                e.Graphics.DrawString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), Brushes.Black, e.PageBounds.Left + (pageWidth - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), pageWidth).Width) / 2f, y1);
                y1 += 45;
            }
            // The title is centred by taking its measured width from the page width and halving
            // the rest.
            e.Graphics.DrawString(CommDefine.PTLDJStop(), new Font("宋体", 16.0f, FontStyle.Bold), Brushes.Black, (pageWidth - e.Graphics.MeasureString(CommDefine.PTLDJStop(), new Font("宋体", 16.0f, FontStyle.Bold), pageWidth).Width) / 2, y1);
            y1 += 50;
            string str="单据流水号："+stopid;
            // Right-aligned: x is the page width minus the text width, the right margin and 4
            // units of padding.
            e.Graphics.DrawString(str, new Font("宋体", 10.0f, FontStyle.Regular), Brushes.Black, pageWidth - e.Graphics.MeasureString(str, new Font("宋体", 10.0f, FontStyle.Regular), pageWidth).Width - marginLeft - 4, y1);
            y1 += 20;
            // The issue time is the moment of printing, so each page of a multi-page job can show
            // a slightly different minute.
            string str1 = "出据时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            e.Graphics.DrawString(str1, new Font("宋体", 10.0f, FontStyle.Regular), Brushes.Black,marginLeft , y1);
            string str2 = "登记流水号：" + lendhtid;
            e.Graphics.DrawString(str2, new Font("宋体", 10.0f, FontStyle.Regular), Brushes.Black, pageWidth - e.Graphics.MeasureString(str2, new Font("宋体", 10.0f, FontStyle.Regular), pageWidth).Width - marginLeft - 4, y1);
            y1 += 20;
            int x1 = left;
            int y2 = y1 ;
            // fff sets the data font size and is reused when measuring the amount text, so the fit
            // test uses the same size as the drawing.
            float fff = 10.0f;
            Font fn1= new Font("宋体", fff, FontStyle.Regular);//数据字体
            //字符出界不显示处理
            StringFormat drawFormat = new StringFormat();
            // Text is centred both ways inside each cell rectangle, and almost every cell
            // DrawString below passes this format.
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            drawFormat.Trimming = StringTrimming.EllipsisCharacter; //缩略
            // Party block, two rows tall. The borrower label spans column 0 over both rows, the
            // name and account labels take columns 1–2, and their values take columns 3–7. The
            // lender block repeats this at columns 8, 9–10 and 11–15. The contract and receipt
            // numbers sit at columns 16–18 with values at 19–23, for 24 columns in all.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2, cellWidth, cellHeight*2));
            e.Graphics.DrawString("借款人", fn1, new SolidBrush(Color.Black), new RectangleF(x1, y2, cellWidth , cellHeight * 2), drawFormat);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth , y2, cellWidth * 2, cellHeight));
            e.Graphics.DrawString("户名", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth, y2, cellWidth * 2, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2, cellWidth * 5, cellHeight));
            e.Graphics.DrawString(textBox3_customername.Text, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2, cellWidth * 5, cellHeight), drawFormat);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth, y2+cellHeight, cellWidth * 2, cellHeight));
            e.Graphics.DrawString("账号", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth, y2 + cellHeight, cellWidth * 2, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight, cellWidth * 5, cellHeight));
            e.Graphics.DrawString(textBox1_bankzhhjk.Text, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight, cellWidth * 5, cellHeight), drawFormat);


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 8, y2, cellWidth , cellHeight * 2));
            e.Graphics.DrawString("出借人", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 8, y2, cellWidth, cellHeight * 2), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 9, y2, cellWidth * 2, cellHeight));
            e.Graphics.DrawString("户名", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 9, y2, cellWidth * 2, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2, cellWidth * 5, cellHeight));
            e.Graphics.DrawString(textBox11.Text, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2, cellWidth * 5, cellHeight), drawFormat);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 9, y2 + cellHeight, cellWidth * 2, cellHeight));
            e.Graphics.DrawString("账号", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 9, y2 + cellHeight, cellWidth * 2, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2 + cellHeight, cellWidth * 5, cellHeight));
            e.Graphics.DrawString(textBox1_bankzhhchj.Text, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2 + cellHeight, cellWidth * 5, cellHeight), drawFormat);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 16, y2, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("合同号", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 16, y2, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 19, y2, cellWidth * 5, cellHeight));
            e.Graphics.DrawString(gethtid(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 19, y2, cellWidth * 5, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 16, y2 + cellHeight, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("借据号", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 16, y2 + cellHeight, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 19, y2 + cellHeight, cellWidth * 5, cellHeight));
            e.Graphics.DrawString(jiejueid, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 19, y2 + cellHeight, cellWidth * 5, cellHeight), drawFormat);


            // Rows 2 to 4 below y2 each use a 3-column label, an 8-column value, a 3-column label
            // and a 10-column value, which again totals 24 columns.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2 + cellHeight*2, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("借款起止日期", new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y2 + cellHeight * 2, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight*2, cellWidth * 8, cellHeight));
            // Convert.ToDateTime throws FormatException on text that is not a date, which ends
            // this page's drawing. The dates are reprinted in the short date format of the current
            // culture.
            e.Graphics.DrawString(Convert.ToDateTime(textBox1_startdate.Text).ToShortDateString() + " —— " + Convert.ToDateTime(textBox1_enddate.Text).ToShortDateString(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight * 2, cellWidth * 8, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2 + cellHeight * 2, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("借款金额", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2 + cellHeight * 2, cellWidth * 3, cellHeight), drawFormat);
            // The entered amount is multiplied by 10,000 before formatting, so an input of 2.5 is
            // printed as 25000.
            double borrrow = Convert.ToDouble(myNumberTextBox1_borrowsum.InputText)*10000;
            //计算金额、、、、、
            ConvertNumber money = new ConvertNumber();
            string str_Money = money.ConvertSum(borrrow.ToString());
            string strMoneyNumber="(大写:人民币"+str_Money+")";
            // x2 is the width of the numeric amount followed by the bracketed uppercase text. It
            // decides whether both fit on one line in the 10-column value cell.
            float x2 = e.Graphics.MeasureString(ConvertNumber.ConvertToMoney(borrrow) + strMoneyNumber, new Font("宋体", fff, FontStyle.Regular), pageWidth).Width;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y2 + cellHeight * 2, cellWidth * 10, cellHeight));
            // Example: with cellWidth 30 the cell is 300 units wide. A measured width of 280
            // prints on one line. A width of 320 splits into two half-height lines in 9pt, with
            // the numeric amount on top and the bracketed text below.
            if (x2 <= cellWidth * 10)
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(borrrow) + strMoneyNumber, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 2, cellWidth * 10, cellHeight), drawFormat);
            else
            {
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(borrrow), new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 2+1, cellWidth * 10, cellHeight/2), drawFormat);
                e.Graphics.DrawString(strMoneyNumber, new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 2 + cellHeight/2, cellWidth * 10, cellHeight / 2), drawFormat);
            
            }


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2 + cellHeight * 3, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("计息起讫日期", new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y2 + cellHeight * 3, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight * 3, cellWidth * 8, cellHeight));
            e.Graphics.DrawString(Convert.ToDateTime(textBox4_jixistartdate.Text).ToShortDateString() + " —— " + Convert.ToDateTime(textBox5_jixienddate.Text).ToShortDateString(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight * 3, cellWidth * 8, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2 + cellHeight * 3, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("借款用途", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2 + cellHeight * 3, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y2 + cellHeight * 3, cellWidth * 10, cellHeight));
            e.Graphics.DrawString(textBox6_jkytu.Text, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 3, cellWidth * 10, cellHeight), drawFormat);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2 + cellHeight * 4, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("还款方式", new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y2 + cellHeight * 4, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight * 4, cellWidth * 8, cellHeight));
            e.Graphics.DrawString(textBox17_backway.Text, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight * 4, cellWidth * 8, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2 + cellHeight * 4, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("借款利率", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2 + cellHeight * 4, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y2 + cellHeight * 4, cellWidth * 10, cellHeight));
            // The rate value is followed by the per-mille sign and, in brackets, the rate kind.
            e.Graphics.DrawString(textBox24_rate.Text+" ‰ （"+textBox2_ratekind.Text+"）", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 4, cellWidth * 10, cellHeight), drawFormat);

            // a ends as the index of the last printed guarantor row and pushes every later row
            // down by a * cellHeight. h does the same for the repayment rows drawn on this page.
            int a = 0;
            int h = 0;
            // The grid's last row is never printed, so the grid is used only when it has at least
            // two rows. Otherwise one guarantor row is filled from getdanbaoren and getdbzeren,
            // and a stays 0.
            if (dataGridView1_danbao.Rows.Count > 1)
            {
            	// Example: 3 grid rows print rows 0 and 1 at 5 and 6 rows below y2. That leaves a
            	// = 1, so the term row moves from row 6 to row 7.
            	for (int i = 0; i < dataGridView1_danbao.Rows.Count-1; i++)
            	{
            		// Cell 1 supplies the name and cell 3 the liability text printed beside it.
            		string a1=dataGridView1_danbao.Rows[i].Cells[1].Value.ToString();
            		string b1=dataGridView1_danbao.Rows[i].Cells[3].Value.ToString();
            		a=i;
            		
            		e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2 + cellHeight * 5+cellHeight*a, cellWidth * 3, cellHeight));
		            e.Graphics.DrawString("担保人", fn1, new SolidBrush(Color.Black), new RectangleF(x1, y2 + cellHeight * 5+cellHeight*a, cellWidth * 3, cellHeight), drawFormat);
		            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight * 5+cellHeight*a, cellWidth * 8, cellHeight));
		            e.Graphics.DrawString(a1, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight * 5+cellHeight*a, cellWidth * 8, cellHeight), drawFormat);
		            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2 + cellHeight * 5+cellHeight*a, cellWidth * 3, cellHeight));
		            e.Graphics.DrawString("担保责任", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2 + cellHeight * 5+cellHeight*a, cellWidth * 3, cellHeight), drawFormat);
		            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y2 + cellHeight * 5+cellHeight*a, cellWidth * 10, cellHeight));
		            e.Graphics.DrawString(b1, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 5+cellHeight*a, cellWidth * 10, cellHeight), drawFormat);
            	}
            }
            else
            {
            	 e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2 + cellHeight * 5, cellWidth * 3, cellHeight));
		            e.Graphics.DrawString("担保人", fn1, new SolidBrush(Color.Black), new RectangleF(x1, y2 + cellHeight * 5, cellWidth * 3, cellHeight), drawFormat);
		            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight * 5, cellWidth * 8, cellHeight));
		            e.Graphics.DrawString(getdanbaoren(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight * 5, cellWidth * 8, cellHeight), drawFormat);
		            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y2 + cellHeight * 5, cellWidth * 3, cellHeight));
		            e.Graphics.DrawString("担保责任", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y2 + cellHeight * 5, cellWidth * 3, cellHeight), drawFormat);
		            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y2 + cellHeight * 5, cellWidth * 10, cellHeight));
		            e.Graphics.DrawString(getdbzeren(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y2 + cellHeight * 5, cellWidth * 10, cellHeight), drawFormat);
            }
            
            // The guarantee term value spans all 21 columns to the right of its 3-column label.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y2 + cellHeight * 6+cellHeight*a, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("担保责任期限", new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y2 + cellHeight * 6+cellHeight*a, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y2 + cellHeight * 6+cellHeight*a, cellWidth * 21, cellHeight));
            e.Graphics.DrawString(getdbqianxian(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y2 + cellHeight * 6+cellHeight*a, cellWidth * 21, cellHeight), drawFormat);
            // y3 is the repayment header row, two rows below the last guarantor row.
            int y3 = y2 + cellHeight * 7+cellHeight*a;
            
            
            // The header starts at column 3, leaving columns 0–2 for the tall label cell drawn
            // after the loop.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y3, cellWidth * 2, cellHeight));
            e.Graphics.DrawString("期号", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y3, cellWidth * 2, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 5, y3, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("还款日期", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 5, y3, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 8, y3, cellWidth * 4, cellHeight));
            e.Graphics.DrawString("归还本金", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 8, y3, cellWidth * 4, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 12, y3, cellWidth * 4, cellHeight));
            e.Graphics.DrawString("归还利息", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 12, y3, cellWidth * 4, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 16, y3, cellWidth * 4, cellHeight));
            e.Graphics.DrawString("违约金额", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 16, y3, cellWidth * 4, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 20, y3, cellWidth * 4, cellHeight));
            e.Graphics.DrawString("合计", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 20, y3, cellWidth * 4, cellHeight), drawFormat);

            // Each repayment record on this page adds one row. h accumulates the extra height so
            // the label cell and all later sections can be shifted by it. With no records h stays
            // 0 and only the header row is drawn.
            dr = DbManageSql.borrowback_select_dr(lendhtid);//还款记录
            // irec counts every record read, including those skipped as already printed. idrawn
            // counts only the records drawn on this page.
            int irec = 0;
            int idrawn = 0;
            while (dr.Read())
            {
                // Skips records that earlier pages already printed.
                if (irec++ < printDocument5_row) continue;
                // The loop stops before drawing when the next row would end past the bottom
                // margin; it ends at y3 + 2 rows because it is drawn one row below y3. The idrawn
                // > 0 test forces at least one record onto each page, so every page makes progress
                // even with a very small margin.
                if (idrawn > 0 && y3 + cellHeight * 2 > e.MarginBounds.Bottom)
                {
                    // irec was already incremented for this undrawn record, so irec - 1 is its
                    // index, and the next page starts with it.
                    printDocument5_row = irec - 1;
                    e.HasMorePages = true;
                    break;
                }
                idrawn++;
                h += cellHeight;
                // y3 moves before the drawing, so the first record lands one row below the header.
                y3 += cellHeight;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y3, cellWidth * 2, cellHeight));
                e.Graphics.DrawString(dr["qihao"].ToString(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y3, cellWidth * 2, cellHeight), drawFormat);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 5, y3, cellWidth * 3, cellHeight));
                e.Graphics.DrawString(Convert.ToDateTime(dr["guihaidate"]).ToShortDateString(), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 5, y3, cellWidth * 3, cellHeight), drawFormat);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 8, y3, cellWidth * 4, cellHeight));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["guihaibenjin"].ToString()), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 8, y3, cellWidth * 4, cellHeight), drawFormat);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 12, y3, cellWidth * 4, cellHeight));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["borrowlixi"].ToString()), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 12, y3, cellWidth * 4, cellHeight), drawFormat);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 16, y3, cellWidth * 4, cellHeight));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["yuqilixi"].ToString()), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 16, y3, cellWidth * 4, cellHeight), drawFormat);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 20, y3, cellWidth * 4, cellHeight));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["hejibenxi"].ToString()), fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 20, y3, cellWidth * 4, cellHeight), drawFormat);
            }
            // Closed both when the records run out and when the loop breaks for a full page.
            dr.Close();
            // This handles the case where all records fit but the closing block would not. The
            // page ends here; the next page skips every record, draws none, and so carries only
            // the closing block. That block needs 8 rows plus 10 units plus one text line below
            // y3, e.g. 700 + 240 + 10 + font height with y3 at 700. Because idrawn is 0 on that
            // page, this test cannot defer again.
            if (!e.HasMorePages && idrawn > 0 && y3 + cellHeight * 8 + 10 + fn1.Height > e.MarginBounds.Bottom)
            {
                // Here irec equals the total number of records, so the next page skips them all.
                printDocument5_row = irec;
                e.HasMorePages = true;
            }
            // y3 is reset to the repayment header row. The label is drawn after the loop because
            // its height, one row plus h, is only known once this page's records are read.
            y3 = y2 + cellHeight * 7+cellHeight*a;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 , y3, cellWidth * 3, cellHeight+ h));
            e.Graphics.DrawString("还款记录", new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y3, cellWidth * 3, cellHeight+h), drawFormat);

            // Continued pages stop here, so the closing block is drawn only once, on the last
            // page.
            if (e.HasMorePages) return;
            // Reset so a later print job starts with the first record.
            printDocument5_row = 0;

            // The termination row sits one row below the last repayment row: 8 rows below y2, plus
            // the guarantor and repayment offsets.
            y3 = y2 + cellHeight * 8 + cellHeight*a + h;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1, y3, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("终止经办人", new Font("宋体", 9.0f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x1, y3, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y3, cellWidth * 8, cellHeight));
            e.Graphics.DrawString(stopmen, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 3, y3, cellWidth * 8, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y3, cellWidth * 3, cellHeight));
            e.Graphics.DrawString("终止时间", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y3, cellWidth * 3, cellHeight), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y3, cellWidth * 10, cellHeight));
            e.Graphics.DrawString(stoptime, fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 14, y3, cellWidth * 10, cellHeight), drawFormat);


            // The signature area starts at row 9. The lender signs in rows 9–11 and the borrower
            // in rows 12–14, both in columns 0–10.
            y3 = y2 + cellHeight * 9 + cellHeight*a + h;

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 , y3, cellWidth * 3, cellHeight*3));
            e.Graphics.DrawString("出借人签字", fn1, new SolidBrush(Color.Black), new RectangleF(x1 , y3, cellWidth * 3, cellHeight * 3), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y3, cellWidth * 8, cellHeight * 3));
            y3 = y2 + cellHeight * 12+cellHeight*a + h;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 , y3, cellWidth * 3, cellHeight * 3));
            e.Graphics.DrawString("借款人签字", fn1, new SolidBrush(Color.Black), new RectangleF(x1 , y3, cellWidth * 3, cellHeight * 3), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 3, y3, cellWidth * 8, cellHeight * 3));
            // y3 goes back to row 9, so the guarantor cell (columns 11–23) starts level with the
            // lender's cell and spans all six signature rows.
            y3 = y2 + cellHeight * 9+cellHeight*a + h;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 11, y3, cellWidth * 3, cellHeight * 6));
            e.Graphics.DrawString("担保人签字", fn1, new SolidBrush(Color.Black), new RectangleF(x1 + cellWidth * 11, y3, cellWidth * 3, cellHeight * 6), drawFormat);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(x1 + cellWidth * 14, y3, cellWidth * 10, cellHeight * 6));

            // The width of a fixed sample string serves as the slot width for each of the four
            // sign-off labels, whatever their real lengths.
            int str3Width=(int)e.Graphics.MeasureString("事后监督：李明华", fn1).Width;//取得文字宽度
            // yWidth is the equal gap between the four slots, after one column of indent on each
            // side. For example, a usable width of 727, cellWidth 30 and a slot of 110 give (727 -
            // 60 - 440) / 4 = 56.
            int yWidth=(pageWidth-marginLeft*2-cellWidth*2-str3Width*4)/4;
            // The name line sits 10 units below the signature rows, which end at row 15.
            y3 = y2 + cellHeight * 15+cellHeight*a + h+10;
            e.Graphics.DrawString("事后监督：" + jiandu, fn1, new SolidBrush(Color.Black), left + cellWidth * 1, y3);
            // Slot k starts one column in, plus k slot widths and k gaps.
            e.Graphics.DrawString("客户经理：" + khjli, fn1, new SolidBrush(Color.Black), left + cellWidth * 1 + str3Width + yWidth, y3);
            e.Graphics.DrawString("复    核：" + fuhe, fn1, new SolidBrush(Color.Black), left + cellWidth * 1 + str3Width * 2 + yWidth * 2, y3);
            e.Graphics.DrawString("操 作 员：" + frmMain.TrueName, fn1, new SolidBrush(Color.Black), left + cellWidth * 1 + str3Width * 3 + yWidth * 3, y3);
        }

        /// <summary>
        /// Single-page form with no HasMorePages handling, so everything must fit on one page. The
        /// header uses the same layout as printDocument5_PrintPage. Eleven two-cell rows follow,
        /// taking 11 * 30 = 330 units, then the sign-off line.
        /// </summary>
        private void printDocument4_PrintPage(object sender, PrintPageEventArgs e)
        {
            int marginLeft = e.PageBounds.Left + 50;
            int pageWidth = e.PageBounds.Width;
            int cellWidth = (pageWidth - marginLeft * 2) / 24;
            int cellHeight = 30;
            int y1 = e.MarginBounds.Top;
            Font fn1 = new Font("宋体", 10.0f, FontStyle.Regular);
            if (frmMain.UserDanwei.Trim() != "")
            {
                y1 -= 30;
                e.Graphics.DrawString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), Brushes.Black, e.PageBounds.Left + (pageWidth - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18f, FontStyle.Regular), pageWidth).Width) / 2f, y1);
                y1 += 45;
            }
            e.Graphics.DrawString(CommDefine.PTJKKHFK(), new Font("宋体", 16.0f, FontStyle.Bold), Brushes.Black, (pageWidth - e.Graphics.MeasureString(CommDefine.PTJKKHFK(), new Font("宋体", 16.0f, FontStyle.Bold), pageWidth).Width) / 2, y1);
            y1 += 50;
            // The serial number here is FangKuanId rather than the stop record's id used by the
            // other handler.
            string str = "单据流水号：" + FangKuanId;
            e.Graphics.DrawString(str, fn1, Brushes.Black, pageWidth - e.Graphics.MeasureString(str, fn1, pageWidth).Width - marginLeft - 4, y1);
            y1 += 20;
            e.Graphics.DrawString("出据时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), fn1, Brushes.Black, marginLeft, y1);
            string str2 = "登记流水号：" + lendhtid;
            e.Graphics.DrawString(str2, fn1, Brushes.Black, pageWidth - e.Graphics.MeasureString(str2, fn1, pageWidth).Width - marginLeft - 4, y1);
            y1 += 20;
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            drawFormat.Trimming = StringTrimming.EllipsisCharacter;
            // Each row is a label cell of 3 columns and a value cell of 21 columns.
            string[,] rows = {
                { "借款人", textBox3_customername.Text + "  " + textBox1_bankzhhjk.Text },
                { "出借人", textBox11.Text + "  " + textBox1_bankzhhchj.Text },
                { "合同号", gethtid() },
                { "借据号", jiejueid },
                { "借款金额", ConvertNumber.ConvertToMoney(Convert.ToDouble(myNumberTextBox1_borrowsum.InputText) * 10000) },
                { "借款起止日期", textBox1_startdate.Text + " —— " + textBox1_enddate.Text },
                { "计息起讫日期", textBox4_jixistartdate.Text + " —— " + textBox5_jixienddate.Text },
                { "借款用途", textBox6_jkytu.Text },
                { "还款方式", textBox17_backway.Text },
                { "借款利率", textBox24_rate.Text + " ‰ （" + textBox2_ratekind.Text + "）" },
                { "付款方式", textBox2_paidway.Text } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(marginLeft, y1, cellWidth * 3, cellHeight));
                e.Graphics.DrawString(rows[i, 0], fn1, Brushes.Black, new RectangleF(marginLeft, y1, cellWidth * 3, cellHeight), drawFormat);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(marginLeft + cellWidth * 3, y1, cellWidth * 21, cellHeight));
                e.Graphics.DrawString(rows[i, 1], fn1, Brushes.Black, new RectangleF(marginLeft + cellWidth * 3, y1, cellWidth * 21, cellHeight), drawFormat);
                y1 += cellHeight;
            }
            // A 10-unit gap before the sign-off line, matching the other handler.
            y1 += 10;
            // Same slot-and-gap spacing as the other handler, computed with this page's font.
            int str3Width = (int)e.Graphics.MeasureString("事后监督：李明华", fn1).Width;
            int yWidth = (pageWidth - marginLeft * 2 - cellWidth * 2 - str3Width * 4) / 4;
            e.Graphics.DrawString("事后监督：" + jiandu, fn1, Brushes.Black, marginLeft + cellWidth, y1);
            e.Graphics.DrawString("客户经理：" + khjli, fn1, Brushes.Black, marginLeft + cellWidth + str3Width + yWidth, y1);
            e.Graphics.DrawString("复    核：" + fuhe, fn1, Brushes.Black, marginLeft + cellWidth + str3Width * 2 + yWidth * 2, y1);
            e.Graphics.DrawString("操 作 员：" + frmMain.TrueName, fn1, Brushes.Black, marginLeft + cellWidth + str3Width * 3 + yWidth * 3, y1);
        }

    }
}
