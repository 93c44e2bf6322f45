/*
 * Prints a loan-stop notice, one page per call, through the PrintPage handler of a print document.
 * Each call reads the stop record for borrowhtid from the database and takes the loan details from
 * the form's text boxes and the guarantor grid. It lays these out in a bordered table built on a
 * grid of 24 equal columns, and then lists the repayment records read from the database. The field
 * printDocument5_row carries the index of the next repayment record from one page to the next, so
 * the record rows can continue across pages. The upper table is drawn again on every page, while
 * the stop-handler row, the signature boxes and the staff line are drawn only on the last page.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using System.Management;
using System.Security.Principal;
using CommFunctions;
using jiedaiSystem.userctrl;
using System.Drawing.Printing;
using FileClient;
using WordOut = Microsoft.Office.Interop.Word;
using System.Drawing.Drawing2D;
using ScaneTool;

namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKHInfo : Form
    {
        /// <summary>
        /// Index of the first repayment record to draw on the next page, kept between PrintPage
        /// calls. It is reset to 0 once the last page is drawn, so the next print job starts again
        /// at the first record.
        /// </summary>
        private int printDocument5_row = 0;

        /// <summary>
        /// Draws, from top to bottom, the titles, the two reference lines, the loan table, the
        /// guarantor rows, the repayment rows and, on the last page, the footer. Each block's
        /// vertical position is derived from ypos2, high, ihang and po2, so a change to any of them
        /// moves every block below it.
        /// </summary>
        private void printDocument5_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // These stay empty when the query returns no row. The stop handler, stop time and
            // serial number then print as blanks.
            string bsstopid = "";
            string stopmen = "";
            string stoptime = "";
            dr = DbManageSql.bsstop_select_bydjid(borrowhtid);
            // Every returned row is read, and only the last one's values are kept.
            while (dr.Read())
            {
                bsstopid = dr["bsstopid"].ToString();
                stopmen = dr["stopmen"].ToString();
                stoptime = dr["stoptime"].ToString();
            }
            dr.Close();

            // The table runs from 50 units past the page's left edge to the same distance before
            // its right edge. For example, a page 827 wide with Left 0 gives x = 50 and width =
            // 727.
            int x = e.PageBounds.Left + 50;
            int y = e.MarginBounds.Top;
            int iPageWidth = e.PageBounds.Width;
            int iPageHeight = e.PageBounds.Height;

            // Column widths are computed as width / 24 in integer arithmetic. With width 727, one
            // column is 30 units, so the 24 columns span 720 and the table ends 7 units short of
            // its nominal right edge.
            int width = iPageWidth - x * 2;//声明一个宽度的变量请注意声明标题的时候
            int high = 30;//声明一个高的变量
            // Despite its name, xpos holds the vertical position of the header lines. It starts at
            // the top margin.
            int xpos = y;
            float iFontSize = 10f;

            // With a unit name, the name is drawn 30 above the top margin and centred, then xpos
            // moves down 45, a net 15 below the margin. Without a name, the title sits at the
            // margin itself.
            if (frmMain.UserDanwei.Trim() != "")
            {
                xpos = xpos - 30;
                e.Graphics.DrawString(frmMain.UserDanwei, new Font("黑体", 18, FontStyle.Regular), Brushes.Black,
                    (float)e.PageBounds.Left + (iPageWidth - e.Graphics.MeasureString(frmMain.UserDanwei, new Font("黑体", 18, FontStyle.Regular), iPageWidth).Width) / 2,
                    xpos);
                xpos = xpos + 45;
            }
            e.Graphics.DrawString(CommDefine.PTJKKHStop(), new Font("宋体", 16, System.Drawing.FontStyle.Bold), Brushes.Black,
                (iPageWidth - e.Graphics.MeasureString(CommDefine.PTJKKHStop(), new Font("宋体", 16, System.Drawing.FontStyle.Bold), iPageWidth).Width) / 2, xpos);
            xpos = xpos + 50;

            // The serial number is right-aligned so that its right edge sits 4 units inside the
            // table's right edge, which is iPageWidth - x.
            string sno = "单据流水号：" + bsstopid;
            e.Graphics.DrawString(sno, new Font("宋体", iFontSize, FontStyle.Regular), Brushes.Black, iPageWidth - e.Graphics.MeasureString(sno, new Font("宋体", iFontSize, FontStyle.Regular), iPageWidth).Width - x-4, xpos);
            xpos = xpos + 20;

            // This is the current print time, not the stop time read above.
            string stime = "出据时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            e.Graphics.DrawString(stime, new Font("宋体", iFontSize, FontStyle.Regular), Brushes.Black, x, xpos);
            // Drawn on the same line as the print time and right-aligned in the same way as the
            // serial number.
            string sht = "登记流水号："+borrowhtid;
            e.Graphics.DrawString(sht, new Font("宋体", iFontSize, FontStyle.Regular), Brushes.Black, iPageWidth - e.Graphics.MeasureString(sht, new Font("宋体", iFontSize, FontStyle.Regular), iPageWidth).Width - x - 4, xpos);

            int xpos2 = x;
            // The table starts 20 below the line holding the print time and the registration
            // number.
            int ypos2 = xpos + 20;
            int iheight = 10;
            Font fdisplay = new Font("宋体", iFontSize, FontStyle.Regular);
            // Every cell centres its text both ways. Text too wide for its cell is cut with an
            // ellipsis rather than overflowing into the next cell.
            StringFormat stringformat1 = new StringFormat();
            stringformat1.Alignment = StringAlignment.Center;
            stringformat1.LineAlignment = StringAlignment.Center;
            stringformat1.Trimming = StringTrimming.EllipsisCharacter;

            //借款人

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2, width / 24 * 1, high * 2));
            // The borrower block takes columns 0 to 8. Its one-column label spans both rows, and
            // the name and account rows each hold a 2-column caption and a 5-column value.
            e.Graphics.DrawString("借款人", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2, width / 24 * 1, high * 2), stringformat1);
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 1, ypos2, width / 24 * 2, high));
            e.Graphics.DrawString("户名", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 1, ypos2, width / 24 * 2, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2, width / 24 * 5, high));
            e.Graphics.DrawString(textBox3_customername.Text, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2, width / 24 * 5, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 1, ypos2 + high * 1, width / 24 * 2, high * 1));
            e.Graphics.DrawString("账号", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 1, ypos2 + high * 1, width / 24 * 2, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 1, width / 24 * 5, high * 1));
            e.Graphics.DrawString(textBox1_bankzhh.Text, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 1, width / 24 * 5, high * 1), stringformat1);

            //出借人
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 8, ypos2, width / 24 * 1, high * 2));
            // The lender block takes columns 8 to 16 with the same shape as the borrower block.
            e.Graphics.DrawString("出借人", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 8, ypos2, width / 24 * 1, high * 2), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 9, ypos2 + 0, width / 24 * 2, high * 1));
            e.Graphics.DrawString("户名", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 9, ypos2 + 0, width / 24 * 2, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + 0, width / 24 * 5, high * 1));
            e.Graphics.DrawString(textBox12.Text, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + 0, width / 24 * 5, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 9, ypos2 + high * 1, width / 24 * 2, high * 1));
            e.Graphics.DrawString("账号", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 9, ypos2 + high * 1, width / 24 * 2, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + high * 1, width / 24 * 5, high * 1));
            e.Graphics.DrawString(textBox1_bankzhhchj.Text, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + high * 1, width / 24 * 5, high * 1), stringformat1);


            // The contract and receipt numbers fill the last eight columns, 16 to 24, as a
            // 3-column caption and a 5-column value in each row.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 16, ypos2, width / 24 * 3, high * 1));
            e.Graphics.DrawString("合同号", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 16, ypos2, width / 24 * 3, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 19, ypos2 + 0, width / 24 * 5, high * 1));
            string s1 = gethtid();
            e.Graphics.DrawString(s1, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 19, ypos2 + 0, width / 24 * 5, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 16, ypos2 + high * 1, width / 24 * 3, high * 1));
            e.Graphics.DrawString("借据号", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 16, ypos2 + high * 1, width / 24 * 3, high * 1), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 19, ypos2 + high * 1, width / 24 * 5, high * 1));
            e.Graphics.DrawString(jiejueid, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 19, ypos2 + high * 1, width / 24 * 5, high * 1), stringformat1);


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2 + high * 2, width / 24 * 3, high * 1));
            // This caption uses size 9 rather than iFontSize, so that its longer text fits a
            // 3-column cell.
            e.Graphics.DrawString("借款起止日期", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2 + high * 2, width / 24 * 3, high * 1), stringformat1);


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 2, width / 24 * 8, high * 1));
            // Both date boxes must hold text that Convert.ToDateTime can parse. Otherwise it
            // throws, and printing stops at this page.
            s1 = Convert.ToDateTime(textBox1_startdate.Text).ToShortDateString() + " —— " + Convert.ToDateTime(textBox1_enddate.Text).ToShortDateString();
            e.Graphics.DrawString(s1, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 2, width / 24 * 8, high * 1), stringformat1);


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + high * 2, width / 24 * 3, high * 1));
            e.Graphics.DrawString("借款金额", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + high * 2, width / 24 * 3, high * 1), stringformat1);


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, ypos2 + high * 2, width / 24 * 10, high * 1));
            // The figure typed in the box is multiplied by 10000 before it is formatted. An entry
            // of 5 prints as the amount 50000.
            double dmoney = Convert.ToDouble(myNumberTextBox1_borrowsum.InputText) * 10000;
            ConvertNumber convertnumber = new ConvertNumber();
            string sChinese1 = convertnumber.ConvertSum(dmoney.ToString()); //把数字转换成了中文
            string sCDX = "(大写:人民币" + sChinese1 + ")";
            // Measures the figure and the amount in words together at the table font, to test
            // whether they fit on one line of the 10-column cell.
            float mLen = e.Graphics.MeasureString(ConvertNumber.ConvertToMoney(dmoney) + sCDX, new Font("宋体", iFontSize, FontStyle.Regular), iPageWidth).Width;

            // When they fit, both go on one centred line. Otherwise the figure and the words are
            // split into two half-height lines at size 9.
            if (mLen <= width / 24 * 10)
            {
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dmoney) + (sCDX), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 2, width / 24 * 10, high * 1), stringformat1);
            }
            else
            {
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dmoney), new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 2 + 1, width / 24 * 10, high / 2), stringformat1);
                e.Graphics.DrawString(sCDX, new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 2 + high / 2, width / 24 * 10, high / 2), stringformat1);
            }




            //计息起讫日期
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2 + high * 3, width / 24 * 3, high));
            e.Graphics.DrawString("计息起讫日期", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2 + high * 3, width / 24 * 3, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 3, width / 24 * 8, high));
            // Same parse rule as the loan dates: both boxes must hold parsable dates.
            s1 = Convert.ToDateTime(textBox4_jixistartdate.Text).ToShortDateString() + " —— " + Convert.ToDateTime(textBox5_jixienddate.Text).ToShortDateString();
            e.Graphics.DrawString(s1, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 3, width / 24 * 8, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + high * 3, width / 24 * 3, high));
            e.Graphics.DrawString("借款用途", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + high * 3, width / 24 * 3, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, ypos2 + high * 3, width / 24 * 10, high));
            e.Graphics.DrawString(textBox21_yongtu.Text, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 3, width / 24 * 10, high), stringformat1);


            //还款方式及利率
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2 + high * 4, width / 24 * 3, high));
            e.Graphics.DrawString("还款方式", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2 + high * 4, width / 24 * 3, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 4, width / 24 * 8, high));
            e.Graphics.DrawString(textBox17_backway.Text, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 4, width / 24 * 8, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + high * 4, width / 24 * 3, high));
            e.Graphics.DrawString("借款利率", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + high * 4, width / 24 * 3, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, ypos2 + high * 4, width / 24 * 10, high));
            // The rate text is followed by the per-mille sign and the rate kind in brackets.
            e.Graphics.DrawString(textBox24_rate.Text + " ‰ （" + textBox17_ratekind.Text + "）", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 4, width / 24 * 10, high), stringformat1);

                                               
                // ihang ends as the index of the last guarantor row drawn, so the guarantor
                // section is ihang + 1 rows tall. Every later block is pushed down by high *
                // ihang.
                int ihang = 0;
                // The grid's last row is always left out. So the grid is used only when it has at
                // least two rows; otherwise one guarantor row is filled from getdanbaoren and
                // getdbzeren.
                if (dataGridView1_danbao.Rows.Count > 1)
                {
                    for (int i = 0; i < dataGridView1_danbao.Rows.Count - 1; i++)
                    {
                        // Column 1 supplies the guarantor and column 3 the guarantee liability.
                        string danbaoren = dataGridView1_danbao.Rows[i].Cells[1].Value.ToString();
                        string danbaozeren = dataGridView1_danbao.Rows[i].Cells[3].Value.ToString();
                        // For example, a grid of 3 rows draws rows 0 and 1 at table rows 5 and 6,
                        // leaving ihang = 1.
                        ihang = i;
                        //担保人of多保证人
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2 + high * 5 + high * ihang, width / 24 * 3, high * 1));
                        e.Graphics.DrawString("担保人", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2 + high * 5 + high * ihang, width / 24 * 3, high * 1), stringformat1);

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 5 + high * ihang, width / 24 * 8, high * 1));
                        e.Graphics.DrawString(danbaoren, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 5 + high * ihang, width / 24 * 8, high * 1), stringformat1);


                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + high * 5 + high * ihang, width / 24 * 3, high * 1));
                        e.Graphics.DrawString("担保责任", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + high * 5 + high * ihang, width / 24 * 3, high * 1), stringformat1);

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, ypos2 + high * 5 + high * ihang, width / 24 * 10, high * 1));
                        e.Graphics.DrawString(danbaozeren, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 5 + high * ihang, width / 24 * 10, high * 1), stringformat1);
                    }
                }
                else
                {
                    ////担保人

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2 + high * 5, width / 24 * 3, high * 1));
                    e.Graphics.DrawString("担保人", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2 + high * 5, width / 24 * 3, high * 1), stringformat1);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 5, width / 24 * 8, high * 1));
                    e.Graphics.DrawString(getdanbaoren(), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 5, width / 24 * 8, high * 1), stringformat1);


                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, ypos2 + high * 5, width / 24 * 3, high * 1));
                    e.Graphics.DrawString("担保责任", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, ypos2 + high * 5, width / 24 * 3, high * 1), stringformat1);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, ypos2 + high * 5, width / 24 * 10, high * 1));
                    e.Graphics.DrawString(getdbzeren(), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, ypos2 + high * 5, width / 24 * 10, high * 1), stringformat1);

                }
                ////担保责任期限

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, ypos2 + high * 6 + high * ihang, width / 24 * 3, high * 1));
                // This row follows the last guarantor row, whose top is at high * (5 + ihang).
                e.Graphics.DrawString("担保责任期限", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2, ypos2 + high * 6 + high * ihang, width / 24 * 3, high * 1), stringformat1);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, ypos2 + high * 6 + high * ihang, width / 24 * 21, high * 1));
                // The value cell spans the remaining 21 columns.
                e.Graphics.DrawString(getdbqianxian(), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, ypos2 + high * 6 + high * ihang, width / 24 * 21, high * 1), stringformat1);


            //还款情况

            int a1 = (ypos2 + high * (6 + 1 + ihang));
            // po2 grows by 30 for each repayment record. It therefore ends as the total height of
            // the record rows on this page and pushes every later section down by that amount.
            int po2 = 0;

            // po2 is still 0 here, so every header cell is exactly one row tall. The header leaves
            // columns 0 to 3 empty for the label drawn after the loop.
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, a1, width / 24 * 2, high + po2));
            e.Graphics.DrawString("期号", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, a1, width / 24 * 2, high + po2), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 5, a1, width / 24 * 3, high + po2));
            e.Graphics.DrawString("还款日期", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 5, a1, width / 24 * 3, high + po2), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 8, a1, width / 24 * 4, high + po2));
            e.Graphics.DrawString("归还本金", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 8, a1, width / 24 * 4, high + po2), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 12, a1, width / 24 * 4, high + po2));
            e.Graphics.DrawString("归还利息", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 12, a1, width / 24 * 4, high + po2), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 16, a1, width / 24 * 4, high + po2));
            e.Graphics.DrawString("违约金额", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 16, a1, width / 24 * 4, high + po2), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 20, a1, width / 24 * 4, high + po2));
            e.Graphics.DrawString("合计", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 20, a1, width / 24 * 4, high + po2), stringformat1);

            //添加绘制还款表格，按还款记录逐行绘制
            dr = DbManageSql.borrowback_select_dr(borrowhtid);
            // irec counts the records read so far and idrawn counts those drawn on this page.
            int irec = 0;
            int idrawn = 0;

            while (dr.Read())
            {
                // irec is increased before the test. Record indexes below printDocument5_row were
                // printed on earlier pages and are skipped.
                if (irec++ < printDocument5_row) continue;
                // Stops when the next row, whose bottom lies two rows below the current a1, would
                // cross the bottom margin. The idrawn test makes every page draw at least one
                // record, so pagination always moves forward.
                if (idrawn > 0 && a1 + high * 2 > e.MarginBounds.Bottom)
                {
                    // irec has already been increased for the record that did not fit, so irec - 1
                    // is that record's index. If record 5 does not fit, irec is 6 and the next
                    // page starts at record 5.
                    printDocument5_row = irec - 1;
                    e.HasMorePages = true;
                    break;
                }
                idrawn++;
                // The record step is the literal 30, equal to high. po2 and a1 must move by the
                // same amount as the row height for the borders to line up.
                po2 += 30;
                a1 = a1 + 30;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, a1, width / 24 * 2, high));
                e.Graphics.DrawString(dr["qihao"].ToString(), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, a1, width / 24 * 2, high), stringformat1);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 5, a1, width / 24 * 3, high));
                e.Graphics.DrawString(Convert.ToDateTime(dr["guihaidate"]).ToShortDateString(), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 5, a1, width / 24 * 3, high), stringformat1);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 8, a1, width / 24 * 4, high));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["guihaibenjin"].ToString()), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 8, a1, width / 24 * 4, high), stringformat1);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 12, a1, width / 24 * 4, high));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["borrowlixi"].ToString()), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 12, a1, width / 24 * 4, high), stringformat1);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 16, a1, width / 24 * 4, high));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["yuqilixi"].ToString()), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 16, a1, width / 24 * 4, high), stringformat1);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 20, a1, width / 24 * 4, high));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dr["hejibenxi"].ToString()), fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 20, a1, width / 24 * 4, high), stringformat1);
            }
            dr.Close();
            // After all records fit, this checks whether the footer still fits. The footer's
            // bottom lies high * 8 + 10 plus one text line below the top of the last record row.
            // If it does not fit, printDocument5_row = irec skips every record on the next page,
            // so idrawn stays 0 there, the check does not fire again, and the footer prints.
            if (!e.HasMorePages && idrawn > 0 && a1 + high * 8 + 10 + fdisplay.Height > e.MarginBounds.Bottom)
            {
                printDocument5_row = irec;
                e.HasMorePages = true;
            }
            // a1 is reset to the header row. The left label can only be drawn now that po2 gives
            // its full height: the header plus the record rows on this page. With no records it
            // is one row tall.
            a1 = (ypos2 + high * (6 + 1 + ihang));
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, a1, width / 24 * 3, (high + po2)));
            e.Graphics.DrawString("还款记录", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2, a1, width / 24 * 3, (high + po2)), stringformat1); ;

            // Pages that continue stop here, without the footer and without resetting the record
            // index.
            if (e.HasMorePages) return;
            printDocument5_row = 0;

            ////终止经办人及终止时间
            a1 = (ypos2 + high * (8 + ihang)) + po2;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, a1, width / 24 * 3, high));
            e.Graphics.DrawString("终止经办人", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(xpos2, a1, width / 24 * 3, high), stringformat1); ;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, a1, width / 24 * 8, high));
            s1 = stopmen;
            e.Graphics.DrawString(s1, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 3, a1, width / 24 * 8, high), stringformat1);

            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, a1, width / 24 * 3, high));
            e.Graphics.DrawString("终止时间", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, a1, width / 24 * 3, high), stringformat1);


            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, a1, width / 24 * 10, high));
            s1 = stoptime;
            e.Graphics.DrawString(s1, fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 14, a1, width / 24 * 10, high), stringformat1);


            // The lender signature box takes rows 9 to 11 on the left.
            a1 = (ypos2 + high * (9 + ihang)) + po2;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, a1, width / 24 * 3, high * 3));
            e.Graphics.DrawString("出借人签字", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2, a1, width / 24 * 3, high * 3), stringformat1); ;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, a1, width / 24 * 8, high * 3));

            // The borrower signature box takes rows 12 to 14, directly below the lender's.
            a1 = (ypos2 + high * (12 + ihang)) + po2;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2, a1, width / 24 * 3, high * 3));
            e.Graphics.DrawString("借款人签字", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2, a1, width / 24 * 3, high * 3), stringformat1); ;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 3, a1, width / 24 * 8, high * 3));

            // The guarantor signature box starts at the same row as the lender's and spans six
            // rows on the right, matching the combined height of the two left boxes.
            a1 = (ypos2 + high * (9 + ihang)) + po2;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 11, a1, width / 24 * 3, high * 6));
            e.Graphics.DrawString("担保人签字", fdisplay, new SolidBrush(Color.Black), new RectangleF(xpos2 + width / 24 * 11, a1, width / 24 * 3, high * 6), stringformat1); ;
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(xpos2 + width / 24 * 14, a1, width / 24 * 10, high * 6));




            /////此位置为事后监督等信息
            //分列计算位置居中
            int ilenj = (int)e.Graphics.MeasureString("事后监督：王小明", fdisplay).Width;
            // The four labels are spread across the table width less two columns, with equal gaps.
            // For example, width 727 (columns of 30) and a label width of 110 give a gap of (727 -
            // 60 - 440) / 4 = 56.
            int ilenj2 = (width - width / 24 * 2 - ilenj * 4) / 4;
            // This line sits 10 below the bottom of the signature boxes, which end at row 15 +
            // ihang.
            a1 = (ypos2 + high * (14 + 1 + ihang)) + 10 + po2;

            // Each following label starts one label width plus one gap to the right of the one
            // before. With the example numbers, the labels start 30, 196, 362 and 528 past xpos2.
            e.Graphics.DrawString("事后监督：" + jiandu, fdisplay, new SolidBrush(Color.Black), xpos2 + width / 24, a1);
            e.Graphics.DrawString("客户经理：" + khjli, fdisplay, new SolidBrush(Color.Black), xpos2 + width / 24 + (ilenj) + ilenj2, a1);
            e.Graphics.DrawString("复    核：" + fuhe, fdisplay, new SolidBrush(Color.Black), xpos2 + width / 24 + (ilenj) + ilenj2 + (ilenj) + ilenj2, a1);
            e.Graphics.DrawString("操 作 员：" + frmMain.TrueName, fdisplay, new SolidBrush(Color.Black), xpos2 + width / 24 + (ilenj) + ilenj2 + (ilenj) + ilenj2 + (ilenj) + ilenj2, a1);

        }
    }
}
