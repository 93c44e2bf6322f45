/*
 * Shows one grid row per standard score, gathered in three query levels: indicator names for the
 * kind, standard names per indicator, then id and score rows per pair. Clicking a row copies its
 * names and score into the edit boxes. Add, edit and delete validate the input, write with the
 * current kind, and rebuild the whole grid through GetList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信用评定标准（tb_xinybzh 中 kind 为“信用”的行）：评定指标、各指标下的标准及分值。
    /// 信誉评定标准从本窗体派生，只换 kind。
    /// </summary>
    public partial class frmbzhxinyong : Form
    {
        /// <summary>
        /// Passed to every query and write, so each form instance sees and changes only rows of its
        /// own kind.
        /// </summary>
        private string kind = "信用";

        public frmbzhxinyong()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so InitializeComponent runs first. That lets the given text replace the
        /// designer title instead of being overwritten by it.
        /// </summary>
        protected frmbzhxinyong(string kind, string text)
            : this()
        {
            this.kind = kind;
            this.Text = text;
        }

        /// <summary>
        /// 读出读取器中某一列的所有值并关闭读取器。
        /// </summary>
        internal static List<string> ReadColumn(SqlDataReader dr, string column)
        {
            // An empty result gives an empty list, and duplicate values are kept. The reader is
            // unusable after this call.
            List<string> list = new List<string>();
            while (dr.Read())
            {
                list.Add(dr[column].ToString());
            }
            dr.Close();
            return list;
        }

        private void frmbzhxinyong_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Each name list is read fully and its reader closed before the next query opens, so at
        /// most one reader is open at a time. Two indicators with three standards each cost 1 + 2 +
        /// 6 queries.
        /// </summary>
        private void GetList()
        {
            DataTable dt = new DataTable();
            // CellClick, edit and delete look these columns up by name, so renaming one here
            // breaks them.
            dt.Columns.Add("编号");
            dt.Columns.Add("指标名称");
            dt.Columns.Add("标准名称");
            dt.Columns.Add("分值");
            foreach (string zhbname in ReadColumn(DbManageSql.xinybzh_select_zhbname(kind), "zhbname"))
            {
                foreach (string bzhname in ReadColumn(DbManageSql.xinybzh_select_bzhname(kind, zhbname), "bzhname"))
                {
                    SqlDataReader dr = DbManageSql.xinybzh_select_fzh(kind, zhbname, bzhname);
                    while (dr.Read())
                    {
                        // An indicator with no standards, or a pair with no score rows,
                        // contributes no grid rows.
                        dt.Rows.Add(dr["id"], zhbname, bzhname, dr["fzh"]);
                    }
                    dr.Close();
                }
            }
            dataGridView1.DataSource = dt;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                textBox1_zhbname.Text = dataGridView1.Rows[e.RowIndex].Cells["指标名称"].Value.ToString();
                textBox2_bzhname.Text = dataGridView1.Rows[e.RowIndex].Cells["标准名称"].Value.ToString();
                textBox3_fzh.Text = dataGridView1.Rows[e.RowIndex].Cells["分值"].Value.ToString();
            }
        }

        /// <summary>
        /// Names made only of whitespace are rejected. The score parses under the current culture,
        /// so "-5" passes and "abc" fails, leaving fzh at 0.
        /// </summary>
        private bool CheckInput(out double fzh)
        {
            fzh = 0;
            if (textBox1_zhbname.Text.Trim() == "" || textBox2_bzhname.Text.Trim() == "")
            {
                MessageBox.Show("指标名称和标准名称不能为空！");
                return false;
            }
            if (!double.TryParse(textBox3_fzh.Text.Trim(), out fzh))
            {
                MessageBox.Show("分值必须是数字！");
                return false;
            }
            return true;
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            double fzh;
            if (!CheckInput(out fzh))
            {
                return;
            }
            // The existence check compares the same trimmed kind, indicator and standard that
            // would be inserted. Editing skips this check.
            if (IdOptions.XinyBzhIsExist(kind, textBox1_zhbname.Text.Trim(), textBox2_bzhname.Text.Trim()))
            {
                MessageBox.Show("该评定标准已经存在！");
                return;
            }
            try
            {
                DbManageSql.xinybzh_add(kind, textBox1_zhbname.Text.Trim(), textBox2_bzhname.Text.Trim(), fzh);
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            double fzh;
            // CurrentRow is null when the grid is empty.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请先选择要修改的评定标准！");
                return;
            }
            if (!CheckInput(out fzh))
            {
                return;
            }
            try
            {
                // The id comes from the selected grid row while the new values come from the text
                // boxes, so typing without reselecting updates the selected record.
                DbManageSql.xinybzh_update(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value), kind, textBox1_zhbname.Text.Trim(), textBox2_bzhname.Text.Trim(), fzh);
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            // Only an OK answer proceeds; Cancel or closing the dialog leaves the record.
            if (MessageBox.Show("您确定要删除该评定标准吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DbManageSql.xinybzh_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value));
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button4_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
