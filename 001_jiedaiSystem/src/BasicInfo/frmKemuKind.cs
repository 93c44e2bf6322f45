/*
 * Edits subject categories. Each grid row holds an id followed by six subject fields, which map
 * one-to-one onto the six text boxes. Load binds the grid, a click fills the boxes, and Add, Edit
 * and Delete pass the trimmed box values to the matching DbManageSql method and then rebind. In
 * selection mode, a double-click fetches the chosen category by id through Comm.GetKemuKind,
 * stores it in the caller's ObjKemuKind and closes this form.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 科目类别（tb_kemukind）。OptionType 为 "Find" 时作为选择窗口：双击一行把该科目类别交给投资登记窗口。
    /// </summary>
    public partial class frmKemuKind : Form
    {
        /// <summary>
        /// Only the exact string "Find" turns on double-click selection; null or any other value
        /// leaves the form as a plain editor.
        /// </summary>
        public string OptionType { get; set; }
        /// <summary>
        /// Receives the selected category; if it is null, a double-click does nothing even when
        /// OptionType is "Find".
        /// </summary>
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }

        public frmKemuKind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box order must match the grid column order after 编号, because CellClick fills the
        /// boxes by position.
        /// </summary>
        private TextBox[] Boxes()
        {
            return new TextBox[] { textBox1_kemukind, textBox2_borrowkemu, textBox3_yuqikemu, textBox4_daizhikemu, textBox5_daizhkemu, textBox6_huaizhkemu };
        }

        private void frmKemuKind_Load(object sender, EventArgs e)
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
            dataGridView1.DataSource = DbManageSql.kemukind_select().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            //第 0 列是编号，其后依次是六个科目
            TextBox[] boxes = Boxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                // The offset skips the id column: box 0 gets cell 1, and box 5 gets cell 6.
                boxes[i].Text = dataGridView1.Rows[e.RowIndex].Cells[i + 1].Value.ToString();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, non-selection mode and a missing target form all fall through without
            // closing.
            if (e.RowIndex < 0 || OptionType != "Find" || ObjfrmJieKuanKH == null)
            {
                return;
            }
            // The category is reloaded by its 编号 rather than built from the grid cells, so the
            // caller gets the stored record.
            ObjfrmJieKuanKH.ObjKemuKind = new Comm().GetKemuKind(dataGridView1.Rows[e.RowIndex].Cells["编号"].Value.ToString());
            this.Close();
        }

        private bool CheckInput()
        {
            // Only category and name are required; the other four subjects may be left empty and
            // are saved as empty strings.
            if (textBox1_kemukind.Text.Trim() == "" || textBox2_borrowkemu.Text.Trim() == "")
            {
                MessageBox.Show("科目类别和科目名称不能为空！");
                return false;
            }
            return true;
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            try
            {
                DbManageSql.kemukind_add(textBox1_kemukind.Text.Trim(), textBox2_borrowkemu.Text.Trim(), textBox3_yuqikemu.Text.Trim(),
                    textBox4_daizhikemu.Text.Trim(), textBox5_daizhkemu.Text.Trim(), textBox6_huaizhkemu.Text.Trim());
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            // The id to update comes from the grid's current row, while the new values come from
            // the text boxes.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请先选择要修改的科目类别！");
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            try
            {
                DbManageSql.kemukind_update(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value), textBox1_kemukind.Text.Trim(), textBox2_borrowkemu.Text.Trim(),
                    textBox3_yuqikemu.Text.Trim(), textBox4_daizhikemu.Text.Trim(), textBox5_daizhkemu.Text.Trim(), textBox6_huaizhkemu.Text.Trim());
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
            // Anything other than OK, including closing the dialog, cancels the delete.
            if (MessageBox.Show("您确定要删除该科目类别吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Deletes by the numeric 编号 of the current row.
                DbManageSql.kemukind_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value));
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
