/*
 * Maintains the customer-kind table. The grid lists every kind, and clicking a row copies its kind
 * and prefix into the two text boxes. The add, edit and delete buttons write those boxes back
 * through DbManageSql and then reload the grid with GetList. Cells[0] of a row holds the integer
 * key used by edit and delete, Cells[1] the kind and Cells[2] the prefix, so the dataset's column
 * order matters. Add refuses a kind name that already exists; edit does not run that check.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户分类（tb_customerkind）：客户类型和它的客户编号前缀（新客户编号 = 前缀 + 时间串）。
    /// </summary>
    public partial class frmCustomClassify : Form
    {
        public frmCustomClassify()
        {
            InitializeComponent();
        }

        private void frmCustomClassify_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            GetList();
        }

        /// <summary>
        /// Rebinds the grid to a fresh query on every call, so after a change the grid shows what
        /// the table now holds. If the query throws, only a message is shown and the previous
        /// binding stays.
        /// </summary>
        private void GetList()
        {
            try
            {
                dataGridView1.DataSource = DbManageSql.customerkind_select_ds().Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are skipped.
            if (e.RowIndex >= 0)
            {
                textBox1_kind.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                textBox2_pre.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
        }

        private bool CheckInput()
        {
            if (textBox1_kind.Text.Trim() == "")
            {
                MessageBox.Show("客户类型不能为空！");
                return false;
            }
            if (textBox2_pre.Text.Trim() == "")
            {
                MessageBox.Show("客户编号前缀不能为空！");
                return false;
            }
            return true;
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            try
            {
                SqlDataReader dr = DbManageSql.customerkind_select_bycustomerkind(textBox1_kind.Text.Trim());
                // Any returned row means the kind name is already taken; the reader is closed
                // before the insert runs.
                bool exist = dr.Read();
                dr.Close();
                if (exist)
                {
                    MessageBox.Show("该客户类型已经存在！");
                    return;
                }
                DbManageSql.customerKind_add(textBox1_kind.Text.Trim(), textBox2_pre.Text.Trim());
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择需要修改的行！");
                return;
            }
            if (!CheckInput()) return;
            try
            {
                // The key comes from the grid's current row, not from the text boxes, so the
                // selected row is the one changed even if the boxes were typed by hand.
                DbManageSql.customerKind_update(Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value), textBox1_kind.Text.Trim(), textBox2_pre.Text.Trim());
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
                MessageBox.Show("请选择需要删除的行！");
                return;
            }
            DialogResult result = MessageBox.Show("您确定要删除该客户类型吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Cancel, or closing the box, leaves the table unchanged.
            if (!result.Equals(DialogResult.OK)) return;
            try
            {
                DbManageSql.customerkind_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value));
                // The boxes are cleared because they may still show the deleted kind.
                textBox1_kind.Text = "";
                textBox2_pre.Text = "";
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
