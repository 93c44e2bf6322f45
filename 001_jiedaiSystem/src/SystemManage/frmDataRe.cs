/*
 * Backs up or restores every base table of the database through one XML file. Backup lists the
 * tables from INFORMATION_SCHEMA, copies each table's rows into one DataSet and writes it with its
 * schema. Restore reads that schema back. Then, table by table in file order, it deletes all rows
 * and inserts the saved ones with parameterised commands on one open connection. The form's Text
 * at Load decides which mode runs, by showing only one of the two overlapping buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DataAccess;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据备份 / 数据恢复（由调用者设置的标题决定）：把数据库每个表的全部行写入一个文件（带结构的 XML），
    /// 恢复时清空这些表再把文件中的行写回。
    /// </summary>
    public partial class frmDataRe : Form
    {
        public frmDataRe()
        {
            InitializeComponent();
            // The default file sits beside the executable; both modes use it unless the user
            // browses for another.
            this.textBox1_file.Text = Path.Combine(Application.StartupPath, "jiedaidataback.xml");
        }

        private void frmDataRe_Load(object sender, EventArgs e)
        {
            // The designer sets the title to 数据恢复, so the form opens in restore mode unless the
            // caller changes Text before showing it.
            bool re = this.Text == "数据恢复";
            button2_back.Visible = !re;
            button3_re.Visible = re;
        }

        private void button1_file_Click(object sender, EventArgs e)
        {
            // Restore needs an existing file to open and backup needs a path to save to, so the
            // dialog type follows whichever button is visible.
            FileDialog dialog = button3_re.Visible ? (FileDialog)new OpenFileDialog() : new SaveFileDialog();
            dialog.Filter = "备份文件(*.xml)|*.xml";
            dialog.FileName = textBox1_file.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox1_file.Text = dialog.FileName;
            }
        }

        private void button2_back_Click(object sender, EventArgs e)
        {
            try
            {
                DbObjectSql db = new DbObjectSql();
                DataSet back = new DataSet("jiedaidata");
                DataTable tables = db.ExcuteDataSet("select TABLE_NAME from INFORMATION_SCHEMA.TABLES where TABLE_TYPE='BASE TABLE'").Tables[0];
                foreach (DataRow row in tables.Rows)
                {
                    DataTable dt = db.ExcuteDataSet("select * from [" + row[0] + "]").Tables[0];
                    dt.TableName = row[0].ToString();
                    // A DataTable can belong to only one DataSet, so it is detached from the set
                    // ExcuteDataSet returned before it joins the backup set.
                    dt.DataSet.Tables.Remove(dt);
                    back.Tables.Add(dt);
                }
                // Writing the schema keeps the column types, so the restore's ReadSchema gets
                // typed values, byte arrays included, instead of plain strings.
                back.WriteXml(textBox1_file.Text, XmlWriteMode.WriteSchema);
                MessageBox.Show("数据备份成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_re_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("恢复将用备份文件中的数据替换当前的全部数据,您确定要恢复吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DataSet back = new DataSet();
                back.ReadXml(textBox1_file.Text, XmlReadMode.ReadSchema);
                using (SqlConnection conn = new DbObjectSql().CreateConnection())
                {
                    conn.Open();
                    foreach (DataTable dt in back.Tables)
                    {
                        // Brackets let names with spaces or reserved words work as identifiers.
                        string table = "[" + dt.TableName + "]";
                        List<string> cols = new List<string>();
                        List<string> pars = new List<string>();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            cols.Add("[" + dt.Columns[i].ColumnName + "]");
                            // Parameters are named by column position (@p0, @p1, …), so any column
                            // name works in the values list.
                            pars.Add("@p" + i);
                        }
                        //本库表的 id 列都是自增列,写回原编号
                        bool identity = dt.Columns.Contains("id");
                        // Existing rows are removed first, so the saved rows replace them instead
                        // of being added beside them.
                        new SqlCommand("delete from " + table, conn).ExecuteNonQuery();
                        if (identity)
                        {
                            // Required to insert explicit values into an identity column.
                            new SqlCommand("set identity_insert " + table + " on", conn).ExecuteNonQuery();
                        }
                        string sql = "insert into " + table + "(" + string.Join(",", cols.ToArray()) + ") values(" + string.Join(",", pars.ToArray()) + ")";
                        foreach (DataRow row in dt.Rows)
                        {
                            SqlCommand cmd = new SqlCommand(sql, conn);
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                // Values are passed in column order, matching the @p names built
                                // above.
                                SqlParameter p = cmd.Parameters.AddWithValue(pars[i], row[i]);
                                if (dt.Columns[i].DataType == typeof(byte[]))
                                {
                                    // byte[] values are sent as Image instead of the type
                                    // AddWithValue infers from the array.
                                    p.SqlDbType = SqlDbType.Image;
                                }
                            }
                            cmd.ExecuteNonQuery();
                        }
                        if (identity)
                        {
                            // SQL Server allows IDENTITY_INSERT on only one table per session, so
                            // it must be off before the next table runs on this same connection.
                            new SqlCommand("set identity_insert " + table + " off", conn).ExecuteNonQuery();
                        }
                    }
                }
                MessageBox.Show("数据恢复成功！");
            }
            catch (Exception ex)
            {
                // A failure ends the loop where it occurred and shows the message; tables handled
                // before it keep their restored rows.
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
