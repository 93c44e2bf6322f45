/*
 * Maintains contract template rows. Clicking a grid row copies its kind, file name and remark into
 * the inputs. Add and edit first write those row fields, then store the file bytes in the row's
 * htfilepath column, copy the file into the local template folder, and reset the update table.
 * Delete only calls htmoban_delete and does not remove the local copy. Each successful change
 * reloads the grid, and every failure is shown in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using CommFunctions;
using DataAccess;
using DataUsing;

namespace jiedaiSystem.Hetong
{
    /// <summary>
    /// 合同模板设置（tb_htmoban）：投资、融资合同的 Word 模板。模板文件存入数据库，并放入本机的模板目录
    /// （打印合同时从那里取）；模板有变动时清空 tb_htmobanupdate，其他用户须先更新本地数据才能打印。
    /// </summary>
    public partial class frmHtMoban : Form
    {
        public frmHtMoban()
        {
            InitializeComponent();
        }

        private void frmHtMoban_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            comboBox1_kind.Items.AddRange(new object[] { CommDef.Borrow(), CommDef.Lend() });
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
            // The other handlers read the columns 编号, 类别, 合同名称 and 备注 by name, so the query must
            // return exactly those column names.
            dataGridView1.DataSource = DbManageSql.htmoban_select().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored.
            if (e.RowIndex >= 0)
            {
                comboBox1_kind.Text = dataGridView1.Rows[e.RowIndex].Cells["类别"].Value.ToString();
                // Only the stored name is shown here. TemplateFile resolves it later against the
                // local template folder.
                textBox1_file.Text = dataGridView1.Rows[e.RowIndex].Cells["合同名称"].Value.ToString();
                textBox2_remark.Text = dataGridView1.Rows[e.RowIndex].Cells["备注"].Value.ToString();
            }
        }

        private void button5_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Word文档(*.doc;*.docx)|*.doc;*.docx|所有文件(*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBox1_file.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// 选中的模板文件；只写了文件名时取本机模板目录中的同名文件。没有该文件时返回 null。
        /// </summary>
        private string TemplateFile()
        {
            string file = textBox1_file.Text.Trim();
            // If the text is not an existing path, only its name part is looked up under the
            // template folder. For example, "loan.doc" becomes StartupPath + HTMBFILEFOLDER +
            // "\loan.doc".
            if (file != "" && !File.Exists(file))
            {
                file = Application.StartupPath + CommDefine.HTMBFILEFOLDER + "\\" + Path.GetFileName(file);
            }
            // Both empty input and a name still missing after that lookup end here.
            if (file == "" || !File.Exists(file))
            {
                MessageBox.Show("请选择模板文件！");
                return null;
            }
            return file;
        }

        /// <summary>
        /// 把模板放入本机模板目录（数据更新时也用它）。
        /// </summary>
        internal static void SaveLocal(string name, byte[] data)
        {
            string folder = Application.StartupPath + CommDefine.HTMBFILEFOLDER;
            Directory.CreateDirectory(folder);
            // Only the name part is kept, so two templates with the same name from different
            // folders overwrite each other.
            File.WriteAllBytes(folder + "\\" + Path.GetFileName(name), data);
        }

        /// <summary>
        /// 把模板文件存入该行并放入本机模板目录，本用户随之记为已更新。
        /// </summary>
        private void SaveTemplate(int id, string file)
        {
            // The file is read before the connection opens, so a read failure sends no update.
            byte[] data = File.ReadAllBytes(file);
            using (SqlConnection cn = new DbObjectSql().CreateConnection())
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("update tb_htmoban set htfilepath=@htfilepath where id=@id", cn);
                // An Image parameter sized to the array sends the whole file as one binary value.
                cmd.Parameters.Add("@htfilepath", SqlDbType.Image, data.Length).Value = data;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                cmd.ExecuteNonQuery();
            }
            SaveLocal(file, data);
            // Clearing the table and then adding the current user leaves this user as the only one
            // marked up to date.
            DbManageSql.htmobanupdate_delete();
            DbManageSql.htmobanupdate_add(frmMain.TrueName);
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            if (comboBox1_kind.Text == "")
            {
                MessageBox.Show("请选择合同类别！");
                return;
            }
            string file = TemplateFile();
            if (file == null)
            {
                return;
            }
            try
            {
                // The returned id is what SaveTemplate uses to attach the file bytes to the new
                // row.
                int id = DbManageSql.htmoban_add(comboBox1_kind.Text, Path.GetFileName(file), "", textBox2_remark.Text.Trim());
                SaveTemplate(id, file);
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请先选择要修改的合同模板！");
                return;
            }
            string file = TemplateFile();
            if (file == null)
            {
                return;
            }
            try
            {
                // The id comes from the current row, so edit applies the input values to whichever
                // row is selected.
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value);
                DbManageSql.htmoban_update(id, comboBox1_kind.Text, Path.GetFileName(file), "", textBox2_remark.Text.Trim());
                SaveTemplate(id, file);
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
            if (MessageBox.Show("您确定要删除合同模板[" + dataGridView1.CurrentRow.Cells["合同名称"].Value + "]吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Rows are deleted by 编号, the same key that edit uses.
                DbManageSql.htmoban_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value));
                GetList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
