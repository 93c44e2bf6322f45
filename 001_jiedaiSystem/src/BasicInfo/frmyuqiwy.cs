/*
 * Edits a two-row grid of penalty rates: one row for principal, one for interest, one cell per
 * band. On load, each row r is filled from the first record of selects[r], reading the columns
 * listed in columns. On save, every cell is parsed as a double first, and only then is updates[r]
 * called with row r's values. Subclasses reuse all of this by passing other bands and table calls
 * to the protected constructor.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 逾期违约金设置：本金（tb_byuqiweiyue）和利息（tb_lyuqiweiyue）按逾期天数分档的违约金率，各一行。
    /// 提前还款违约金设置从本窗体派生，只换分档和表的方法。
    /// </summary>
    public partial class frmyuqiwy : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        /// <summary>
        /// Position matters: columns[c] is read into grid column c, whose header is headers[c], and
        /// is passed as value c to the update.
        /// </summary>
        private string[] columns = { "five", "ten", "fifty", "twenty", "twentfive", "thirty", "thirtymore" };
        private string[] headers = { "5天以内", "10天以内", "15天以内", "20天以内", "25天以内", "30天以内", "30天以上" };
        /// <summary>
        /// selects[r] and updates[r] both serve grid row r, so neither array may be longer than the
        /// two rows the grid is given.
        /// </summary>
        private Func<SqlDataReader>[] selects = { DbManageSql.byuqiweiyue_select_dr, DbManageSql.lyuqiweiyue_select_dr };
        private Func<double[], int>[] updates = {
            v => DbManageSql.byuqiweiyue_update(v[0], v[1], v[2], v[3], v[4], v[5], v[6]),
            v => DbManageSql.lyuqiweiyue_update(v[0], v[1], v[2], v[3], v[4], v[5], v[6]) };

        public frmyuqiwy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first. The assignments then replace the
        /// field defaults before Load builds the grid, and the new Text replaces the designer
        /// caption.
        /// </summary>
        protected frmyuqiwy(string text, string[] columns, string[] headers, Func<SqlDataReader>[] selects, Func<double[], int>[] updates)
            : this()
        {
            this.Text = text;
            this.columns = columns;
            this.headers = headers;
            this.selects = selects;
            this.updates = updates;
        }

        private void frmyuqiwy_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            foreach (string header in headers)
            {
                DataGridViewColumn column = dataGridView1.Columns[dataGridView1.Columns.Add(header, header)];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 68;
            }
            dataGridView1.Rows.Add(2);
            dataGridView1.Rows[0].HeaderCell.Value = "本金";
            dataGridView1.Rows[1].HeaderCell.Value = "利息";
            try
            {
                for (int r = 0; r < selects.Length; r++)
                {
                    SqlDataReader dr = selects[r]();
                    // Only the first record is used. If there is none, the row's cells stay empty,
                    // and saving then stops at the number check until they are filled.
                    if (dr.Read())
                    {
                        for (int c = 0; c < columns.Length; c++)
                        {
                            dataGridView1.Rows[r].Cells[c].Value = dr[columns[c]].ToString();
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode, so its typed text is the value read below.
            dataGridView1.EndEdit();
            double[][] values = new double[updates.Length][];
            for (int r = 0; r < updates.Length; r++)
            {
                values[r] = new double[columns.Length];
                for (int c = 0; c < columns.Length; c++)
                {
                    // Every cell is checked before any write, so one bad cell saves nothing. An
                    // empty cell becomes "" and fails the check; "1.5" becomes 1.5.
                    if (!double.TryParse(Convert.ToString(dataGridView1.Rows[r].Cells[c].Value), out values[r][c]))
                    {
                        MessageBox.Show("违约金率必须是数字！");
                        return;
                    }
                }
            }
            try
            {
                // Rows are written in order. If the interest update throws, the principal row has
                // already been saved.
                for (int r = 0; r < updates.Length; r++)
                {
                    updates[r](values[r]);
                }
                MessageBox.Show(this.Text + "保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
