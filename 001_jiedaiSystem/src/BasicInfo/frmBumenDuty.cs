/*
 * Maintains the department and duty list. On load the grid is bound to what
 * DbManageSql.bumenduty_select returns. Clicking a row copies its department and duty into the two
 * text boxes. Add and Delete write through DbManageSql and then rebind the grid, so it always
 * reflects the stored rows. Errors from loading, inserting and deleting are caught and shown in a
 * message box.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 部门职务（tb_bumenduty）：同一部门下的职务不能重复。
    /// </summary>
    public partial class frmBumenDuty : Form
    {
        public frmBumenDuty()
        {
            InitializeComponent();
        }

        private void frmBumenDuty_Load(object sender, EventArgs e)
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

        private void GetList()
        {
            // Re-queries the whole table and binds the first table's DefaultView; each successful
            // write calls this so the grid shows the new state.
            dataGridView1.DataSource = DbManageSql.bumenduty_select().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which has no data to copy.
            if (e.RowIndex >= 0)
            {
                // Cells are read by column name, so the query must return columns named 部门 and 职务.
                textBox1_bumen.Text = dataGridView1.Rows[e.RowIndex].Cells["部门"].Value.ToString();
                textBox2_duty.Text = dataGridView1.Rows[e.RowIndex].Cells["职务"].Value.ToString();
            }
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            string bumen = textBox1_bumen.Text.Trim();
            string duty = textBox2_duty.Text.Trim();
            if (bumen == "" || duty == "")
            {
                MessageBox.Show("部门和职务都不能为空！");
                return;
            }
            // The duplicate check uses the trimmed pair, so the same duty may still be added under
            // a different department.
            if (IdOptions.BumenDutyIsExist(bumen, duty))
            {
                MessageBox.Show("该部门职务已经存在！");
                return;
            }
            try
            {
                DbManageSql.bumenduty_add(bumen, duty);
                // Only the duty box is cleared and the department is kept, so several duties can
                // be entered for one department in a row.
                textBox2_duty.Text = "";
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            if (MessageBox.Show("您确定要删除该部门职务吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Deletes by the numeric 编号 of the selected row, not by its text.
                DbManageSql.bumenduty_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value));
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
