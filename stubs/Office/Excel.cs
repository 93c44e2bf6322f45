// Stand-in for Microsoft.Office.Interop.Excel (Excel through COM), with only the members the
// program calls: a new workbook, cells set by row and column on the active sheet, the sheet's
// name, SaveAs and Quit. SaveAs writes the sheet's cells to the file as plain text: one line per
// row from row 1 to the last row used, the cells of columns 1 to the last column used separated
// by tabs (UTF-8).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass
    {
        private readonly Workbooks workbooks = new Workbooks();

        public ApplicationClass Application { get { return this; } }
        public Workbooks Workbooks { get { return workbooks; } }
        public bool Visible { get; set; }

        /// <summary>The first sheet of the workbook added last.</summary>
        public object ActiveSheet { get { return workbooks.Last == null ? null : workbooks.Last.Sheet; } }

        /// <summary>The cells of the active sheet.</summary>
        public Range Cells { get { return new Range((Worksheet)ActiveSheet); } }

        /// <summary>Excel ends: its workbooks are closed without saving.</summary>
        public void Quit()
        {
            workbooks.Clear();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> items = new List<Workbook>();

        internal Workbook Last { get { return items.Count == 0 ? null : items[items.Count - 1]; } }

        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            items.Add(book);
            return book;
        }

        internal void Clear()
        {
            items.Clear();
        }
    }

    public class Workbook
    {
        internal readonly Worksheet Sheet = new Worksheet();
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> cells = new SortedDictionary<int, SortedDictionary<int, object>>();

        internal Worksheet()
        {
            Name = "Sheet1";
        }

        public string Name { get; set; }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            int rows = 0, cols = 0;
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in cells)
            {
                rows = Math.Max(rows, row.Key);
                foreach (int c in row.Value.Keys)
                    cols = Math.Max(cols, c);
            }
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                SortedDictionary<int, object> row;
                cells.TryGetValue(r, out row);
                for (int c = 1; c <= cols; c++)
                {
                    object v = null;
                    if (row != null)
                        row.TryGetValue(c, out v);
                    text.Append(c > 1 ? "\t" : "").Append(Convert.ToString(v));
                }
                text.Append("\r\n");
            }
            File.WriteAllText(Filename, text.ToString());
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int r = Convert.ToInt32(RowIndex), c = Convert.ToInt32(ColumnIndex);
                SortedDictionary<int, object> row;
                if (!sheet.cells.TryGetValue(r, out row))
                    sheet.cells[r] = row = new SortedDictionary<int, object>();
                row[c] = value;
            }
        }
    }
}
