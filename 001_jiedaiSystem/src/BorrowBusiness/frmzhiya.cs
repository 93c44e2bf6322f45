/*
 * Lets the user add or edit one pledge row in frmJieKuanKH's dataGridView2_zhiya grid, and holds
 * GuaranteeRow, the helper the guarantee dialogs share. Load copies grid cells into boxes by
 * position, and Save validates the boxes and writes them back by the same positions. Each dialog
 * supplies its own required and numeric column lists.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 质押信息：新增或修改 frmJieKuanKH 质押表格的一行（保存时由登记窗体写入数据库）。
    /// </summary>
    public partial class frmzhiya : Form
    {
        public string OptionType { get; set; }
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public string CurentFormName { get; set; }
        public int CurrentRowIndex { get; set; }

        public frmzhiya()
        {
            InitializeComponent();
        }

        //输入框与表格各列一一对应：编号、名称、类别、评估价值、成交价格、备注
        Control[] Boxes()
        {
            // The six boxes map to columns 0 to 5 in this order.
            return new Control[] { textBox1_id, textBox2_name, textBox3_kind, textBox4_pg, textBox5_chj, textBox6_remark };
        }

        private void frmzhiya_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            if (OptionType == "Edit")
                GuaranteeRow.Load(ObjfrmJieKuanKH.dataGridView2_zhiya, CurrentRowIndex, Boxes());
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            // Number (0) and name (1) are required; assessed value (3) and deal price (4) must be
            // numeric.
            if (GuaranteeRow.Save(ObjfrmJieKuanKH.dataGridView2_zhiya, OptionType, CurrentRowIndex, Boxes(), new int[] { 0, 1 }, new int[] { 3, 4 }))
                this.Close();
        }

        private void button2_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// frmzhiya、frmdiya、frmdanbao 共用：对话框的输入框按次序对应担保表格一行的各列。
    /// </summary>
    static class GuaranteeRow
    {
        static string GetText(Control c)
        {
            // MyDate controls are read through their Date property; every other control gives its
            // trimmed Text.
            return c is userctrl.MyDate ? ((userctrl.MyDate)c).Date : c.Text.Trim();
        }

        //修改时把所选行各列的值填入输入框
        public static void Load(DataGridView grid, int row, Control[] boxes)
        {
            // Copies cell i into box i. The row index must be valid and the grid needs at least as
            // many columns as boxes; Convert.ToString turns a null cell into "".
            for (int i = 0; i < boxes.Length; i++)
            {
                string v = Convert.ToString(grid.Rows[row].Cells[i].Value);
                if (boxes[i] is userctrl.MyDate)
                    ((userctrl.MyDate)boxes[i]).Date = v;
                else
                    boxes[i].Text = v;
            }
        }

        /// <summary>
        /// 检查必填列与数字列（提示用表格的列标题），通过后新增一行（Add）或写回所选行（Edit）。
        /// </summary>
        public static bool Save(DataGridView grid, string optionType, int row, Control[] boxes, int[] required, int[] numbers)
        {
            // Required fields are checked in array order and stop at the first empty one; the
            // message uses the grid's column header, and focus moves to that box.
            foreach (int i in required)
            {
                if (GetText(boxes[i]) == "")
                {
                    MessageBox.Show(grid.Columns[i].HeaderText + "不能为空！");
                    boxes[i].Focus();
                    return false;
                }
            }
            double d;
            foreach (int i in numbers)
            {
                // An empty numeric field passes; otherwise double.TryParse with the current
                // culture must succeed.
                if (GetText(boxes[i]) != "" && !double.TryParse(GetText(boxes[i]), out d))
                {
                    MessageBox.Show(grid.Columns[i].HeaderText + "必须是数字！");
                    boxes[i].Focus();
                    return false;
                }
            }
            // In Edit the selected row is overwritten; otherwise Rows.Add() appends a row and
            // returns its index. Cells receive trimmed strings, not numbers.
            DataGridViewRow r = grid.Rows[optionType == "Edit" ? row : grid.Rows.Add()];
            for (int i = 0; i < boxes.Length; i++)
                r.Cells[i].Value = GetText(boxes[i]);
            // True tells the calling dialog that it may close.
            return true;
        }
    }
}
