/*
 * Counts how many dates from one query fall in each month of a chosen year and shows twelve month
 * rows plus a total. Subclasses swap the query, title and count column name through the protected
 * constructor. On load the year is set to the current year and the count runs, and the button
 * reruns it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.StaticFenxi
{
    /// <summary>
    /// 客户来访分析：所选年份各月的来访登记数（tb_laifangdj.lfdate）。客户建档分析（frmcsjiandanfx）由本窗体派生，只换查询和列名。
    /// </summary>
    public partial class frmcslaifangfx : Form
    {
        /// <summary>
        /// These defaults apply to the public constructor. The protected constructor overwrites
        /// them.
        /// </summary>
        private string dateSql = "select lfdate from tb_laifangdj";
        private string countName = "来访次数";

        public frmcslaifangfx()
        {
            InitializeComponent();
        }

        /// <param name="sql">只有一列日期的查询，每行计一次</param>
        protected frmcslaifangfx(string title, string sql, string name)
            : this()
        {
            // The : this() call has already run InitializeComponent, so this title replaces the
            // designer's text.
            this.Text = title;
            dateSql = sql;
            countName = name;
        }

        private void frmcslaifangfx_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // The current year must lie within the designer's 1990–2100 range, or setting Value
            // throws.
            numericUpDown1_year.Value = DateTime.Now.Year;
            Tongji();
        }

        private void button1_tongji_Click(object sender, EventArgs e)
        {
            Tongji();
        }

        private void Tongji()
        {
            try
            {
                int year = (int)numericUpDown1_year.Value;
                int[] counts = new int[12];
                // The whole query result is fetched and filtered in memory. Only column 0 of each
                // row is read.
                foreach (DataRow r in DbManageSql.SearchData(dateSql).Tables[0].Rows)
                {
                    // Null dates are skipped. A value that is not a date makes Convert throw, and
                    // the catch below shows that error.
                    if (r[0] == DBNull.Value) continue;
                    DateTime d = Convert.ToDateTime(r[0]);
                    // For example, 2023-03-15 with year 2023 increments counts[2], the March slot.
                    if (d.Year == year) counts[d.Month - 1]++;
                }
                DataTable dt = new DataTable();
                // Month labels are strings so the "合计" row fits in the same column.
                dt.Columns.Add("月份");
                dt.Columns.Add(countName, typeof(int));
                int total = 0;
                for (int m = 0; m < 12; m++)
                {
                    dt.Rows.Add(year + "年" + (m + 1) + "月", counts[m]);
                    total += counts[m];
                }
                // The total is the sum of the twelve months and is added as a thirteenth row.
                dt.Rows.Add("合计", total);
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
