/*
 * Prints a one-page repayment receipt for the row currently selected in dataGridView2. The page
 * has a centred title, a header with the due date, the collection date and two serial numbers,
 * then a bordered grid of party, contract, date and amount cells, and a footer naming four staff
 * roles. Every cell sits on a 24-column grid whose unit width comes from the page width, with a
 * fixed row height of 30. Values come from the form's text boxes and combo boxes, from the fields
 * borrowhtid, lshid and qihao, and from cells 3 to 8 of the grid's current row.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem
{
    /// <summary>
    /// 贷款计算器中(执行部分)
    /// </summary>
    public partial class frmRateCalcDo : Form
    {
        /// <summary>
        /// Handles the PrintPage event and draws everything in a single pass. It never sets
        /// HasMorePages, so printing ends after this page. All positions are in the Graphics page
        /// units that PageBounds reports.
        /// </summary>
        private void printDocument1_PrintPage(System.Object sender, PrintPageEventArgs e)
        {
            // One try block covers the whole page. A date or number that fails to parse, or a grid
            // with no current row, aborts the page through the catch below.
            try
            {                
                // The left margin is 70 in from the page edge, and tablewidth removes the same
                // margin on both sides. For example, with PageBounds.Left 0 and width 827,
                // tablewidth = 827 - 140 = 687 and wid = 687 / 24 = 28.
                int intLeft = e.PageBounds.Left + 70;
                int intTop = e.PageBounds.Top;
                int intWidth = e.PageBounds.Width;
                int intHeight = e.PageBounds.Height;
                int tablewidth = intWidth - intLeft * 2;
                // Integer division truncates, so the 24 columns can be narrower than tablewidth.
                // In the example above, 24 * 28 = 672 leaves 15 unused on the right.
                int wid = tablewidth / 24;
                int hehi = 30;
                // The title is measured with the full page width as its layout limit and then
                // centred horizontally, 60 below the top.
                e.Graphics.DrawString(CommFunctions.CommDefine.PTJSSHK(), new Font("宋体", 20, FontStyle.Bold), Brushes.Black, (intWidth - e.Graphics.MeasureString(CommFunctions.CommDefine.PTJSSHK(), new Font("宋体", 20, FontStyle.Bold), intWidth).Width) / 2, intTop + 60);
                string strBorrowid = "登记流水号：" + this.borrowhtid;
                string strBorrowidlsh = "单据流水号：" + this.lshid;
                // fLenghtid ends up as the wider of the two complete "label + serial" strings.
                // Both header rows then start their label at the same x, so the block lines up
                // against the right margin.
                float fLenghtid = 0;
                float fLenghtID = e.Graphics.MeasureString(strBorrowid, new Font("宋体", 10, FontStyle.Regular), intWidth).Width;
                float fLenghtlsh = e.Graphics.MeasureString(strBorrowidlsh, new Font("宋体", 10, FontStyle.Regular), intWidth).Width;
                if (fLenghtID > fLenghtlsh)
                {
                    fLenghtid = fLenghtID;
                }
                else
                {
                    fLenghtid = fLenghtlsh;
                }
                // This is the width left for a serial number after the label. The value's x is
                // intWidth - intLeft - 20 - (fLenghtid - labelWidth), which equals the label's x +
                // labelWidth - 10. The value therefore follows the label directly. Only the first
                // label is measured, and the second row, whose label has the same length, reuses
                // it.
                float fLenghtIDlsh = fLenghtid - e.Graphics.MeasureString("登记流水号：", new Font("宋体", 10, FontStyle.Regular), intWidth).Width;

                // The due date is parsed from textBox14_backdate three times, once for each of
                // year, month and day. Text that Convert.ToDateTime cannot parse, including an
                // empty box, throws and cancels the page.
                string NowDate = "应收款日 " + Convert.ToDateTime(this.textBox14_backdate.Text).Year + "年" + Convert.ToDateTime(this.textBox14_backdate.Text).Month + "月" + Convert.ToDateTime(this.textBox14_backdate.Text).Day + "日";
                e.Graphics.DrawString(NowDate, new Font("宋体", 10, FontStyle.Regular), Brushes.Black, intLeft, intTop + 120);
                e.Graphics.DrawString("登记流水号：", new Font("宋体", 10, FontStyle.Regular), Brushes.Black, intWidth - fLenghtid - intLeft - 10, intTop + 120);
                e.Graphics.DrawString(this.borrowhtid, new Font("宋体", 10, FontStyle.Regular), Brushes.Black, intWidth - fLenghtIDlsh - intLeft - 20, intTop + 120);


                // Cell 3 of the current row is the collection date. If no row is current,
                // CurrentRow is null and the exception cancels printing.
                DateTime dtNow = Convert.ToDateTime(dataGridView2.CurrentRow.Cells[3].Value.ToString());
                string NowDate1 = "收款日期 " + dtNow.Year + "年" + dtNow.Month + "月" + dtNow.Day + "日";
                e.Graphics.DrawString(NowDate1, new Font("宋体", 10, FontStyle.Regular), Brushes.Black, intLeft, intTop + 140);
                e.Graphics.DrawString("单据流水号：", new Font("宋体", 10, FontStyle.Regular), Brushes.Black, intWidth - fLenghtid - intLeft - 10, intTop + 140);
                e.Graphics.DrawString(this.lshid, new Font("宋体", 10, FontStyle.Regular), Brushes.Black, intWidth - fLenghtIDlsh - intLeft - 20, intTop + 140);


                // wid1 is the table's left edge. hehi1 is the running top of the current row, and
                // it starts at 160, below the header lines at 120 and 140.
                int wid1 = intLeft;
                int hehi1 = intTop + 160;
                float fontsize = 10;
                Font font = new Font("宋体", fontsize, FontStyle.Regular);
                // All cell text is centred both ways. EllipsisCharacter trims text that is too
                // long for its cell instead of letting it spill into the next cell.
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                // The first band is two rows tall and is laid out in three 8-column blocks. Each
                // party block has a 1-column label spanning both rows, a 2-column caption and a
                // 5-column value. The contract block uses a 3-column caption and a 5-column value,
                // so 8 + 8 + 3 + 5 = 24 columns.
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid, hehi * 2));
                e.Graphics.DrawString("出借人", font, new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid, hehi * 2), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid, hehi1, wid * 2, hehi));
                e.Graphics.DrawString("户名", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid, hehi1, wid * 2, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(this.textBox1_chjren.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 5, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid, hehi1 + hehi, wid * 2, hehi));
                e.Graphics.DrawString("账号", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid, hehi1 + hehi, wid * 2, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1 + hehi, wid * 5, hehi));
                e.Graphics.DrawString(this.textBox2_chjrenzhh.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1 + hehi, wid * 5, hehi), format);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 8, hehi1, wid, hehi * 2));
                e.Graphics.DrawString("借款人", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 8, hehi1, wid, hehi * 2), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 9, hehi1, wid * 2, hehi));
                e.Graphics.DrawString("户名", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 9, hehi1, wid * 2, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(this.textBox3_jkren.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 5, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 9, hehi1 + hehi, wid * 2, hehi));
                e.Graphics.DrawString("账号", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 9, hehi1 + hehi, wid * 2, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1 + hehi, wid * 5, hehi));
                e.Graphics.DrawString(this.textBox4_jkrenzhh.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1 + hehi, wid * 5, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 16, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("合同号", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 16, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 19, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(this.textBox5_htid.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 19, hehi1, wid * 5, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 16, hehi1 + hehi, wid * 3, hehi));
                e.Graphics.DrawString("借据号", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 16, hehi1 + hehi, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 19, hehi1 + hehi, wid * 5, hehi));
                e.Graphics.DrawString(this.textBox6_jiejuid.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 19, hehi1 + hehi, wid * 5, hehi), format);


                // Moves down past the two-row party band. Each later band advances by one row
                // height after it is drawn.
                hehi1 = hehi1 + hehi * 2;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("借款出借日", font, new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 5, hehi));
                // The loan start and end dates are parsed and reprinted with ToShortDateString, so
                // their format follows the current culture.
                e.Graphics.DrawString(Convert.ToDateTime(this.textBox7_bstartdate.Text).ToShortDateString(), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 5, hehi), format);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 8, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("借款到期日", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 8, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(Convert.ToDateTime(this.textBox8_benddate.Text).ToShortDateString(), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 5, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 16, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("借款余额", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 16, hehi1, wid * 3, hehi), format);
                // The amount shown as the loan balance comes from textBox10_bothersum. It is
                // formatted through ConvertNumber.ConvertToMoney, like every amount on this page.
                double dOthersum1 = Convert.ToDouble(this.textBox10_bothersum.Text);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 19, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dOthersum1), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 19, hehi1, wid * 5, hehi), format);

                hehi1 = hehi1 + hehi;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                // The first-column captions in this and the following rows use a 9-point font, one
                // point smaller than the 10-point body text.
                e.Graphics.DrawString("计息起讫日期", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 21, hehi));
                // The interest-period text spans columns 3 to 23, which is 21 columns, and is
                // printed exactly as typed.
                e.Graphics.DrawString(this.textBox11_jstartdate.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 21, hehi), format);
                hehi1 = hehi1 + hehi;

                // Cells 4 and 5 of the current row hold this period's principal and interest. This
                // row splits 3 + 8 + 3 + 10 columns.
                double dCurpaysum = Convert.ToDouble(dataGridView2.CurrentRow.Cells[4].Value.ToString());
                double dCurpayother = Convert.ToDouble(dataGridView2.CurrentRow.Cells[5].Value.ToString());
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("当期本金", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 8, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dCurpaysum), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 8, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("当期利息", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 14, hehi1, wid * 10, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dCurpayother), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 14, hehi1, wid * 10, hehi), format);
                
                hehi1 = hehi1 + hehi;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("收款金额", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                // The collected amount is not read from the grid. It is principal plus interest,
                // so 1000 principal and 50 interest print 1050.
                double dOtherspend = dCurpaysum + dCurpayother;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dOtherspend), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 5, hehi), format);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 8, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("违约金额", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 8, hehi1, wid * 3, hehi), format);
                // Cell 6 is the penalty amount shown under "违约金额". The row below reads the tax
                // from cell 8, not cell 7.
                double dCurpaydefsum = Convert.ToDouble(dataGridView2.CurrentRow.Cells[6].Value.ToString());
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dCurpaydefsum), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 5, hehi), format);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 16, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("所得税", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 16, hehi1, wid * 3, hehi), format);
                // The tax value is reused further down, where it is subtracted from the total to
                // give the credited amount.
                double dCurpaytax = Convert.ToDouble(dataGridView2.CurrentRow.Cells[8].Value.ToString());
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 19, hehi1, wid * 5, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dCurpaytax), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 19, hehi1, wid * 5, hehi), format);
                hehi1 = hehi1 + hehi;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("备注", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 8, hehi));
                // The remark cell combines the period number from qihao with the selected text of
                // comboBox1_jskind, for example "第3期  " followed by that text.
                e.Graphics.DrawString("第" + this.qihao + "期  " + this.comboBox1_jskind.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 8, hehi), format);

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("收款方式", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 14, hehi1, wid * 10, hehi));
                // The payment method is printed as the combo box's current text, whether it was
                // picked from the list or typed.
                e.Graphics.DrawString(this.comboBox1_paidway.Text, font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 14, hehi1, wid * 10, hehi), format);
                hehi1 = hehi1 + hehi;

                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("收款合计金额", new Font("宋体", 9, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                // Cell 7 holds the total received. The credited amount is that total minus the tax
                // from cell 8, so a total of 1060 with tax of 10 prints 1050.
                double dCurpayknalso = Convert.ToDouble(dataGridView2.CurrentRow.Cells[7].Value.ToString());
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 8, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dCurpayknalso), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 3, hehi1, wid * 8, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("到帐金额", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 3, hehi), format);
                double dCurpaydzje = dCurpayknalso - dCurpaytax;
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 14, hehi1, wid * 10, hehi));
                e.Graphics.DrawString(ConvertNumber.ConvertToMoney(dCurpaydzje), font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 14, hehi1, wid * 10, hehi), format);
                hehi1 = hehi1 + hehi;

                // Only captions are drawn in the signature row. The value cells are left empty for
                // handwritten signatures.
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("出借人签字", font, new SolidBrush(Color.Black), new RectangleF(wid1, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 3, hehi1, wid * 8, hehi));
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 11, hehi1, wid * 3, hehi));
                e.Graphics.DrawString("借款人签字", font, new SolidBrush(Color.Black), new RectangleF(wid1 + wid * 11, hehi1, wid * 3, hehi), format);
                e.Graphics.DrawRectangle(Pens.Black, new Rectangle(wid1 + wid * 14, hehi1, wid * 10, hehi));

                // Leaves an extra 10 of space below the table before the staff footer.
                hehi1 = hehi1 + hehi + 10;

                // A fixed sample caption is measured and used as the nominal slot width for each
                // of the four footer entries. jiangeint spreads the leftover width evenly. With
                // tablewidth 687, wid 28 and a slot of 110, it is (687 - 56 - 440) / 4 = 47.
                int jiandulen = (int)e.Graphics.MeasureString("事后监督：王小明", font).Width;
                int jiangeint = (tablewidth - wid * 2 - jiandulen * 4) / 4 ;

                // The footer entries start one column in from the table edge. Each following entry
                // is offset by one more slot width plus one more gap. The actual names are not
                // measured, so the spacing depends only on the sample caption.
                e.Graphics.DrawString("事后监督：" + this.textBox1_jiandu.Text, font, new SolidBrush(Color.Black), wid1 + wid, hehi1);
                e.Graphics.DrawString("客户经理：" + this.textBox13_khjli.Text, font, new SolidBrush(Color.Black), wid1 + wid + jiandulen + jiangeint, hehi1);
                e.Graphics.DrawString("复    核：" + this.textBox2_fuhe.Text, font, new SolidBrush(Color.Black), wid1 + wid + jiandulen * 2 + jiangeint * 2, hehi1);
                e.Graphics.DrawString("操 作 员：" + this.textBox15_czren.Text, font, new SolidBrush(Color.Black), wid1 + wid + jiandulen * 3 + jiangeint * 3, hehi1);
            }
            catch (Exception ex)
            {
                // Setting Cancel stops the print job, so nothing from a half-drawn page is
                // printed. The exception's message is then shown to the user.
                e.Cancel = true;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
