/*
 * Prints a DataGridView as a bordered table with a centred title, optional heading lines and a
 * page number under each page. Preview stores the grid and title in fields and hands a
 * PrintDocument to PLenddjPrint; PrintPage then draws one page per call. rowIndex and pageNumber
 * carry the position across pages and are reset by BeginPrint, so a preview followed by a real
 * print both start at the first row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ScaneAndPrint
{
    /// <summary>
    /// 表格打印：把 DataGridView 的可见列、各行打成表格，标题在上，多页续打，用打印预览显示。
    /// </summary>
    public class PrintData
    {
        private DataGridView grid;
        private string title;
        /// <summary>
        /// Heading lines are drawn under the title on the first page only; PrintDataGridViewjs adds
        /// two per call.
        /// </summary>
        private List<string> heads = new List<string>();
        private int rowIndex;
        private int pageNumber;

        public PrintData()
        {
        }

        /// <summary>
        /// 打印表格
        /// </summary>
        public void PrintDataGridView(DataGridView dgv, string strTitle)
        {
            Preview(dgv, strTitle, false);
        }

        /// <summary>
        /// 打印业务的表格：标题下列出合同编号、借款人、出借人、期限、操作员和打印日期。
        /// </summary>
        public void PrintDataGridViewjs(DataGridView dgv, string strTitle, string htid, string caozuoren, string jkren, string chjren, string qixian, bool landscape)
        {
            heads.Add("合同编号：" + htid + "    借款人：" + jkren + "    出借人：" + chjren);
            heads.Add("期限：" + qixian + "    操作员：" + caozuoren + "    打印日期：" + DateTime.Now.ToString("yyyy-MM-dd"));
            Preview(dgv, strTitle, landscape);
        }

        private void Preview(DataGridView dgv, string strTitle, bool landscape)
        {
            grid = dgv;
            title = strTitle;
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = strTitle;
            doc.DefaultPageSettings.Landscape = landscape;
            // Without this reset, a second print run would continue from the last row of the first
            // and keep numbering pages onward.
            doc.BeginPrint += delegate { rowIndex = 0; pageNumber = 0; };
            doc.PrintPage += PrintPage;
            new PLenddjPrint().printLenddjInfo(doc, strTitle);
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            Graphics g = e.Graphics;
            float y = m.Top;
            pageNumber++;
            using (Font titleFont = new Font("宋体", 16, FontStyle.Bold))
            using (Font font = new Font("宋体", 9))
            {
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.Character };
                // The title and heading lines appear only on page 1; later pages start directly
                // with the column header row.
                if (pageNumber == 1)
                {
                    g.DrawString(title, titleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, titleFont.Height * 2), center);
                    y += titleFont.Height * 2;
                    foreach (string head in heads)
                    {
                        g.DrawString(head, font, Brushes.Black, m.Left, y);
                        y += font.Height + 4;
                    }
                }

                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                float total = 0;
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    if (c.Visible)
                    {
                        cols.Add(c);
                        total += c.Width;
                    }
                }
                float rowHeight = font.Height + 8;
                float x = m.Left;
                foreach (DataGridViewColumn c in cols)
                {
                    // Each visible column gets a share of the margin width in proportion to its
                    // grid width: columns 100 and 300 wide on a 600-wide margin get 150 and 450.
                    float w = m.Width * c.Width / total;
                    g.DrawRectangle(Pens.Black, x, y, w, rowHeight);
                    g.DrawString(c.HeaderText, font, Brushes.Black, new RectangleF(x, y, w, rowHeight), center);
                    x += w;
                }
                // The header row is drawn on every page, so each page's table carries its column
                // names.
                y += rowHeight;

                // The loop starts from the saved rowIndex, so each page continues where the
                // previous one stopped.
                for (; rowIndex < grid.Rows.Count; rowIndex++)
                {
                    DataGridViewRow row = grid.Rows[rowIndex];
                    // The grid's new-row placeholder is not printed.
                    if (row.IsNewRow)
                        continue;
                    // When the next row would cross the bottom margin, the page ends without
                    // advancing rowIndex, so that row begins the next page.
                    if (y + rowHeight > m.Bottom)
                    {
                        e.HasMorePages = true;
                        break;
                    }
                    x = m.Left;
                    foreach (DataGridViewColumn c in cols)
                    {
                        float w = m.Width * c.Width / total;
                        // FormattedValue prints what the grid shows, with its format applied,
                        // rather than the raw cell value.
                        object v = row.Cells[c.Index].FormattedValue;
                        g.DrawRectangle(Pens.Black, x, y, w, rowHeight);
                        g.DrawString(v == null ? "" : v.ToString(), font, Brushes.Black, new RectangleF(x, y, w, rowHeight), center);
                        x += w;
                    }
                    y += rowHeight;
                }
                // The page number is drawn just below the bottom margin, inside the page's lower
                // margin area.
                g.DrawString("第 " + pageNumber + " 页", font, Brushes.Black, new RectangleF(m.Left, m.Bottom, m.Width, font.Height * 2), center);
            }
        }
    }
}
