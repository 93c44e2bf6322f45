/*
 * Shows a caller-supplied PrintDocument in a maximized, modal print preview window with an
 * optional title prefix; any exception raised while preparing or showing it is reported in a
 * message box.
 */
using System;
using System.Drawing;
using CommFunctions;

namespace ScaneAndPrint
{
    public class PLenddjPrint
    {
        public PLenddjPrint()
        {
        }
        public void printLenddjInfo(System.Drawing.Printing.PrintDocument myPrintDocument, string DefaultPrintTitle)
        {
            System.Windows.Forms.PrintPreviewDialog PrintDialog = new System.Windows.Forms.PrintPreviewDialog();
            try
            {
                PrintDialog.Document = myPrintDocument;
                PrintDialog.ShowIcon = true;
                // If print.ico is missing from the startup folder, this throws, and the catch then
                // reports a missing printer.
                PrintDialog.Icon = new Icon((System.Windows.Forms.Application.StartupPath + "\\print.ico"));
                // Only an empty title gets the bare caption.
                if (DefaultPrintTitle != "")
                {
                    PrintDialog.Text = DefaultPrintTitle + "-文档打印";
                }
                else
                {
                    PrintDialog.Text = "文档打印";
                }
                PrintDialog.WindowState = System.Windows.Forms.FormWindowState.Maximized; //窗口最大化

                PrintDialog.ScrollControlIntoView(PrintDialog.PrintPreviewControl);
                PrintDialog.PrintPreviewControl.Zoom = 1.0;
                // This blocks until the user closes the preview.
                PrintDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("操作错误：找不到打印机！ " + ex.Message);
            }

        }
    }
}
