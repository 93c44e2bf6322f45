/*
 * Signs for one material row in the calling customer form's grid, chosen by CurentFormName and
 * CurrentRowIndex, and edits that row's cells directly. Load copies cells 0 to 5 into the text
 * boxes. The browse button can pick a new scan file path. OK checks that both counts are whole
 * numbers, then writes the cells back and marks the row as signed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 签收材料：签收调用窗体材料列表（frmCustomer.dataGridView2_ziliao 或 frmCustomerCom.dataGridView3_ziliao）中的一行，
    /// 可附扫描件。结果写回该行（第 6 列已签收、第 7 列签收人、新选的扫描件在第 4 列并在第 9 列作标记），随客户档案一起保存。
    /// </summary>
    public partial class frmziliaoqsh : Form
    {
        public frmCustomer ObjfrmCustomer { get; set; }
        public frmCustomerCom ObjfrmCustomerCom { get; set; }
        public string CurentFormName { get; set; }
        public string OptionType { get; set; }
        public string ParantOptionType { get; set; }
        public int Id { get; set; }
        public int CurrentRowIndex { get; set; }

        /// <summary>
        /// Set only when a file is picked, so an existing scan path is otherwise left unchanged.
        /// </summary>
        private bool scanechanged = false;

        public frmziliaoqsh()
        {
            InitializeComponent();
        }

        private DataGridViewRow Row()
        {
            // Any name other than "frmCustomerCom" uses ObjfrmCustomer, which must then be set.
            DataGridView grid = CurentFormName == "frmCustomerCom" ? ObjfrmCustomerCom.dataGridView3_ziliao : ObjfrmCustomer.dataGridView2_ziliao;
            return grid.Rows[CurrentRowIndex];
        }

        private void frmziliaoqsh_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                DataGridViewRow row = Row();
                // Cell 5 holds the cabinet number even though its box is shown fourth.
                textBox1_name.Text = Convert.ToString(row.Cells[0].Value);
                textBox2_num.Text = Convert.ToString(row.Cells[1].Value);
                textBox3_pagenum.Text = Convert.ToString(row.Cells[2].Value);
                textBox5_remark.Text = Convert.ToString(row.Cells[3].Value);
                textBox6_scane.Text = Convert.ToString(row.Cells[4].Value);
                textBox4_wenjgid.Text = Convert.ToString(row.Cells[5].Value);
            }
            catch (Exception ex)
            {
                // Outside debug mode a load failure is silent and the boxes stay empty.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        private void button3_liulan_Click(object sender, EventArgs e)
        {
            // Clearing FileName keeps the dialog from preselecting the previous pick.
            openFileDialog1.FileName = "";
            openFileDialog1.Title = "选择扫描图片...";
            openFileDialog1.Filter = "JPEG file (*.jpg)|*.jpg|Bitmap file (*.bmp)|*.bmp|TIFF file (*.tif)|*.tif|PNG file (*.png)|*.png|所有文件 (*.*)|*.*";
            if (openFileDialog1.ShowDialog().Equals(DialogResult.OK))
            {
                // Only the path is kept; the file is not read or copied here.
                textBox6_scane.Text = openFileDialog1.FileName;
                scanechanged = true;
            }
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            int n;
            // "3" passes, while "3.5" or an empty box fails; the trimmed text, not n, is what gets
            // stored.
            if (!int.TryParse(textBox2_num.Text.Trim(), out n))
            {
                MessageBox.Show("请输入正确的份数！");
                return;
            }
            if (!int.TryParse(textBox3_pagenum.Text.Trim(), out n))
            {
                MessageBox.Show("请输入正确的页数！");
                return;
            }
            DataGridViewRow row = Row();
            // Cell 0 is not written back because its box is read-only.
            row.Cells[1].Value = textBox2_num.Text.Trim();
            row.Cells[2].Value = textBox3_pagenum.Text.Trim();
            row.Cells[3].Value = textBox5_remark.Text.Trim();
            row.Cells[5].Value = textBox4_wenjgid.Text.Trim();
            // A cancelled browse leaves the flag false, so cells 4 and 9 are left as they were.
            if (scanechanged)
            {
                row.Cells[4].Value = textBox6_scane.Text;
                row.Cells[9].Value = "1";
            }
            row.Cells[6].Value = true;
            // The signer is taken from frmMain.TrueName.
            row.Cells[7].Value = frmMain.TrueName;
            // The row's colours are reset to black text and white selected text, whatever they
            // were before.
            row.DefaultCellStyle.ForeColor = Color.Black;
            row.DefaultCellStyle.SelectionForeColor = Color.White;
            this.Close();
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
