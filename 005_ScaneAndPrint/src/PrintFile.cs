/*
 * Prints or previews a text file page by page. TextFilePrint or TextFilePrinter must run first to
 * store the file name, encoding and font. Print and View then open a StreamReader into a shared
 * field and keep it open while their dialog runs. GetPrintDocument builds a PrintDocument whose
 * BeginPrint handler rewinds that reader and whose PrintPage handler reads as many lines as fit
 * the margins, counting pages in currPage so a chosen page range can be skipped to and stopped at.
 */
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing; //包括打印操作类所在的命名空间
using System.IO;  //包括文件操作类所在的命名空间

namespace ScaneAndPrint
{
    public class PrintFile 
    {
        private string fileName;        //要打印的文本文件的名称
        private Encoding theEncode;    //编码方式
        private System.Drawing.Font theFont;     //打印时的字体        

        private StreamReader srToPrint;
        private int currPage;

        public PrintFile()
        {
 
        }

        public void TextFilePrint(string fileName)
        {
            TextFilePrinter(fileName, Encoding.GetEncoding("GB18030"), new Font("新宋体", 10));
        }

        /// 可指定编码格式的打印模式
        public void TextFilePrinter(string fileName, Encoding theEncode, Font theFont)
        {
            this.fileName = fileName;
            this.theEncode = theEncode;
            this.theFont = theFont;
        }

        public void Print()
        {
            // The reader must outlive the dialog because the print event handlers pull lines from
            // it; the using block closes it only after the dialog returns.
            using (srToPrint = new StreamReader(fileName, theEncode))
            {
                PrintDialog pd = new PrintDialog();
                pd.Document = GetPrintDocument();
                pd.AllowSomePages = true;
                pd.AllowPrintToFile = false;

                if (pd.ShowDialog() == DialogResult.OK)
                    pd.Document.Print();
            }
        }
        public void View()
        {
            using (srToPrint = new StreamReader(fileName, theEncode))
            {
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = GetPrintDocument();
                ppd.ShowDialog();
            }
        }

        private PrintDocument GetPrintDocument()
        {
            this.currPage = 1;
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = fileName;
            pd.BeginPrint += new PrintEventHandler(BeginPrintEvent);
            pd.PrintPage += new PrintPageEventHandler(PrintPageEvent);
            return pd;
        }

        /// 每次开始打印（包括预览）时从文件开头重新读取
        private void BeginPrintEvent(object sender, PrintEventArgs ev)
        {
            this.currPage = 1;
            // Buffered characters are discarded before seeking to zero, otherwise ReadLine would
            // return text left over from the previous pass; this lets preview and print reuse one
            // reader.
            srToPrint.DiscardBufferedData();
            srToPrint.BaseStream.Seek(0, SeekOrigin.Begin);
        }

        /// 分页打印
        private void PrintPageEvent(object sender, PrintPageEventArgs ev)
        {
            string line = null;
            // Lines per page is fractional, e.g. a margin 900 high and a 15-unit line give 60, and
            // the loops below run while count stays below it.
            float linesPerPage = ev.MarginBounds.Height / theFont.GetHeight(ev.Graphics);

            /// 指定页打印
            if (ev.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages)
            {
                // Pages before FromPage are consumed by reading their lines without drawing; if
                // the file ends first, nothing is drawn and no further page is requested.
                while (currPage < ev.PageSettings.PrinterSettings.FromPage)
                {
                    for (int count = 0; count < linesPerPage && ((line = srToPrint.ReadLine()) != null); count++) ;
                    if (line == null) return;
                    this.currPage++;
                }

                if (currPage > ev.PageSettings.PrinterSettings.ToPage) return;
            }

            for (int count = 0; count < linesPerPage && ((line = srToPrint.ReadLine()) != null); count++)
                ev.Graphics.DrawString(line, theFont, Brushes.Black,
                    ev.MarginBounds.Left, ev.MarginBounds.Top + count * theFont.GetHeight(ev.Graphics),
                    new StringFormat());
 
 

            /// 指定页打印
            /// 如果没有换页且当前页是结尾页，停止发生PrintPage事件
            this.currPage++;
            if (ev.PageSettings.PrinterSettings.PrintRange == PrintRange.SomePages && currPage > ev.PageSettings.PrinterSettings.ToPage) return;
            // Another page is requested only when the last ReadLine returned text, meaning the
            // loop stopped on a full page rather than at end of file.
            if (line != null) ev.HasMorePages = true;  
        }
    }
}
