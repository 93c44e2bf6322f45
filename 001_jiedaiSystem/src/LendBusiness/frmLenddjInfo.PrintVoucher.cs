/*
 * Prints a loan registration voucher for the form's current record as a bordered table built from
 * the form's text boxes and grids. printDocument2_PrintPage does all the drawing in one pass: a
 * centered title, a line with the print time and serial number, then a 24-column grid where each
 * cell is a rectangle with centered text, then signature blocks and a line of staff names. The
 * helpers gethtid, getdanbaoren, getdbzeren and getdbqianxian read the contract and guarantor
 * grids and turn them into single strings for cells. The table grows taller with the number of
 * guarantor rows, and one shared row offset moves every later row down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using jiedaiSystem.userctrl;
using CommFunctions;

namespace jiedaiSystem.LendBusiness
{
    public partial class frmLenddjInfo : Form
    {
        /// <summary>
        /// Measures how wide a string is in 宋体 at the given point size on the page's graphics. Text
        /// wraps at the margin width, so a long string comes back no wider than MarginBounds.Width.
        /// </summary>
        private float getFontWidth(PrintPageEventArgs e, string str, float fontsize)
        {
            float fontwidth = e.Graphics.MeasureString(str, new System.Drawing.Font("宋体", fontsize,
FontStyle.Regular, GraphicsUnit.Point), e.MarginBounds.Width).Width;
            return fontwidth;
        }
        /// <summary>
        /// Same measurement as getFontWidth but returns the height. Because wrapping happens at
        /// MarginBounds.Width, a long string gives the height of several lines.
        /// </summary>
        private float getFontHeight(PrintPageEventArgs e, string str, float fontsize)
        {
            float fontheight = e.Graphics.MeasureString(str, new System.Drawing.Font("宋体", fontsize,
FontStyle.Regular, GraphicsUnit.Point), e.MarginBounds.Width).Height;
            return fontheight;
        }
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The layout starts 50 units in from the page's left edge and at the top margin. Under
            // the default print page unit these values are in hundredths of an inch.
            int left = e.PageBounds.Left + 50;
            int top = e.MarginBounds.Top;
            int pagewidth = e.PageBounds.Width;
            int pageheight = e.PageBounds.Height;
            // One grid column is the width between two equal side gaps, split into 24 integer
            // columns. For an 827-wide page with left 50: (827 - 100) / 24 = 30, so the table
            // spans 720 units. Every cell below is a whole multiple of this width.
            int fontwidth = (pagewidth - left * 2) / 24;
            // Every table row is 30 units tall, and row positions are multiples of this measured
            // down from y.
            int rectheight = 30;
            // tempheight is the running vertical position of the header lines above the table.
            int tempheight = top;
            //分公司名称
            if (frmMain.UserDanwei.Trim() != "")
            {
            }
            //主标题
            e.Graphics.DrawString(CommDefine.PTLDJJJ(), new System.Drawing.Font("宋体", 16, FontStyle.Bold),
                new SolidBrush(Color.Black), (pagewidth - e.Graphics.MeasureString(CommDefine.PTLDJJJ(), new System.Drawing.Font("宋体", 16, FontStyle.Bold), pagewidth).Width) / 2, tempheight);
            // Moves down 50 units past the 16pt bold title before the timestamp line. The title
            // was centered by taking its measured width from the page width and halving the rest.
            tempheight += 50;
            //操作时间
            string time = "出据时间：" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // The timestamp uses the clock at print time, so each reprint shows when that copy was
            // printed.
            e.Graphics.DrawString(time, new System.Drawing.Font("宋体", 10, FontStyle.Regular),
                new SolidBrush(Color.Black), left, tempheight);
            //登记流水号
            string prono = "登记流水号：" + textBox18_lendhtid.Text;
            // The serial number is right-aligned. Its measured width is taken away from the page
            // width, along with the left gap and 4 more units, so its end sits just inside the
            // table's right edge.
            e.Graphics.DrawString(prono, new System.Drawing.Font("宋体", 10, FontStyle.Regular),
                new SolidBrush(Color.Black), pagewidth - e.Graphics.MeasureString(prono, new System.Drawing.Font("宋体", 10, FontStyle.Regular), pagewidth).Width - left - 4, tempheight);

            // The table starts 20 units below the timestamp line. x and y are the top-left corner
            // that all cell coordinates below are built from.
            int x = left, y = tempheight + 20;//起始点
            float fz = 10f;
            // fnt is the 10pt body font. Longer captions use a separate 9pt font created where
            // they are drawn.
            Font fnt = new Font("宋体", fz, FontStyle.Regular);
            // Shared cell format: text is centered both ways inside each rectangle, and text too
            // long for its cell is cut with an ellipsis so it does not spill into neighbouring
            // cells.
            StringFormat drawformat = new StringFormat();
            drawformat.Alignment = StringAlignment.Center;
            drawformat.LineAlignment = StringAlignment.Center;
            drawformat.Trimming = StringTrimming.EllipsisCharacter;

            //借款人信息
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y, fontwidth, rectheight * 2));
            // Rows 0–1 hold three blocks of 8 columns each: borrower (columns 0–7), lender (8–15),
            // and contract and IOU numbers (16–23). The borrower and lender captions are 1 column
            // wide and span both rows. Each row beside them has a 2-column label and a 5-column
            // value.
            e.Graphics.DrawString("借款人", fnt, new SolidBrush(Color.Black),
                new RectangleF(x, y, fontwidth, rectheight * 2), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth, y, fontwidth * 2, rectheight));
            e.Graphics.DrawString("户名", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth, y, fontwidth * 2, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y, fontwidth * 5, rectheight));
            e.Graphics.DrawString(textBox3_customername.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 3, y, fontwidth * 5, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth, y + rectheight, fontwidth * 2, rectheight));
            e.Graphics.DrawString("账号", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth, y + rectheight, fontwidth * 2, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight, fontwidth * 5, rectheight));
            e.Graphics.DrawString(textBox1_bankzhhjk.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 3, y + rectheight, fontwidth * 5, rectheight), drawformat);

            //出借人信息
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 8, y, fontwidth,
rectheight * 2));
            // The lender block is the borrower block moved 8 columns to the right, with the lender
            // name and account boxes as values.
            e.Graphics.DrawString("出借人", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 8, y, fontwidth, rectheight * 2), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 9, y, fontwidth * 2, rectheight));
            e.Graphics.DrawString("户名", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 9, y, fontwidth * 2, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y, fontwidth * 5, rectheight));
            e.Graphics.DrawString(textBox11.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 11, y, fontwidth * 5, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 9, y + rectheight, fontwidth * 2, rectheight));
            e.Graphics.DrawString("账号", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 9, y + rectheight, fontwidth * 2, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight, fontwidth * 5, rectheight));
            e.Graphics.DrawString(textBox1_bankzhhchj.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 11, y + rectheight, fontwidth * 5, rectheight), drawformat);

            //合同号及借据号
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 16, y, fontwidth * 3, rectheight));
            // The contract cell shows every contract id from the contract grid joined into one
            // string. With several contracts the text can be wider than 5 columns and gets cut
            // with an ellipsis.
            e.Graphics.DrawString("合同号", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 16, y, fontwidth * 3, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 19, y, fontwidth * 5, rectheight));
            e.Graphics.DrawString(gethtid(), fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 19, y, fontwidth * 5, rectheight), drawformat);


            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 16, y + rectheight, fontwidth * 3, rectheight));
            e.Graphics.DrawString("借据号", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 16, y + rectheight, fontwidth * 3, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 19, y + rectheight, fontwidth * 5, rectheight));
            // jiejueid is a form field and is drawn as it stands at print time.
            e.Graphics.DrawString(jiejueid, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 19, y + rectheight, fontwidth * 5, rectheight), drawformat);


            // Rows 2–4 have a left half of 3 + 8 columns and a right half of 3 + 10 columns. Long
            // captions like this one are drawn at 9pt instead of 10pt.
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 2, fontwidth * 3, rectheight));
            e.Graphics.DrawString("借款起止日期", new Font("宋体", 9f, FontStyle.Regular), new SolidBrush(Color.Black),
                new RectangleF(x, y + rectheight * 2, fontwidth * 3, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 2,
fontwidth * 8, rectheight));
            // Both date boxes must hold text that Convert.ToDateTime can parse, or the print
            // handler throws. The dates are redrawn in the current culture's short date format.
            e.Graphics.DrawString(Convert.ToDateTime(this.textBox1_startdate.Text).ToShortDateString() + " —— " +
                Convert.ToDateTime(this.textBox1_enddate.Text).ToShortDateString(), fnt, new
SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 3, y + rectheight * 2, fontwidth * 8, rectheight), drawformat);
            
            //借款金额和大写
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 2, fontwidth * 3, rectheight));
            e.Graphics.DrawString("借款金额", fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 11, y + rectheight * 2, fontwidth * 3, rectheight), drawformat);
            double borrowsum = Convert.ToDouble(this.myNumberTextBox1_borrowsum.InputText) * 10000;
            ConvertNumber covernumber = new ConvertNumber();
            // The upper-case amount is made from the scaled value's default string form, so 125000
            // is passed in as "125000".
            string borrowsumup = covernumber.ConvertSum(borrowsum.ToString());
            string upsum = "(大写:人民币" + borrowsumup + ")";
            // The combined width of the figure and the upper-case text, measured at 10pt, picks
            // the layout. If it fits in the 10-column cell, both go on one line. If not, they go
            // on two half-height lines at 9pt.
            float fontw = e.Graphics.MeasureString(ConvertNumber.ConvertToMoney(borrowsum) + upsum, fnt, pagewidth).Width;
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y +
rectheight * 2, fontwidth * 10, rectheight));
            if (fontw <= fontwidth * 10)
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(borrowsum) + upsum, fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 14, y + rectheight * 2, fontwidth * 10, rectheight), drawformat);
            else
            {
                // In the split case the figure goes in the top 15 units, starting 1 unit below the
                // border, and the upper-case text in the lower 15 units. Both stay centered and
                // ellipsis-trimmed.
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(borrowsum), new Font("宋体", 9f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 14, y + rectheight * 2 + 1, fontwidth * 10, rectheight / 2), drawformat);
                e.Graphics.DrawString(upsum, new Font("宋体", 9f, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 14, y + rectheight * 2 + rectheight / 2, fontwidth * 10, rectheight / 2), drawformat);
            }
            //计息起讫日期
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 3, fontwidth * 3, rectheight));
            e.Graphics.DrawString("计息起讫日期", new Font("宋体", 9f, FontStyle.Regular), new SolidBrush(Color.Black), new
RectangleF(x, y + rectheight * 3, fontwidth * 3, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 3,
fontwidth * 8, rectheight));
            // The interest dates follow the same parse-and-reformat rule as the loan dates and go
            // in row 3.
            e.Graphics.DrawString(Convert.ToDateTime(this.textBox4_jixistartdate.Text).ToShortDateString() + " —— " +
                Convert.ToDateTime(this.textBox5_jixienddate.Text).ToShortDateString(), fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 3, y + rectheight * 3, fontwidth * 8, rectheight), drawformat);
            //借款用途
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 3, fontwidth * 3, rectheight));
            e.Graphics.DrawString("借款用途", fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 11, y + rectheight * 3, fontwidth * 3, rectheight), drawformat);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y + rectheight * 3, fontwidth * 10, rectheight));
            e.Graphics.DrawString(textBox6_jkytu.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 14, y + rectheight * 3, fontwidth * 10, rectheight), drawformat);
            //还款方式
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 4, fontwidth * 3, rectheight));
            e.Graphics.DrawString("还款方式", new Font("宋体", 9f, FontStyle.Regular), new SolidBrush(Color.Black), new
RectangleF(x, y + rectheight * 4, fontwidth * 3, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 4, fontwidth * 8, rectheight));
            e.Graphics.DrawString(textBox17_backway.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 3, y + rectheight * 4, fontwidth * 8, rectheight), drawformat);
            //借款利率
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 4, fontwidth * 3, rectheight));
            e.Graphics.DrawString("借款利率", fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 11, y + rectheight * 4, fontwidth * 3, rectheight), drawformat);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y + rectheight * 4, fontwidth * 10, rectheight));
            // The rate cell joins the rate value, a per-mille sign, and the rate kind in
            // full-width parentheses.
            e.Graphics.DrawString(textBox24_rate.Text + " ‰ （" + textBox2_ratekind.Text + "）", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 14, y + rectheight * 4, fontwidth * 10, rectheight), drawformat);

            //担保人
            int i = 0;
            // i holds the index of the last guarantor row drawn. Every row after the guarantors
            // adds rectheight * i, so the table grows one row per extra guarantor. The grid's last
            // row is not counted. Example: a 4-row grid has 3 guarantors, which use rows 5, 6 and
            // 7; i ends at 2 and the term row lands at 6 + 2 = 8. With 0 or 1 data rows, i stays
            // 0.
            if (dataGridView1_danbao.Rows.Count > 1)//有担保人信息
            {
                for (int ji = 0; ji < this.dataGridView1_danbao.Rows.Count - 1; ji++)
                {
                    // Column 1 holds the guarantor and column 3 the liability text. A null cell
                    // value here throws on ToString.
                    string danbaoren = this.dataGridView1_danbao.Rows[ji].Cells[1].Value.ToString();
                    string danbaoze = this.dataGridView1_danbao.Rows[ji].Cells[3].Value.ToString();
                    i = ji;
                    // Each guarantor gets a full row: a 3-column caption, an 8-column name, a
                    // 3-column caption and a 10-column liability cell.
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 5 + rectheight * i, fontwidth * 3, rectheight));
                    e.Graphics.DrawString("担保人", fnt, new SolidBrush(Color.Black), new RectangleF(x, y + rectheight * 5 + rectheight * i, fontwidth * 3, rectheight), drawformat);
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 5 + rectheight * i, fontwidth * 8, rectheight));
                    e.Graphics.DrawString(danbaoren, fnt, new SolidBrush(Color.Black),
                        new RectangleF(x + fontwidth * 3, y + rectheight * 5 + rectheight * i, fontwidth * 8, rectheight), drawformat);
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 5 + rectheight * i, fontwidth * 3, rectheight));
                    e.Graphics.DrawString("担保责任", fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 11, y + rectheight * 5 + rectheight * i, fontwidth * 3, rectheight), drawformat);
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y + rectheight * 5 + rectheight * i, fontwidth * 10, rectheight));
                    e.Graphics.DrawString(danbaoze, fnt, new SolidBrush(Color.Black),
                        new RectangleF(x + fontwidth * 14, y + rectheight * 5 + rectheight * i, fontwidth * 10, rectheight), drawformat);
                }
            }
            else
            {
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 5, fontwidth * 3, rectheight));
                e.Graphics.DrawString("担保人", fnt, new SolidBrush(Color.Black), new RectangleF(x, y + rectheight * 5, fontwidth * 3, rectheight), drawformat);
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 5, fontwidth * 8, rectheight));
                // In this branch the guarantor grid has at most one row, and the helpers' loops
                // skip the last row. So getdanbaoren and getdbzeren return their starting value
                // "无".
                e.Graphics.DrawString(getdanbaoren(), fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 3, y + rectheight * 5, fontwidth * 8, rectheight), drawformat);
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 5, fontwidth * 3, rectheight));
                e.Graphics.DrawString("担保责任", fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 11, y + rectheight * 5, fontwidth * 3, rectheight), drawformat);
                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y + rectheight * 5, fontwidth * 10, rectheight));
                e.Graphics.DrawString(getdbzeren(), fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 14, y + rectheight * 5, fontwidth * 10, rectheight), drawformat);
            }
            //担保责任期限
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 6 + rectheight * i, fontwidth * 3, rectheight));
            // From here on, every y offset includes rectheight * i so that these rows sit below
            // the last guarantor row.
            e.Graphics.DrawString("担保责任期限", new Font("宋体", 9f, FontStyle.Regular), new SolidBrush(Color.Black), new
RectangleF(x, y + rectheight * 6 + rectheight * i, fontwidth * 3, rectheight), drawformat);

            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 6 + rectheight * i, fontwidth * 8, rectheight));
            // getdbqianxian gives the guarantee term range from the guarantor grid, or "无" when
            // there are no rows before the grid's last one.
            e.Graphics.DrawString(getdbqianxian(), fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 3, y + rectheight * 6 + rectheight * i, fontwidth * 8, rectheight), drawformat);
            //付款方式
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 6 + rectheight * i, fontwidth * 3, rectheight));
            e.Graphics.DrawString("付款方式", fnt, new SolidBrush(Color.Black), new RectangleF(x + fontwidth * 11, y + rectheight * 6 + rectheight * i, fontwidth * 3, rectheight), drawformat);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y + rectheight * 6 + rectheight * i, fontwidth * 10, rectheight));
            e.Graphics.DrawString(textBox2_paidway.Text, fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 14, y + rectheight * 6 + rectheight * i, fontwidth * 10, rectheight), drawformat);

            //出借人签字
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 7 + rectheight * i, fontwidth * 3, rectheight * 3));
            // Lender and borrower each get a 3-row block stacked on the left (rows 7–9 and 10–12,
            // plus i). The guarantor signature block spans the same 6 rows on the right. The value
            // rectangles are drawn empty, with no text.
            e.Graphics.DrawString("出借人签字", fnt, new SolidBrush(Color.Black),
                new RectangleF(x, y + rectheight * 7 + rectheight * i, fontwidth * 3, rectheight * 3), drawformat);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 7 + rectheight * i, fontwidth * 8, rectheight * 3));
            //借款人签字
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x, y + rectheight * 10 + rectheight * i, fontwidth * 3, rectheight * 3));
            e.Graphics.DrawString("借款人签字", fnt, new SolidBrush(Color.Black),
                new RectangleF(x, y + rectheight * 10 + rectheight * i, fontwidth * 3, rectheight * 3), drawformat);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 3, y + rectheight * 10 + rectheight * i, fontwidth * 8, rectheight * 3));

            //担保人签字
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 11, y + rectheight * 7 + rectheight * i, fontwidth * 3, rectheight * 6));
            e.Graphics.DrawString("担保人签字", fnt, new SolidBrush(Color.Black),
                new RectangleF(x + fontwidth * 11, y + rectheight * 7 + rectheight * i, fontwidth * 3, rectheight * 6), drawformat);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, new Rectangle(x + fontwidth * 14, y + rectheight * 7 + rectheight * i, fontwidth * 10, rectheight * 6));
            //审核人
            int sgcs = (int)e.Graphics.MeasureString("事后监督：王小明", fnt).Width;
            // jiange is the equal gap between the four labels. Take the page width, subtract both
            // side gaps, one column of indent on each side and four label widths, then divide by
            // four. Example: page 827, left 50, column 30 and label 110 give (827 - 100 - 60 -
            // 440) / 4 = 56. The labels then land at x = 80, 246, 412 and 578.
            int jiange = (pagewidth - left * 2 - fontwidth * 2 - sgcs * 4) / 4;
            // The staff line sits 10 units below the bottom of the signature blocks. jiandu,
            // khjli, fuhe and caozuoyuan are form fields drawn as they stand at print time.
            e.Graphics.DrawString("事后监督：" + jiandu, fnt, new SolidBrush(Color.Black),
                left + fontwidth, y + rectheight * 13 + rectheight * i + 10);
            e.Graphics.DrawString("客户经理：" + khjli, fnt, new SolidBrush(Color.Black),
                left + fontwidth + sgcs + jiange, y + rectheight * 13 + rectheight * i + 10);
            e.Graphics.DrawString("复    核：" + fuhe, fnt, new SolidBrush(Color.Black),
                left + fontwidth + sgcs * 2 + jiange * 2, y + rectheight * 13 + rectheight * i + 10);
            e.Graphics.DrawString("操 作 员：" + caozuoyuan, fnt, new SolidBrush(Color.Black),
                left + fontwidth + sgcs * 3 + jiange * 3, y + rectheight * 13 + rectheight * i + 10);

        }
        /// <summary>
        /// 合同信息
        /// </summary>
        /// <returns></returns>
        private string gethtid()
        {
            // Joins column 1 of each contract grid row, except the last row, with the full-width
            // separator "；". Empty ids are skipped once something has been collected. For ids "A",
            // "", "B" the result is "A；B", and an empty grid gives an empty string.
            string htlist = "";
            for (int i = 0; i < dataGridView7_htlist.Rows.Count - 1; i++)
            {
                string strhoutid = dataGridView7_htlist.Rows[i].Cells[1].Value.ToString();
                if (htlist != "" && strhoutid != "")
                {
                    htlist = htlist + "；" + strhoutid;
                }
                else if (htlist == "")
                {
                    htlist = strhoutid;
                }
            }
            return htlist;
        }
        private string getdanbaoren()
        {
            // Starts from "无" rather than an empty string, so the result is "无" when the loop does
            // not run. Otherwise each non-empty guarantor name from column 1 is added after a "；"
            // separator.
            string danbaoren = "无";
            for (int i = 0; i < dataGridView1_danbao.Rows.Count - 1; i++)
            {
                string strdanbaoren = dataGridView1_danbao.Rows[i].Cells[1].Value.ToString();
                if (danbaoren != "" && strdanbaoren != "")
                {
                    danbaoren = danbaoren + "；" + strdanbaoren;
                }
                else if (danbaoren == "")
                {
                    danbaoren = strdanbaoren;
                }
            }
            return danbaoren;
        }
        private string getdbzeren()
        {
            // Same building method as getdanbaoren, over column 3, which holds the liability text.
            // A null cell throws on ToString.
            string danbaoze = "无";
            for (int i = 0; i < dataGridView1_danbao.Rows.Count - 1; i++)
            {
                string strdanbaoze = dataGridView1_danbao.Rows[i].Cells[3].Value.ToString();
                if (danbaoze != "" && strdanbaoze != "")
                {
                    danbaoze = danbaoze + "；" + strdanbaoze;
                }
                else if (danbaoze == "")
                {
                    danbaoze = strdanbaoze;
                }
            }
            return danbaoze;
        }
        private string getdbqianxian()
        {
            // Returns "无" when the guarantor grid has no rows before its last one.
            string qianxian = "无";
            for (int i = 0; i < dataGridView1_danbao.Rows.Count - 1; i++)
            {
                // Builds a "start —— end" range from date cells in columns 4 and 5. Both cells
                // must parse as dates, or Convert.ToDateTime throws.
                string strdanbaoqx = Convert.ToDateTime(dataGridView1_danbao.Rows[i].Cells[4].Value.ToString()).ToShortDateString() + " —— " +
                Convert.ToDateTime(dataGridView1_danbao.Rows[0].Cells[5].Value.ToString()).ToShortDateString();
                // The built string always contains the separator, so it is never empty. The loop
                // takes the first row and breaks with i at 0, so both dates come from the first
                // row.
                if (strdanbaoqx != "")
                {
                    qianxian = strdanbaoqx;
                    break;
                }
            }
            return qianxian;
        }
    }
}
