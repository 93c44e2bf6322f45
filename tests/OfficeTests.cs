/*
 * Checks that exporting a two-column grid through OperatorExcelFile writes a tab-separated text
 * file with the header texts on line one and one line per row.
 */
using System.IO;
using System.Windows.Forms;
using CommFunctions;
using Xunit;

namespace jiedaiSystem.Tests
{
    public class OfficeTests
    {
        [Fact]
        public void ExcelExportOfGridWritesEveryRow()
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add("htid", "合同编号");
            grid.Columns.Add("name", "客户名称");
            grid.Rows.Add("HT001", "张三");
            grid.Rows.Add("HT002", "李四");
            string path = Path.GetTempFileName();

            new OperatorExcelFile().WriteExcelNormal(path, "投资登记信息", false, grid);

            // The expected header uses each column's header text (the second Columns.Add
            // argument), not its column name.
            Assert.Equal(new[] { "合同编号\t客户名称", "HT001\t张三", "HT002\t李四" }, File.ReadAllLines(path));
        }
    }
}
