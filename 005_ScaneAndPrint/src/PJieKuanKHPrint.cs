/*
 * Paints a one-page loan customer report with GDI+ and opens a print preview for it. myPrintInfo
 * draws every label, value and underline at fixed coordinates onto the Graphics of the
 * PrintPageEventArgs it receives, so it is meant to run inside a PrintPage handler. It leaves
 * HasMorePages at its default of false, which ends the document after this page.
 * PrintJieKuanKHInfo only attaches the caller's PrintDocument to a preview dialog, so the report
 * reaches the preview through whatever PrintPage handler the caller has wired to that document.
 * The two methods share no fields.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;

namespace ScaneAndPrint
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of pages and documents.
    /// </summary>
    public class PJieKuanKHPrint 
    {
        /// <summary>
        /// Draws the whole report in one pass from info, in page units where x runs to 810 and
        /// field rows are 40 apart from y 140 downward. Each field follows one pattern: a label,
        /// its value 80 units to the right (100 or 110 after the wider labels), and an underline 20
        /// units below the top of the text. When flage is true a signature block is added below the
        /// last row; otherwise the page ends at the extension remarks.
        /// </summary>
        public void myPrintInfo(BorrowerCustomer info , System.Drawing.Printing.PrintPageEventArgs e , bool flage)
        {
            //打印标题
            e.Graphics.DrawString(info.Formtitle, new Font("宋体", 23, FontStyle.Bold), Brushes.Black, e.PageBounds.Width / 2f - e.Graphics.MeasureString(info.Formtitle, new Font("宋体", 23, FontStyle.Bold)).Width / 2, 40);
            //打印日期
            e.Graphics.DrawString("打印时间：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 450, 100);
            // Stamps the moment this page is painted, formatted by the current culture, so a
            // preview and a later print of the same document show different times.
            e.Graphics.DrawString(System.DateTime.Now.ToString(), new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 550, 100);
            //打印客户信息
            e.Graphics.DrawString("客户信息：", new Font("宋体", 12, FontStyle.Bold), Brushes.Black, 40, 100);
            // Customer fields sit on a three-column grid with labels at 40, 320 and 600.
            e.Graphics.DrawString("客户编号：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 140);
            e.Graphics.DrawString(info.CustomerId, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 140);
            // The underline stops at 310, ten units short of the next label at 320; DrawString
            // here gets no layout rectangle, so a value wider than the line is not wrapped or
            // clipped and runs past it.
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 160, 310, 160);
            e.Graphics.DrawString("客户名称：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 320, 140);
            e.Graphics.DrawString(info.CustomerName, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 400, 140);
            e.Graphics.DrawLine(new Pen(Color.Black), 400, 160, 590, 160);
            e.Graphics.DrawString("客户类别：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 600, 140);
            e.Graphics.DrawString(info.CustomerLB, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 680, 140);
            // The third customer column ends at 810, the right edge used by every full-width line
            // on the page.
            e.Graphics.DrawLine(new Pen(Color.Black), 680, 160, 810, 160);

            //证件名称 证件编号 性别
            e.Graphics.DrawString("证件名称：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 180);
            e.Graphics.DrawString(info.ZjName, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 180);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 200, 310, 200);
            e.Graphics.DrawString("证件号码：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 320, 180);
            e.Graphics.DrawString(info.ZjNuber, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 400, 180);
            e.Graphics.DrawLine(new Pen(Color.Black), 400, 200, 590, 200);
            e.Graphics.DrawString("性    别：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 600, 180);
            e.Graphics.DrawString(info.Sex, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 680, 180);
            e.Graphics.DrawLine(new Pen(Color.Black), 680, 200, 810, 200);

            //打印联系电话 手机 
            e.Graphics.DrawString("联系电话：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 220);
            e.Graphics.DrawString(info.Linktel, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 220);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 240, 310, 240);
            e.Graphics.DrawString("手    机：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 320, 220);
            e.Graphics.DrawString(info.Movetel, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 400, 220);
            e.Graphics.DrawLine(new Pen(Color.Black), 400, 240, 590, 240);
            e.Graphics.DrawString("婚姻状况：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 600, 220);
            e.Graphics.DrawString(info.Marry, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 680, 220);
            e.Graphics.DrawLine(new Pen(Color.Black), 680, 240, 810, 240);


            //打印配偶姓名 Email 
            e.Graphics.DrawString("配偶姓名：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 260);
            e.Graphics.DrawString(info.PName, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 260);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 280, 310, 280);
            e.Graphics.DrawString("Email：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 320, 260);
            e.Graphics.DrawString(info.Email, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 400, 260);
            e.Graphics.DrawLine(new Pen(Color.Black), 400, 280, 590, 280);

            //打印联系地址
            e.Graphics.DrawString("联系地址：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 300);
            e.Graphics.DrawString(info.Address, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 300);
            // The address row holds a single field, so its underline spans from the value start to
            // the right edge.
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 320, 810, 320);




            //科目编号 合同编号 科目名称 借款类别

            e.Graphics.DrawString("借款信息：", new Font("宋体", 12, FontStyle.Bold), Brushes.Black, 40, 340);

            // The loan section uses its own column grid, labels at 40, 330 and 570 with values 80
            // to the right, instead of the 40/320/600 grid above.
            e.Graphics.DrawString("科目编号：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 380);
            e.Graphics.DrawString(info.Kemuid, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 380);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 400, 320, 400);
            e.Graphics.DrawString("科目名称：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 380);
            e.Graphics.DrawString(info.Kemuname, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 380);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 400, 560, 400);

            e.Graphics.DrawString("合同编号：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 420);
            e.Graphics.DrawString(info.Borrowhtid, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 420);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 440, 320, 440);
            e.Graphics.DrawString("借款类别：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 420);
            e.Graphics.DrawString(info.Borrowkind, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 420);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 440, 560, 440);
            e.Graphics.DrawString("还款方式：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 420);
            e.Graphics.DrawString(info.Backway, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 650, 420);
            e.Graphics.DrawLine(new Pen(Color.Black), 650, 440, 810, 440);

            //借款月利率 逾期月利率 复利月利率
            e.Graphics.DrawString("借款月利率：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 460);
            // Rates are concatenated unformatted with a per-mille sign, e.g. a value of 5.1 prints
            // as "5.1 ‰"; the six-character label pushes the value out to 140.
            e.Graphics.DrawString(info.MonthlyInterestRate + " ‰", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 140, 460);
            e.Graphics.DrawLine(new Pen(Color.Black), 140, 480, 320, 480);
            e.Graphics.DrawString("逾期月利率：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 460);
            e.Graphics.DrawString(info.OverdueInterestRate + " ‰", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 430, 460);
            e.Graphics.DrawLine(new Pen(Color.Black), 430, 480, 560, 480);
            e.Graphics.DrawString("复利月利率：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 460);
            e.Graphics.DrawString(info.Fulililv + " ‰", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 670, 460);
            e.Graphics.DrawLine(new Pen(Color.Black), 670, 480, 810, 480);

            e.Graphics.DrawString("借款用途：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 500);
            e.Graphics.DrawString(info.LoanPurpose, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 500);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 520, 810, 520);

            //借款起始日 借款截至日
            e.Graphics.DrawString("借款日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 540);
            // An empty string prints blank; any other value is parsed by Convert.ToDateTime under
            // the current culture and redrawn as yyyy-MM-dd with the time dropped, and a value it
            // cannot parse throws FormatException out of the page handler.
            e.Graphics.DrawString(info.Startdate == "" ? "" : Convert.ToDateTime(info.Startdate).ToString("yyyy-MM-dd"), new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 540);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 560, 320, 560);
            e.Graphics.DrawString("借款总额：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 540);
            // The amount is drawn as stored with the unit 元 appended, with no number formatting.
            e.Graphics.DrawString(info.Borrowsum + " 元", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 540);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 560, 560, 560);

            e.Graphics.DrawString("截止日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 540);
            e.Graphics.DrawString(info.Enddat1 == "" ? "" : Convert.ToDateTime(info.Enddat1).ToString("yyyy-MM-dd"), new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 650, 540);
            e.Graphics.DrawLine(new Pen(Color.Black), 650, 560, 810, 560);

            //结息方式 期限分类 操作员 
            e.Graphics.DrawString("结息方式：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 580);
            e.Graphics.DrawString(info.Jiexiway, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 580);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 600, 320, 600);
            e.Graphics.DrawString("期限分类：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 580);
            e.Graphics.DrawString(info.Qixiankind, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 580);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 600, 560, 600);
            // This operator field belongs to the loan record; the extension section below prints a
            // separate one from Caozuoren2.
            e.Graphics.DrawString("操 作 员：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 580);
            e.Graphics.DrawString(info.Caozuoren1, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 650, 580);
            e.Graphics.DrawLine(new Pen(Color.Black), 650, 600, 810, 600);

            //五级分类 四级分类 借款状态 
            e.Graphics.DrawString("五级风险：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 620);
            e.Graphics.DrawString(info.Fxkind, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 620);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 640, 320, 640);
            e.Graphics.DrawString("四级风险：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 620);
            e.Graphics.DrawString(info.Fxleibie, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 620);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 640, 560, 640);
            e.Graphics.DrawString("借款状态：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 620);
            e.Graphics.DrawString(info.State, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 650, 620);
            e.Graphics.DrawLine(new Pen(Color.Black), 650, 640, 810, 640);


            //备注
            e.Graphics.DrawString("备    注：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 660);
            e.Graphics.DrawString(info.Remark1, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 660);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 680, 810, 680);


            //延期信息
            //最近一次延期信息
            e.Graphics.DrawString("最近延期信息：", new Font("宋体", 12, FontStyle.Bold), Brushes.Black, 40, 700);
            //申请日期 截止日期 原始截至日期
            e.Graphics.DrawString("申请日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 740);
            // Extension dates follow the same empty-or-parse rule as the loan dates above.
            e.Graphics.DrawString(info.ReviewDate == ""  ? "" : Convert.ToDateTime(info.ReviewDate).ToString("yyyy-MM-dd"), new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 740);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 760, 320, 760);

            e.Graphics.DrawString("截止日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 740);
            e.Graphics.DrawString(info.Enddate2 == "" ? "" : Convert.ToDateTime(info.Enddate2).ToString("yyyy-MM-dd"), new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 740);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 760, 590, 760);

            //原始截至日期
            e.Graphics.DrawString("原始截止日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 780);
            // Unlike the other dates, this value is drawn as stored without parsing or yyyy-MM-dd
            // reformatting, and its seven-character label moves it to 150.
            e.Graphics.DrawString(info.Borrowenddate, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 150, 780);
            e.Graphics.DrawLine(new Pen(Color.Black), 150, 800, 320, 800);

            e.Graphics.DrawString("操 作 员：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 330, 780);
            e.Graphics.DrawString(info.Caozuoren2, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 410, 780);
            e.Graphics.DrawLine(new Pen(Color.Black), 410, 800, 590, 800);

            e.Graphics.DrawString("备    注：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 820);
            e.Graphics.DrawString(info.Remark2, new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 120, 820);
            e.Graphics.DrawLine(new Pen(Color.Black), 120, 840, 810, 840);

            //客户 担保人 公司专用签字栏            
            if (flage)
            {
                // Three signature labels spread across the row, with date labels 80 units below,
                // leave blank space for handwritten signatures; without flage the page is
                // otherwise identical.
                e.Graphics.DrawString("客户签字（签章）：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 900); 
                e.Graphics.DrawString("担保人签字（签章）：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 300, 900); 
                e.Graphics.DrawString("公司签字（签章）：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 900); 

                e.Graphics.DrawString("日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 40, 980);
                e.Graphics.DrawString("日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 300, 980);
                e.Graphics.DrawString("日期：", new Font("宋体", 12, FontStyle.Regular), Brushes.Black, 570, 980);
            }
        }

        /// <summary>
        /// Shows a modal, maximized preview of the given document; the preview gets its pages by
        /// printing the document, so the document's PrintPage handlers run while the dialog is
        /// open.
        /// </summary>
        public void PrintJieKuanKHInfo(Form myForm, PrintDocument myPrintDocument)
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            try
            {
                printPreviewDialog.Document = myPrintDocument;
                printPreviewDialog.WindowState = FormWindowState.Maximized;
                printPreviewDialog.ScrollControlIntoView(printPreviewDialog.PrintPreviewControl);
                // Zoom 1.0 shows the page at actual size instead of fitting it to the window.
                printPreviewDialog.PrintPreviewControl.Zoom = 1.0; 
                printPreviewDialog.ShowDialog();
            }
            catch (Exception exc)
            {
                // Any exception raised within the try block is shown to the user with a
                // system-error prefix instead of reaching the caller.
                MessageBox.Show("系统错误:" + exc.Message);
            }
        }
    }
}
