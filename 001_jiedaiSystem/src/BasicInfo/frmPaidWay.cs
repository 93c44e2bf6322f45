/*
 * A single-column list editor whose grid loading, add, edit, delete and messages all go through a
 * display name and four delegate fields. These default to the paid-way methods of DbManageSql. The
 * protected constructor swaps in another name and other select, add and delete methods, relabels
 * the form and hides the edit button. Each write trims the text, calls its delegate, then rebinds
 * the grid through the select delegate; errors appear in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 支付方式（tb_paidway）。借款用途、调查目的、客户类别也是这样的单列列表，它们从本窗体派生，
    /// 只换名称和 DbManageSql 的方法（那几张表没有修改方法，修改按钮不显示）。
    /// </summary>
    public partial class frmPaidWay : Form
    {
        /// <summary>
        /// Used in the form title, label and every prompt, so derived forms only need to supply a
        /// name.
        /// </summary>
        private string itemName = "支付方式";
        /// <summary>
        /// Field initializers run before any constructor body, so the protected constructor can
        /// overwrite these defaults.
        /// </summary>
        private Func<DataSet> selectItems = DbManageSql.paidway_select;
        private Func<string, int> addItem = DbManageSql.paidway_add;
        private Func<int, string, int> updateItem = DbManageSql.paidway_update;
        private Func<int, int> deleteItem = DbManageSql.paidway_delete;

        public frmPaidWay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so label1 and button2_edit exist
        /// before they are changed.
        /// </summary>
        protected frmPaidWay(string name, Func<DataSet> select, Func<string, int> add, Func<int, int> delete)
            : this()
        {
            itemName = name;
            selectItems = select;
            addItem = add;
            // Edit is not supported here; the edit button is hidden below, so its click handler
            // cannot run.
            updateItem = null;
            deleteItem = delete;
            this.Text = name;
            label1.Text = name + "：";
            button2_edit.Visible = false;
        }

        private void frmPaidWay_Load(object sender, EventArgs e)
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
            // Every data source is assumed to return the id in column 0 and the name in column 1,
            // which the handlers below read by position.
            dataGridView1.DataSource = selectItems().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                textBox1_name.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            // Trimming means a whitespace-only entry counts as empty.
            if (textBox1_name.Text.Trim() == "")
            {
                MessageBox.Show(itemName + "不能为空！");
                return;
            }
            try
            {
                addItem(textBox1_name.Text.Trim());
                // Clears the box after a successful add so the same value is not added again by
                // accident.
                textBox1_name.Text = "";
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            // Editing needs both a selected row and a non-empty new name.
            if (dataGridView1.CurrentRow == null || textBox1_name.Text.Trim() == "")
            {
                MessageBox.Show("请先选择要修改的" + itemName + "！");
                return;
            }
            try
            {
                // The row id comes from column 0, and the new name comes from the text box.
                updateItem(Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value), textBox1_name.Text.Trim());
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
            // The name is read before deleting so the confirmation can show which item will be
            // removed.
            string name = dataGridView1.CurrentRow.Cells[1].Value.ToString();
            if (MessageBox.Show("您确定要删除" + itemName + "[" + name + "]吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                deleteItem(Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value));
                // Clears the box because it may still hold the deleted name.
                textBox1_name.Text = "";
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
