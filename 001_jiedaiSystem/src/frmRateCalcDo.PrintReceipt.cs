/*
 * Prints a one-page payment receipt for a loan instalment, sets the toolbar buttons when the user
 * switches tabs, and loads two reviewer names into text boxes. The PrintPage handler draws a
 * title, two header lines and a ruled table laid out on 24 equal columns. It fills the table from
 * the form's text boxes and combo boxes, from the qihao, borrowhtid and lshid fields, and from
 * cells 3 to 8 of dataGridView2.CurrentRow, then prints four staff names underneath.
 * setConformInfo fills two of the text boxes that this footer prints. The tab handler sets buttons
 * for each tab, then overrides them by the status in the first row of dataGridView1, backtype,
 * myOptionType and the permission values in frmMain.HTPower.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using CommFunctions;
using DataUsing;


namespace jiedaiSystem
{
    public partial class frmRateCalcDo : Form
    {
        #region 打印
        /// <summary>
        /// Draws the whole receipt on one page; HasMorePages is never set, so printing ends after
        /// this page. Every position comes from the page bounds, a fixed row height of 30 and a
        /// column unit of one twenty-fourth of the usable width. The units are those of PageBounds.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Any exception in the drawing is caught below and cancels the print job. Examples are
            // a FormatException from an unparseable date or amount, or a null CurrentRow.
            try
            {
                // heng1 is the left margin, 70 units in from the page edge. PickWidth subtracts it
                // twice, so the same margin applies on the right.
                int heng1 = e.PageBounds.Left + 70;
                int shu1 = e.PageBounds.Top;
                int PageWidth = e.PageBounds.Width;
                int PageHeight = e.PageBounds.Height;

                // With Left 0 and Width 827, heng1 is 70 and PickWidth is 827 - 140 = 687.
                int PickWidth = PageWidth - heng1 * 2;//框框的总宽度


                int HangGao1 = 30;//行高
                // Integer division: 687 / 24 gives 28, so the table is 28 * 24 = 672 wide and
                // stops 15 units short of the right margin. Every cell below is a whole number of
                // these columns, and the cells in each row add up to 24.
                int ChangGao1 = PickWidth / 24;//列宽

                // The title text comes from CommDefine.PTJSFK(). It is measured with the page
                // width as layout width and centred horizontally, 60 units below the top.
                String htext1 = CommDefine.PTJSFK();

                Font fonttitle = new Font("宋体", 20, FontStyle.Bold);
                SizeF titlefsize = e.Graphics.MeasureString(htext1, fonttitle, PageWidth);

                e.Graphics.DrawString(htext1, fonttitle, System.Drawing.Brushes.Black, (PageWidth - titlefsize.Width) / 2, shu1 + 60);

                String text3 = "登记流水号：" + borrowhtid;
                String text4 = "单据流水号：" + lshid;
                float w1 = 0, w2 = 0;
                float w3 = 0, w4 = 0;
                float width = 0;
                // The wider of the two serial-number lines sets the right-aligned block, so both
                // label lines start at the same x.
                w1 = e.Graphics.MeasureString(text3, new Font("宋体", 10, FontStyle.Regular), PageWidth).Width;
                w2 = e.Graphics.MeasureString(text4, new Font("宋体", 10, FontStyle.Regular), PageWidth).Width;
                if (w1 > w2)
                { width = w1; }
                else { width = w2; };
                w3 = e.Graphics.MeasureString("登记流水号：", new Font("宋体", 10, FontStyle.Regular), PageWidth).Width;
                // w4 is the part of that width after the label. The value is drawn at PageWidth -
                // w4 - heng1 - 20, which equals the label x plus w3 - 10, so both values also
                // start at one common x. Example: width 150 and w3 80 give w4 70. The label then
                // starts 160 + heng1 units left of the page edge's right side, and the value
                // starts 70 units to its right.
                w4 = (float)(width - w3);

                // The due date is parsed from textBox14_backdate three times, once for each part.
                // Year, month and day are joined with Chinese unit characters, with no zero
                // padding.
                String str1 = "应付款日 " + Convert.ToDateTime(textBox14_backdate.Text).Year.ToString()
                                   + "年" + Convert.ToDateTime(textBox14_backdate.Text).Month.ToString()
                                   + "月" + Convert.ToDateTime(textBox14_backdate.Text).Day.ToString() + "日";
                e.Graphics.DrawString(str1, new Font("宋体", 10, FontStyle.Regular), System.Drawing.Brushes.Black, heng1, shu1 + 120);
                e.Graphics.DrawString("登记流水号：", new Font("宋体", 10, FontStyle.Regular), System.Drawing.Brushes.Black, PageWidth - width - heng1 - 10, shu1 + 120);
                e.Graphics.DrawString(borrowhtid, new Font("宋体", 10, FontStyle.Regular), System.Drawing.Brushes.Black, PageWidth - w4 - heng1 - 20, shu1 + 120);

                // The payment date is column 3 of the current row of dataGridView2, trimmed and
                // then parsed. The receipt always describes whichever row is current in that grid.
                DateTime temp1date = System.Convert.ToDateTime(dataGridView2.CurrentRow.Cells[3].Value.ToString().Trim());
                String str2 = "付款日期 " + temp1date.Year.ToString()
                                   + "年" + temp1date.Month.ToString()
                                   + "月" + temp1date.Day.ToString() + "日";
                e.Graphics.DrawString(str2, new Font("宋体", 10, FontStyle.Regular), System.Drawing.Brushes.Black, heng1, shu1 + 140);
                e.Graphics.DrawString("单据流水号：", new Font("宋体", 10, FontStyle.Regular), System.Drawing.Brushes.Black, PageWidth - width - heng1 - 10, shu1 + 140);
                e.Graphics.DrawString(lshid, new Font("宋体", 10, FontStyle.Regular), System.Drawing.Brushes.Black, PageWidth - w4 - heng1 - 20, shu1 + 140);

                // The table starts 160 units below the page top, 20 below the second header line.
                shu1 = shu1 + 160;
                float f1 = 10;
                Font qisfonttitle = new Font("宋体", f1, FontStyle.Regular);
                // The cell format centres text both ways and trims overflow with an ellipsis, so a
                // long name or account number is cut short instead of running into the next cell.
                StringFormat qisformat = new StringFormat();
                qisformat.Alignment = StringAlignment.Center;
                qisformat.LineAlignment = StringAlignment.Center;
                qisformat.Trimming = StringTrimming.EllipsisCharacter;
                //-------------------------出借人--------------------------------
                {
                    //出借人
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1, HangGao1 * 2));
                    // The party block is two rows tall. The lender occupies columns 0 (a heading
                    // spanning both rows), 1-2 (labels) and 3-7 (values). The borrower repeats
                    // this at 8, 9-10 and 11-15. The contract and IOU numbers take labels at 16-18
                    // and values at 19-23.
                    e.Graphics.DrawString("出借人", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1, HangGao1 * 2), qisformat);

                    //户名-出借人
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1, shu1, ChangGao1 * 2, HangGao1));
                    e.Graphics.DrawString("户名", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1, shu1, ChangGao1 * 2, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(textBox1_chjren.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    //账号-出借人
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1, shu1 + HangGao1, ChangGao1 * 2, HangGao1));
                    e.Graphics.DrawString("账号", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1, shu1 + HangGao1, ChangGao1 * 2, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1 + HangGao1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(textBox2_chjrenzhh.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1 + HangGao1, ChangGao1 * 5, HangGao1), qisformat);

                    //--------------------------------------借款人-------------------------------------
                    //借款人
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 8, shu1, ChangGao1, HangGao1 * 2));
                    e.Graphics.DrawString("借款人", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 8, shu1, ChangGao1, HangGao1 * 2), qisformat);

                    //户名-借款人
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 9, shu1, ChangGao1 * 2, HangGao1));
                    e.Graphics.DrawString("户名", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 9, shu1, ChangGao1 * 2, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(textBox3_jkren.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    //账号-借款人
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 9, shu1 + HangGao1, ChangGao1 * 2, HangGao1));
                    e.Graphics.DrawString("账号", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 9, shu1 + HangGao1, ChangGao1 * 2, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1 + HangGao1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(textBox4_jkrenzhh.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1 + HangGao1, ChangGao1 * 5, HangGao1), qisformat);

                    //--------------------------------------其他--------------------------------------------
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 16, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("合同号", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 16, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 19, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(textBox5_htid.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 19, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 16, shu1 + HangGao1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("借据号", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 16, shu1 + HangGao1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 19, shu1 + HangGao1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(textBox6_jiejuid.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 19, shu1 + HangGao1, ChangGao1 * 5, HangGao1), qisformat);
                    //--------------------------------------------------------------------------------------
                }

                //-------------------------------------------------------------------------------------
                shu1 = shu1 + HangGao1 * 2;
                //借款出借日
                {
                    // shu1 has moved down two rows because the party block is two rows tall. This
                    // row repeats a 3+5 column pattern three times.
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("借款出借日", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 5, HangGao1));
                    // Both loan dates are parsed and printed with ToShortDateString, so their
                    // format follows the current culture, unlike the header dates.
                    e.Graphics.DrawString(Convert.ToDateTime(textBox7_bstartdate.Text).ToShortDateString(), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 8, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("借款到期日", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 8, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(Convert.ToDateTime(textBox8_benddate.Text).ToShortDateString(), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 16, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("借款余额", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 16, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // The balance is parsed from textBox10_bothersum after trimming. Like every
                    // amount on the receipt, it is printed through ConvertNumber.ConvertToMoney.
                    Double ye = System.Convert.ToDouble(textBox10_bothersum.Text.Trim());
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 19, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(ye), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 19, shu1, ChangGao1 * 5, HangGao1), qisformat);
                }
                ////
                shu1 = shu1 + HangGao1;
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    // Some first-column labels in the lower rows are drawn in 9 point instead of
                    // the table's 10 point.
                    e.Graphics.DrawString("计息起讫日期", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // The value cell spans 21 columns, so 3 + 21 fills the row.
                    // textBox11_jstartdate is printed as typed, without parsing.
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 21, HangGao1));
                    e.Graphics.DrawString(textBox11_jstartdate.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 21, HangGao1), qisformat);
                }
                //
                shu1 = shu1 + HangGao1;
                // Principal and interest are columns 4 and 5 of the current row. They are parsed
                // with the current culture before any cell in this row is drawn.
                Double dqbj = Convert.ToDouble(dataGridView2.CurrentRow.Cells[4].Value.ToString());
                Double dqlx = Convert.ToDouble(dataGridView2.CurrentRow.Cells[5].Value.ToString());
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("当期本金", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // This row uses a 3+8+3+10 split, the same as the remark and total rows below.
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dqbj), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("当期利息", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dqlx), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1), qisformat);
                }
                //
                shu1 = shu1 + HangGao1;
                // The payment amount is principal plus interest only. Example: 10000 and 150 give
                // 10150. The penalty in column 6 is not added.
                Double fkje = dqbj + dqlx;
                // sds is declared outside the block because the net amount two rows down subtracts
                // it.
                Double sds;
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("付款金额", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(fkje), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 8, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("违约金额", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 8, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    Double wyje = Convert.ToDouble(dataGridView2.CurrentRow.Cells[6].Value.ToString());
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(wyje), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 5, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 16, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("所得税", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 16, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // The income tax comes from column 8 of the current row.
                    sds = Convert.ToDouble(dataGridView2.CurrentRow.Cells[8].Value.ToString());
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 19, shu1, ChangGao1 * 5, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(sds), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 19, shu1, ChangGao1 * 5, HangGao1), qisformat);
                }
                //
                shu1 = shu1 + HangGao1;
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("备注", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1));
                    // The remark joins the instalment number from qihao with the calculation kind
                    // shown in comboBox1_jskind.
                    e.Graphics.DrawString("第" + qihao + "期  " + comboBox1_jskind.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("付款方式", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1));
                    e.Graphics.DrawString(comboBox1_paidway.Text, qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1), qisformat);
                }
                //
                shu1 = shu1 + HangGao1;
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("付款合计金额", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // The total is read from column 7 and is not computed from the amounts drawn
                    // above.
                    Double fkhjje = Convert.ToDouble(dataGridView2.CurrentRow.Cells[7].Value.ToString());
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(fkhjje), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("到帐金额", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // The amount received is that total minus the income tax. Example: 10200 and
                    // 30 give 10170.
                    Double dzje = fkhjje - sds;
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1));
                    e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dzje), qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1), qisformat);
                }
                //
                shu1 = shu1 + HangGao1;
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("出借人签字", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    // The value cells beside the two signature labels are drawn as empty boxes.
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 3, shu1, ChangGao1 * 8, HangGao1));

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1));
                    e.Graphics.DrawString("借款人签字", qisfonttitle, new SolidBrush(Color.Black), new RectangleF(heng1 + ChangGao1 * 11, shu1, ChangGao1 * 3, HangGao1), qisformat);

                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(heng1 + ChangGao1 * 14, shu1, ChangGao1 * 10, HangGao1));
                }
                //
                shu1 = shu1 + HangGao1 + 10;
                // The footer sits 10 units below the table. len1 is the width of one fixed label
                // string in the table font, and every footer entry gets a slot of that width
                // whatever the actual name length.
                int len1 = (int)e.Graphics.MeasureString("事后监督：张晓明", qisfonttitle).Width;
                // len2 is the gap that spreads four slots across the table, less one column at
                // each end. Example: PickWidth 687, column 28 and len1 110 give (687 - 56 - 440) /
                // 4 = 47.
                int len2 = (PickWidth - ChangGao1 * 2 - len1 * 4) / 4;
                // Entry k is drawn at heng1 + ChangGao1 + k * (len1 + len2). With the numbers
                // above, the entries start at 98, 255, 412 and 569.
                e.Graphics.DrawString("事后监督：" + textBox1_jiandu.Text, qisfonttitle, new SolidBrush(Color.Black), heng1 + ChangGao1, shu1);
                e.Graphics.DrawString("客户经理：" + textBox13_khjli.Text, qisfonttitle, new SolidBrush(Color.Black), heng1 + ChangGao1 + len1 + len2, shu1);
                e.Graphics.DrawString("复    核：" + textBox2_fuhe.Text, qisfonttitle, new SolidBrush(Color.Black), heng1 + ChangGao1 + len1 * 2 + len2 * 2, shu1);
                e.Graphics.DrawString("操 作 员：" + textBox15_czren.Text, qisfonttitle, new SolidBrush(Color.Black), heng1 + ChangGao1 + len1 * 3 + len2 * 3, shu1);
            }
            catch (Exception ex)
            {
                // Setting Cancel stops the print job rather than sending a partial page. The
                // exception text is then shown to the user.
                e.Cancel = true;
                MessageBox.Show(ex.Message);
            }
            finally
            { }
        }
        #endregion
        #region 退出
        /// <summary>
        /// Closes the form.
        /// </summary>
        private void toolStripButton3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 事件
        /// <summary>
        /// Sets up controls and toolbar buttons for the tab just chosen. It then runs a second
        /// pass, after every branch, that can enable or disable the action and submit buttons from
        /// the first row's status in dataGridView1.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // The condition needs a row count above one; the loop below also stops before the
                // last row.
                if (dataGridView1.RowCount > 1)//提交待审核的记录，不足录入功能
                {
                    // InitControls_Edit runs before InitControls_Add, and the button states are
                    // set only after both.
                    InitControls_Edit();

                    InitControls_Add();
                    this.toolStripButton1_do.Enabled = true;
                    this.toolStripButton1_submit.Enabled = true;
                    this.toolStripDropDownButton1.Enabled = false;

                    // Selects the first cell of the first row after the controls are set up.
                    this.dataGridView1.Rows[0].Cells[0].Selected = true;
                }
                else
                {
                    this.toolStripButton1_do.Enabled = false;
                    this.toolStripButton1_submit.Enabled = false;
                    this.toolStripDropDownButton1.Enabled = false;
                }

                //标记单据状态
                for (int aa = 0; aa < dataGridView1.RowCount-1; aa++)
                {
                    // Column 9 holds the status text. Rows whose status is "提交待审核" get an orange
                    // background, both plain and when selected, so the colour stays visible under
                    // selection.
                    string typestr = dataGridView1.Rows[aa].Cells[9].Value.ToString();
                    if (typestr == "提交待审核")
                    { 
                        dataGridView1.Rows[aa].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);
                        dataGridView1.Rows[aa].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 192, 128);
                    }
                }

                //设置显示单据详细信息
                DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(0, 0);
                // Calls the click handler directly with column 0, row 0 to show the first record's
                // details. This runs whether or not the row-count test above passed.
                dataGridView1_CellClick(sender, ee);
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                // On this tab the fields are read-only, the action and submit buttons are off and
                // only the drop-down button is on.
                InitControls_ReadOnly();

                this.toolStripButton1_do.Enabled = false;
                this.toolStripButton1_submit.Enabled = false;
                this.toolStripDropDownButton1.Enabled = true;

                // Row 0 of dataGridView2 is selected and its details are shown through the grid's
                // own click handler.
                this.dataGridView2.Rows[0].Cells[0].Selected = true;

                //设置显示单据详细信息
                DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(0, 0);
                dataGridView2_CellClick(sender, ee);
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                // InitControls_Add runs before InitControls_ReadOnly, so the read-only setting is
                // applied last.
                InitControls_Add();
                InitControls_ReadOnly();

                this.toolStripButton1_do.Enabled = false;
                this.toolStripButton1_submit.Enabled = false;
                this.toolStripDropDownButton1.Enabled = false;
                
                for (int aa = 0; aa < dataGridView3.RowCount - 1; aa++)
                {
                    // Column 6 holds a yes/no text. A row with "否" turns red when myOptionType is
                    // "Borrow" or "Lend". Any other option type leaves every row uncoloured.
                    string typestr = dataGridView3.Rows[aa].Cells[6].Value.ToString();
                    if ((myOptionType == "Borrow") && (typestr == "否"))
                    {
                        dataGridView3.Rows[aa].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        dataGridView3.Rows[aa].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                    }
                    else if ((myOptionType == "Lend") && (typestr == "否"))
                    {
                        dataGridView3.Rows[aa].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        dataGridView3.Rows[aa].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            else
            { }  
            //转向功能判断按钮的状态
            if (dataGridView1.RowCount > 1)//
            {
                // The second pass reads the status of row 0 of dataGridView1 on every tab. It can
                // therefore change buttons that the tab branch above just set.
                string zt1 = dataGridView1.Rows[0].Cells[9].Value.ToString();

                // For "Normal": a pending or rejected status turns off the action button, and a
                // pending or approved status turns off the submit button. This branch only turns
                // buttons off.
                if (this.backtype == "Normal")//根据此功能，判断点钮的位置
                {
                    if ((zt1 == "提交待审核") ||( zt1 == "审核未通过"))
                    {
                        this.toolStripButton1_do.Enabled = false;
                    }
                    if ((zt1 == "提交待审核") || (zt1 == "审核通过"))
                    {
                        this.toolStripButton1_submit.Enabled = false;
                    }
                    
                    //权限 添加合同功能 新增借据付款功能 Borrow Lend  
                    if (zt1 == "")//
                    {
                        // An empty status means no record has been submitted. The action button
                        // then stays on only if HTPower holds the direct permission for the
                        // current option type. ContainsValue searches the values, not the keys.
                        if (this.myOptionType == "Borrow")
                        {  
                            //按钮权限在此处判断
                            if (!frmMain.HTPower.ContainsValue("投资直接收款"))
                            {
                                this.toolStripButton1_do.Enabled = false;
                            }
                        }
                        else if (this.myOptionType == "Lend")
                        { 
                            if (!frmMain.HTPower.ContainsValue("融资直接付款"))
                            {
                                this.toolStripButton1_do.Enabled = false;
                            }
                        }
                    }
                    
                }
                else if ((this.backtype == "Tiqian") || (this.backtype == "yanqi"))
                {
                    // For "Tiqian" or "yanqi", the buttons are set outright. Approved enables only
                    // the action button, pending disables both, and any other status, including
                    // empty, enables only submit.
                    if (zt1 == "审核通过")
                    {
                        this.toolStripButton1_do.Enabled = true;
                        this.toolStripButton1_submit.Enabled = false;
                    }
                    else if (zt1 == "提交待审核")
                    {
                        this.toolStripButton1_do.Enabled = false;
                        this.toolStripButton1_submit.Enabled = false;
                    }
                    else
                    {
                        this.toolStripButton1_do.Enabled = false;
                        this.toolStripButton1_submit.Enabled = true;
                    }

                    // The permission check runs last and can only turn the action button off,
                    // never on. When that button is already off, nothing changes.
                    if (this.myOptionType == "Borrow")
                    {
                        if ((!frmMain.HTPower.ContainsValue("投资收款"))&&(this.toolStripButton1_do.Enabled==true))
                        {
                            this.toolStripButton1_do.Enabled = false;
                        }
                    }
                    else if (this.myOptionType == "Lend")
                    {
                        if (!frmMain.HTPower.ContainsValue("融资付款")&&(this.toolStripButton1_do.Enabled == true))
                        {
                            this.toolStripButton1_do.Enabled = false;
                        }
                    }
                    else
                    { }
                    
                    
                }
            }
        }
        #endregion
        #region 辅助功能函数
        /// <summary>
        /// Loads the supervisor and checker names for one document id into textBox1_jiandu and
        /// textBox2_fuhe. These are the names the receipt footer prints.
        /// </summary>
        void setConformInfo(String djid)
        {
            try
            {
                // The result is kept in the form's dr field, which must be closed before that
                // field is reused for another query.
                dr = DbManageSql.jieju_select_bydjid(djid);
                // If several rows match, the last row's values stay in the text boxes. With no
                // rows, the boxes keep their previous text.
                while (dr.Read())
                {
                    textBox1_jiandu.Text = dr["jiandu"].ToString();
                    textBox2_fuhe.Text = dr["fuhe"].ToString();
                }
                dr.Close();
            }
            catch (Exception E)
            {
                // Errors are shown only when CommDefine.Debug() returns true. Otherwise they are
                // swallowed and the text boxes keep whatever was last assigned.
                if (CommDefine.Debug())
                    MessageBox.Show("操作错误：" + E.Message);
            }
        }
        #endregion
        
    }
}
