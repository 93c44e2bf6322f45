/*
 * Prints a one-page loan voucher from the values currently shown on this form: the text boxes, the
 * guarantor grid and the contract grid. The PrintPage handler divides the usable page width into a
 * 24-column grid of 30-unit rows and draws every cell as a black border with text centred in the
 * same rectangle. The helper methods below it turn grid rows into single strings for cells that
 * hold one value. The number of guarantor rows moves every row drawn after them down the page.
 * Printing needs the date boxes to hold parseable dates, the amount box to hold a number, and the
 * grid cells it reads to be non-null.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem.BorrowBusiness
{
    public partial class frmJieKuanKHInfo : Form
    {

        /// <summary>
        /// Measures how wide the text is in the regular 宋体 font at the given size. The margin width
        /// is passed as the layout width, so text wider than the margin wraps and reports at most
        /// that width.
        /// </summary>
        public float getFontWidth(PrintPageEventArgs e, string str, float fontsize)
        {
            float strwidth = e.Graphics.MeasureString(str, new Font("宋体", fontsize, FontStyle.Regular), e.MarginBounds.Width).Width;
            return strwidth;
        }
        /// <summary>
        /// Same measurement as getFontWidth but returns the height, which grows by one line for
        /// each wrap inside the margin width.
        /// </summary>
        public float getFontHeight(PrintPageEventArgs e, string str, float fontsize)
        {
            float strheight = e.Graphics.MeasureString(str, new Font("宋体", fontsize, FontStyle.Regular), e.MarginBounds.Width).Height;
            return strheight;
        }

        /// <summary>
        /// Draws the whole voucher in one call and never sets e.HasMorePages, so the output is
        /// always a single page. Each row is a sequence of DrawRectangle/DrawString pairs sharing
        /// one rectangle, so a cell's border and its text can't drift apart. Widths are multiples
        /// of itemWidth, and every full row adds up to 24 columns.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The 50-unit indent is also used on the right through NeedWith, so the grid sits
            // symmetrically inside the page bounds.
            int SpaceLeft = e.PageBounds.Left + 50; //打印的左边距
            int SpaceTop = e.MarginBounds.Top;		//打印的上边距
            int TotalWith = e.PageBounds.Width;  //页面宽度
            int TotalHeight = e.PageBounds.Height; //页面高度
            int NeedWith = TotalWith - (SpaceLeft * 2);  //计画使用宽度
            // Integer division drops the remainder. For example, a page 850 wide gives SpaceLeft
            // 50, NeedWith 750 and itemWidth 31, so the grid is 744 wide and ends 6 units short of
            // the planned width.
            int itemWidth = NeedWith / 24;
            // A fixed row height in page units, independent of the font. Text taller than this is
            // clipped by the cell rectangle.
            int itemHeight = 30;

            int CurrentY = SpaceTop;
            if (frmMain.UserDanwei.Trim() != "")
            {
            }

            // The title is centred over the full page width, not the grid. The x position is (page
            // width − title width) / 2.
            e.Graphics.DrawString(CommDefine.PTJKKHJJ(), new System.Drawing.Font("宋体", 16, System.Drawing.FontStyle.Bold), Brushes.Black, (TotalWith - e.Graphics.MeasureString(CommDefine.PTJKKHJJ(), new System.Drawing.Font("宋体", 16, System.Drawing.FontStyle.Bold), TotalWith).Width) / 2, CurrentY);
            CurrentY += 50;
            // The issue time is the moment of printing, not any value stored on the form.
            string str1 = "出据时间：" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            e.Graphics.DrawString(str1, new Font("宋体", 10, FontStyle.Regular), Brushes.Black, SpaceLeft, CurrentY);
            string str2 = "登记流水号：" + textBox18_borrowhtid.Text;
            // Right-aligned so the serial number ends SpaceLeft + 4 units from the page's right
            // edge, roughly over the grid's right border.
            e.Graphics.DrawString(str2, new Font("宋体", 10, FontStyle.Regular), Brushes.Black, TotalWith - e.Graphics.MeasureString(str2, new Font("宋体", 10, FontStyle.Regular), TotalWith).Width - SpaceLeft-4, CurrentY);
            CurrentY += 20;

            // Every cell below is placed relative to this top-left point, using column index ×
            // itemWidth and row index × itemHeight.
            int tempspaceleft = SpaceLeft;
            int tempspacetop = CurrentY;
            float fontsize=10f;
            System.Drawing.Pen pen1;
            System.Drawing.Font font1;
            font1 = new System.Drawing.Font("宋体", fontsize, FontStyle.Regular);
            // One StringFormat is shared by every cell. Its centring applies only when DrawString
            // is given a rectangle, which is why the footer labels at the end, drawn at a point,
            // are not centred.
            var sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            // Text too long for its cell is cut with an ellipsis instead of spilling into the
            // neighbouring cell.
            sf.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
       
            pen1 = new Pen(System.Drawing.Color.Black);

            // Rows 0–1 form a two-row block. Columns 0–7 hold the borrower, 8–15 the lender and
            // 16–23 the contract/receipt numbers. Each party has a label column spanning both
            // rows, two-column name/account labels and five-column values.
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft , tempspacetop, itemWidth, itemHeight * 2));
            e.Graphics.DrawString("借款人", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop, itemWidth, itemHeight * 2), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft+itemWidth, tempspacetop, itemWidth * 2, itemHeight));
            e.Graphics.DrawString("户名", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth, tempspacetop, itemWidth * 2, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop, itemWidth * 5, itemHeight));
            e.Graphics.DrawString(textBox3_customername.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop, itemWidth * 5, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth, tempspacetop + itemHeight, itemWidth * 2, itemHeight));
            e.Graphics.DrawString("账号", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth, tempspacetop + itemHeight, itemWidth * 2, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight, itemWidth * 5, itemHeight));
            e.Graphics.DrawString(textBox1_bankzhh.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight, itemWidth * 5, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 8, tempspacetop, itemWidth, itemHeight * 2));
            e.Graphics.DrawString("出借人", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 8, tempspacetop, itemWidth, itemHeight * 2), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft +itemWidth* 9, tempspacetop, itemWidth * 2, itemHeight));
            e.Graphics.DrawString("户名", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 9, tempspacetop, itemWidth * 2, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop, itemWidth * 5, itemHeight));
            e.Graphics.DrawString(textBox12.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft+itemWidth * 11, tempspacetop, itemWidth * 5, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 9, tempspacetop + itemHeight, itemWidth * 2, itemHeight));
            e.Graphics.DrawString("账号", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 9, tempspacetop + itemHeight, itemWidth * 2, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight, itemWidth * 5, itemHeight));
            e.Graphics.DrawString(textBox1_bankzhhchj.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight, itemWidth* 5, itemHeight), sf);

            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 16, tempspacetop, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("合同号", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 16, tempspacetop, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 19, tempspacetop, itemWidth * 5, itemHeight));
            // The contract cell shows every contract number from the contract grid joined into one
            // string. Many numbers end in an ellipsis because of the trimming set above.
            e.Graphics.DrawString(gethtid(), font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 19, tempspacetop, itemWidth * 5, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 16, tempspacetop + itemHeight, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("借据号", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 16, tempspacetop + itemHeight, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 19, tempspacetop + itemHeight, itemWidth * 5, itemHeight));
            e.Graphics.DrawString(jiejueid, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 19, tempspacetop + itemHeight, itemWidth * 5, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 2, itemWidth * 3, itemHeight));
            // Labels of six characters use a 9-point font instead of font1's 10 points so they fit
            // a three-column cell.
            e.Graphics.DrawString("借款起止日期", new System.Drawing.Font("宋体", 9f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 2, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 2, itemWidth * 8, itemHeight));
            // Both boxes go through Convert.ToDateTime, so text that is not a parseable date
            // throws and printing stops at this point. The result is re-formatted as short dates
            // joined by a long dash.
            e.Graphics.DrawString(Convert.ToDateTime(textBox1_startdate.Text).ToShortDateString() + " —— " + Convert.ToDateTime(textBox1_enddate.Text).ToShortDateString(), font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 2, itemWidth * 8, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 2, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("借款金额", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 2, itemWidth * 3, itemHeight), sf);
            double sum = Convert.ToDouble(myNumberTextBox1_borrowsum.InputText) * 10000;
            ConvertNumber innumber = new ConvertNumber();
            // ConvertSum receives the scaled amount as a string. Its result is wrapped as the
            // uppercase-text version of the amount in the line below.
            string sumstr = innumber.ConvertSum(sum.ToString());
            string str = "(大写:人民币" + sumstr + ")";
            // The numeric form and the text form are measured together as they would print on one
            // line. The page width is used as the wrap limit, so the width is not cut to the cell.
            float strw = e.Graphics.MeasureString(ConvertNumber.ConvertToMoney(sum) + str, new Font("宋体", fontsize, FontStyle.Regular), TotalWith).Width;
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 2, itemWidth*10, itemHeight));
            // If both forms fit the ten-column cell, they print on one centred line. Otherwise the
            // cell is split into two half-height lines.
            if (strw<=itemWidth*10)
            {
            e.Graphics.DrawString(ConvertNumber.ConvertToMoney(sum) + str, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 2, itemWidth * 10, itemHeight), sf);
            }
            else
            {
                // In the fallback, both halves use 9 points to gain room. The numeric form sits in
                // the top half, moved down 1 unit off the border, and the text form sits in the
                // bottom half.
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(sum), new Font("宋体", 9f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 2 + 1, itemWidth * 10, itemHeight / 2), sf);
                e.Graphics.DrawString(str, new Font("宋体", 9f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 2 + itemHeight / 2, itemWidth * 10, itemHeight/2), sf);
            }
            // Row 3 repeats row 2's layout: a three-column label, an eight-column value, a
            // three-column label and a ten-column value. The interest dates go through the same
            // Convert.ToDateTime parsing as the loan dates.
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 3, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("计息起讫日期", new System.Drawing.Font("宋体", 9f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 3, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 3, itemWidth * 8, itemHeight));
            e.Graphics.DrawString(Convert.ToDateTime(textBox4_jixistartdate.Text).ToShortDateString() + " —— " + Convert.ToDateTime(textBox5_jixienddate.Text).ToShortDateString(), font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 3, itemWidth * 8, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 3, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("借款用途", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 3, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 3, itemWidth*10, itemHeight));
            e.Graphics.DrawString(textBox21_yongtu.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 3, itemWidth * 10, itemHeight), sf);

            // Row 4 uses the same column layout for repayment method and rate.
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 4, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("还款方式", new System.Drawing.Font("宋体", 9f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 4, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 4, itemWidth * 8, itemHeight));
            e.Graphics.DrawString(textBox17_backway.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 4, itemWidth * 8, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 4, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("借款利率", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 4, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 4, itemWidth*10, itemHeight));
            // The rate is printed with a per-mille sign, followed by the rate kind in full-width
            // parentheses.
            e.Graphics.DrawString(textBox24_rate.Text+" ‰ （"+textBox17_ratekind.Text+"）", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 4, itemWidth * 10, itemHeight), sf);

            //担保人信息
            int v = 0;
            // The last grid row is never read by this loop or by the helper methods. A grid with
            // one row or none is therefore handled as having no guarantors, in the else branch.
            if (dataGridView1_danbao.Rows.Count > 1)
            {
                // Each guarantor gets its own row starting at row 5: name from cell 1 and
                // responsibility from cell 3. A null cell value throws on ToString.
                for (int r = 0; r < dataGridView1_danbao.Rows.Count - 1; r++)
                {
                    String danbaoren = dataGridView1_danbao.Rows[r].Cells[1].Value.ToString();
                    String danbaozeren = dataGridView1_danbao.Rows[r].Cells[3].Value.ToString();
                    // v ends as the index of the last guarantor drawn, and every row below is
                    // shifted down by v rows. For example, a grid with 4 rows draws guarantors
                    // 0–2, leaves v = 2, and puts the guarantee-term row at row 6 + 2 = 8. With
                    // one guarantor, v stays 0.
                    v = r;
                    e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 3, itemHeight));
                    e.Graphics.DrawString("担保人", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 3, itemHeight), sf);
                    e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 8, itemHeight));
                    e.Graphics.DrawString(danbaoren, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 8, itemHeight), sf);
                    e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 3, itemHeight));
                    e.Graphics.DrawString("担保责任", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 3, itemHeight), sf);
                    e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 10, itemHeight));
                    e.Graphics.DrawString(danbaozeren, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 5 + itemHeight * v, itemWidth * 10, itemHeight), sf);
                }
            }
            else
            {
                // Reached only when the grid has at most one row, so getdanbaoren and getdbzeren
                // skip their loops. Both value cells therefore print "无", and v stays 0.
                e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 5, itemWidth * 3, itemHeight));
                e.Graphics.DrawString("担保人", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 5, itemWidth * 3, itemHeight), sf);
                e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 5, itemWidth * 8, itemHeight));
                e.Graphics.DrawString(getdanbaoren(), font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 5, itemWidth * 8, itemHeight), sf);
                e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 5, itemWidth * 3, itemHeight));
                e.Graphics.DrawString("担保责任", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 5, itemWidth * 3, itemHeight), sf);
                e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 5, itemWidth * 10, itemHeight));
                e.Graphics.DrawString(getdbzeren(), font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 5, itemWidth * 10, itemHeight), sf);
            }
            // The guarantee term always comes from the first guarantor's dates, through
            // getdbqianxian, even when several guarantors were listed above.
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("担保责任期限", new System.Drawing.Font("宋体", 9f, FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 8, itemHeight));
            e.Graphics.DrawString(getdbqianxian(), font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 8, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 3, itemHeight));
            e.Graphics.DrawString("付款方式", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 3, itemHeight), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 10, itemHeight));
            e.Graphics.DrawString(textBox2_paidway.Text, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 6 + itemHeight * v, itemWidth * 10, itemHeight), sf);

            //签字
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 7 + itemHeight * (v), itemWidth * 3, itemHeight * 3));
            // The signature area holds two three-row boxes stacked on the left, for lender then
            // borrower. On the right, a six-row guarantor box spans both, so both sides end
            // together at row 13 + v.
            e.Graphics.DrawString("出借人签字", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 7 + itemHeight * (v), itemWidth * 3, itemHeight * 3), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 7 + itemHeight * (v), itemWidth * 8, itemHeight * 3));
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft, tempspacetop + itemHeight * 10 + itemHeight * (v), itemWidth * 3, itemHeight * 3));
            e.Graphics.DrawString("借款人签字", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft, tempspacetop + itemHeight * 10 + itemHeight * (v), itemWidth * 3, itemHeight * 3), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 3, tempspacetop + itemHeight * 10 + itemHeight * (v), itemWidth * 8, itemHeight * 3));
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 7 + itemHeight * (v), itemWidth * 3, itemHeight * 6));
            e.Graphics.DrawString("担保人签字", font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(tempspaceleft + itemWidth * 11, tempspacetop + itemHeight * 7 + itemHeight * (v), itemWidth * 3, itemHeight * 6), sf);
            e.Graphics.DrawRectangle(pen1, new System.Drawing.Rectangle(tempspaceleft + itemWidth * 14, tempspacetop + itemHeight * 7 + itemHeight * (v), itemWidth * 10, itemHeight * 6));


            // The column spacing comes from a fixed sample label, not from the actual names.
            // Footer positions therefore stay the same whatever the names are.
            int labelwidth = (int)e.Graphics.MeasureString("事后监督：王小明", font1).Width;
            // Four labels share the grid width minus one column of indent on each side, and the
            // leftover is split into four gaps. For example, NeedWith 744, itemWidth 31 and
            // labelwidth 110 give (744 − 62 − 440) / 4 = 60. The four x positions are then left +
            // 31 + k × 170, for k = 0 to 3.
            int spacewidth = (NeedWith - (itemWidth * 2) - (labelwidth * 4)) / 4;
            // The footer sits 10 units below the bottom of the signature boxes. It is drawn at a
            // point, so the shared centring format does not apply.
            e.Graphics.DrawString("事后监督：" + jiandu, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), tempspaceleft + itemWidth, tempspacetop + itemHeight * 13 + itemHeight * (v) + 10);
            e.Graphics.DrawString("客户经理：" + khjli, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), tempspaceleft + itemWidth + labelwidth + spacewidth, tempspacetop + itemHeight * 13 + itemHeight * (v) + 10);
            e.Graphics.DrawString("复    核：" + fuhe, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), tempspaceleft + itemWidth + labelwidth * 2 + (spacewidth * 2), tempspacetop + itemHeight * 13 + itemHeight * (v) + 10);
            e.Graphics.DrawString("操 作 员：" + caozuoyuan, font1, new System.Drawing.SolidBrush(System.Drawing.Color.Black), tempspaceleft + itemWidth + labelwidth * 3 + (spacewidth * 3), tempspacetop + itemHeight * 13 + itemHeight * (v) + 10);

        }

        /// <summary>
        /// Joins column 1 of the contract grid with full-width semicolons, leaving out the final
        /// grid row. Empty values are skipped once the result is non-empty. Leading empty values
        /// leave it empty until the first real number arrives. For example, "", "A", "", "B" gives
        /// "A；B". An empty grid gives "".
        /// </summary>
        public string gethtid()
        {
            string str = "";
            for (int count = 0; count < dataGridView7_htlist.Rows.Count - 1; count++)
            {
                string hetoubianhao = dataGridView7_htlist.Rows[count].Cells[1].Value.ToString();
                // An empty value is appended only if it comes before the first non-empty one. In
                // that case it sets the result to "" again, so it leaves no separator behind.
                if (str != "" && hetoubianhao != "")
                {
                    str += "；" + hetoubianhao;

                }
                else if (str == "")
                {
                    str = hetoubianhao;
                }
            }
            return str;
        }
        /// <summary>
        /// Starts from "无" and reads guarantor names from column 1, leaving out the final grid row.
        /// The print handler calls it only when that grid has no data rows, so there it returns "无"
        /// unchanged.
        /// </summary>
        public string getdanbaoren()
        {
            string str = "无";
            for (int count = 0; count < dataGridView1_danbao.Rows.Count - 1; count++)
            {
                string danbaoren = dataGridView1_danbao.Rows[count].Cells[1].Value.ToString();
                if (str != "" && danbaoren != "")
                {
                    str += "；" + danbaoren;

                }
                else if (str == "")
                {
                    str = danbaoren;
                }
            }
            return str;
        }
        /// <summary>
        /// Builds the guarantee period from the guarantor grid: the start date in column 4 and the
        /// end date in column 5, joined by a long dash. "无" is returned when the grid has no data
        /// rows.
        /// </summary>
        private string getdbqianxian()
        {
            string str = "无";
            for (int count = 0; count < dataGridView1_danbao.Rows.Count - 1; count++)
            {
                // Both cells must hold parseable dates, otherwise Convert.ToDateTime throws.
                string qianxian = Convert.ToDateTime(dataGridView1_danbao.Rows[count].Cells[4].Value.ToString()).ToShortDateString() + " —— " + Convert.ToDateTime(dataGridView1_danbao.Rows[0].Cells[5].Value.ToString()).ToShortDateString();
                // The built string always contains the dash separator, so it is never empty. The
                // loop therefore returns after its first pass, and only row 0 is ever read.
                if (qianxian != "")
                {
                    str = qianxian;
                    break;
                }

            }
            return str;
        }
        /// <summary>
        /// Same pattern as getdanbaoren, but reads column 3 (guarantee responsibility). With no
        /// data rows it returns "无", which is the only case in which the print handler calls it.
        /// </summary>
        public string getdbzeren()
        {
            string str = "无";
            for (int count = 0; count < dataGridView1_danbao.Rows.Count - 1; count++)
            {
                string danbaozeren = dataGridView1_danbao.Rows[count].Cells[3].Value.ToString();
                if (str != "" && danbaozeren != "")
                {
                    str += "；" + danbaozeren;

                }
                else if (str == "")
                {
                    str = danbaozeren;
                }
            }
            return str;
        }
    }
}
