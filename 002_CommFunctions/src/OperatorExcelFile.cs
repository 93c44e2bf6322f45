/*
 * Exports tabular data to a new Excel workbook through COM interop. Each method starts its own
 * Excel instance, adds a workbook and writes values one cell at a time into the active sheet,
 * using Excel's 1-based row and column indexes. The write overloads share one layout: a header row
 * in row 1 and data from row 2 down, after which the active sheet is renamed and saved to the
 * given path. Excel is then either made visible, which leaves that instance running for the user,
 * or told to quit. The data comes from the first table of a DataSet, from a DataTable, or from a
 * WinForms DataGridView.
 */
using Excel=Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
namespace CommFunctions
{
    public class OperatorExcelFile
    {
        public OperatorExcelFile()
        {
        }
        #region 测试写EXCEL
        /// <summary>
        /// 测试写EXCEL
        /// </summary>
        public void TestWriteExcel()
        {
            // Writes one cell, renames the sheet and saves to a fixed path, then leaves Excel
            // visible and running instead of quitting it.
            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
            excelapp.Application.Workbooks.Add(true);
            excelapp.Cells[1, 1] = "abc";//简单赋值例子
            Excel.Worksheet excelsheet = (Excel.Worksheet)excelapp.ActiveSheet;
            excelsheet.Name = "测试文件";
            excelsheet.SaveAs("c:\\Test.xls", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            excelapp.Visible = true;
        }
        #endregion

        #region 正常输出平面 文件表头格式EXCEL
        /// <summary>
        /// 正常输出平面 文件表头格式EXCEL
        /// </summary>
        public void WriteExcelNormal(string ExcelFilePath,string SheetName,bool IsOpen,string [] ExcelFileTitle,DataSet ds)
        {
           
            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
            excelapp.Application.Workbooks.Add(true);
            //第一行是表头
            for (int i = 1; i <= ExcelFileTitle.Length; i++)
            {
                // Titles are written separately from the data's column count, so headers line up
                // with data columns only when the caller passes one title per column, in order.
                excelapp.Cells[1, i] = ExcelFileTitle[i-1];            
            }
            // Only the first table of the DataSet is read; an empty table leaves just the header
            // row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Excel row j holds data row j-2: with 3 data rows, j runs from 2 to 4 and writes
                // rows 0 to 2.
                for (int j = 2; j <= ds.Tables[0].Rows.Count + 1; j++)
                {
                    for (int k = 1; k <= ds.Tables[0].Columns.Count; k++)
                    {
                        excelapp.Cells[j, k] = ds.Tables[0].Rows[j - 2][k - 1];
                    }
                }            

            }
            Excel.Worksheet excelsheet = (Excel.Worksheet)excelapp.ActiveSheet;
            excelsheet.Name = SheetName;
            excelsheet.SaveAs(ExcelFilePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            // When IsOpen is true the Excel process stays open for the user; otherwise Quit closes
            // it after the save.
            if (IsOpen)
            {
                excelapp.Visible = true;

            }
            else
            {
                excelapp.Quit();

            }
        }
        #endregion

        #region 写DataGridView内容到EXCEL平面表格
        /// <summary>
        /// 写DataGridView内容到EXCEL平面表格
        /// </summary>
        public void WriteExcelNormal(string ExcelFilePath, string SheetName, bool IsOpen,System.Windows.Forms.DataGridView dsv)
        {

            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
            excelapp.Application.Workbooks.Add(true);
            //第一行是表头
            if (dsv.RowCount > 0)
            {
                // Headers come from each column's HeaderText and are written only when the grid
                // has at least one row, so an empty grid saves a blank sheet.
                for (int i = 1; i <= dsv.ColumnCount; i++)
                {
                    excelapp.Cells[1, i] = dsv.Columns[i - 1].HeaderText.ToString();
                }
                // Skips data output when the only row is the grid's blank new-row entry, so a grid
                // holding nothing but that entry gets headers alone.
                if (dsv.RowCount > 1 || !dsv.Rows[0].IsNewRow)
                {
                    // j stops before the blank new-row entry when it is shown (AllowUserToAddRows
                    // on); otherwise every grid row is written.
                    for (int j = 2; j <= dsv.RowCount + (dsv.Rows[dsv.RowCount - 1].IsNewRow ? 0 : 1); j++)
                    {
                        for (int k = 1; k <= dsv.ColumnCount; k++)
                        {
                            // A cell with a null Value is written as an empty string.
                            excelapp.Cells[j, k] = System.Convert.ToString(dsv.Rows[j - 2].Cells[k-1].Value);
                        }
                    }

                }
            }

            Excel.Worksheet excelsheet = (Excel.Worksheet)excelapp.ActiveSheet;
            excelsheet.Name = SheetName;
            excelsheet.SaveAs(ExcelFilePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            if (IsOpen)
            {
                excelapp.Visible = true;
                
            }
            else
            {
                excelapp.Quit();

            }
        }
        #endregion


        #region 写DataTable输出平面表格
        /// <summary>
        /// 写DataTable输出平面表格
        /// </summary>
        public void WriteExcelNormal(string ExcelFilePath, string SheetName, bool IsOpen, string[] ExcelFileTitle, DataTable dt)
        {

            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
            excelapp.Application.Workbooks.Add(true);
            //第一行是表头
            for (int i = 1; i <= ExcelFileTitle.Length; i++)
            {
                excelapp.Cells[1, i] = ExcelFileTitle[i - 1];
            }
            // With 2 rows in dt, j runs from 2 to 3 and row j takes dt.Rows[j - 2]. Cell values
            // are assigned as raw objects, unlike the grid overload, which converts them to
            // strings.
            if (dt.Rows.Count > 0)
            {
                for (int j = 2; j <= dt.Rows.Count + 1; j++)
                {
                    for (int k = 1; k <= dt.Columns.Count; k++)
                    {
                        excelapp.Cells[j, k] = dt.Rows[j - 2][k - 1];
                    }
                }

            }
            Excel.Worksheet excelsheet = (Excel.Worksheet)excelapp.ActiveSheet;
            excelsheet.Name = SheetName;
            excelsheet.SaveAs(ExcelFilePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            if (IsOpen)
            {
                excelapp.Visible = true;

            }
            else
            {
                excelapp.Quit();

            }
        }

        #endregion

    }
}
