/*
 * Maintains the list of sign-off materials per customer type and nature. Load fills the type combo
 * and binds the grid through GetList. Add validates the inputs, rejects an existing type, nature
 * and name combination, inserts the row and rebinds. Delete removes the grid's current row by its
 * 编号 column after confirmation, then rebinds.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 签收材料设置（tb_ziliaoset）：各客户类型、性质的客户应签收的材料及份数。
    /// </summary>
    public partial class frmziliaoset : Form
    {
        public frmziliaoset()
        {
            InitializeComponent();
        }

        private void frmziliaoset_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                Comm.GetCustomerKind(comboBox1_cskind);
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void GetList()
        {
            // Delete looks up the cells 材料名称 and 编号 by name, so the query result must contain
            // columns with those names.
            dataGridView1.DataSource = DbManageSql.ziliaoset_select().Tables[0].DefaultView;
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            string cskind = comboBox1_cskind.Text.Trim();
            string csxingzhi = comboBox2_csxingzhi.Text.Trim();
            string ziliaoname = textBox1_ziliaoname.Text.Trim();
            int num;
            // The nature combo starts with nothing selected, so its Text is "" until the user
            // picks one.
            if (cskind == "" || csxingzhi == "" || ziliaoname == "")
            {
                MessageBox.Show("客户类型、客户性质和材料名称都不能为空！");
                return;
            }
            // Any integer passes, including 0 and negative numbers.
            if (!int.TryParse(textBox2_num.Text.Trim(), out num))
            {
                MessageBox.Show("份数必须是整数！");
                return;
            }
            // Duplicate check on the three values together, done before the insert.
            if (IdOptions.ZiliaoSetIsExist(cskind, csxingzhi, ziliaoname))
            {
                MessageBox.Show("该材料已经设置！");
                return;
            }
            try
            {
                DbManageSql.ziliaoset_add(cskind, csxingzhi, ziliaoname, num, textBox3_remark.Text.Trim());
                // Only the material name is cleared, so several materials can be added for the
                // same type and nature in a row.
                textBox1_ziliaoname.Text = "";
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
            // The confirmation names the material, so the user sees which row the current-row
            // selection points at.
            if (MessageBox.Show("您确定要删除材料[" + dataGridView1.CurrentRow.Cells["材料名称"].Value + "]吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DbManageSql.ziliaoset_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value));
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
