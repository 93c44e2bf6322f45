/*
 * Lets the user add or edit one collateral row in the dataGridView3_diya grid of frmJieKuanKH. On
 * load in "Edit" mode, the selected row's cells are copied into the nine text boxes. On OK, the
 * quantity is checked first, then GuaranteeRow.Save checks the rest and writes the row. The form
 * closes only when Save succeeds. ObjfrmJieKuanKH must be set before OK is clicked;
 * CurrentRowIndex only matters for Edit.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 抵押信息：新增或修改 frmJieKuanKH 抵押表格的一行（保存时由登记窗体写入数据库）。
    /// </summary>
    public partial class frmdiya : Form
    {
        public string OptionType { get; set; }
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public string CurentFormName { get; set; }
        public int CurrentRowIndex { get; set; }

        public frmdiya()
        {
            InitializeComponent();
        }

        //输入框与表格各列一一对应：编号、名称、规格、证书编号、数量、地址、价值、抵押金额、备注
        Control[] Boxes()
        {
            // The array order is the column mapping: box i reads and writes cell i, so reordering
            // it moves data between columns.
            return new Control[] { textBox1_id, textBox2_name, textBox3_guige, textBox4_zhengshu, textBox5_num, textBox6_address, textBox7_jiazhi, textBox8_jine, textBox9_remark };
        }

        private void frmdiya_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Any other OptionType, including null, leaves the boxes empty, and Save then appends
            // a new row.
            if (OptionType == "Edit")
                GuaranteeRow.Load(ObjfrmJieKuanKH.dataGridView3_diya, CurrentRowIndex, Boxes());
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            int num;
            // An empty quantity is allowed, but a value such as "3.5" is rejected here, because
            // Save only checks columns 6 and 7 as numbers.
            if (textBox5_num.Text.Trim() != "" && !int.TryParse(textBox5_num.Text.Trim(), out num))
            {
                MessageBox.Show("数量必须是整数！");
                return;
            }
            // Indexes refer to Boxes() positions: the number (0) and name (1) are required; value
            // (6) and mortgage amount (7) must parse as numbers.
            if (GuaranteeRow.Save(ObjfrmJieKuanKH.dataGridView3_diya, OptionType, CurrentRowIndex, Boxes(), new int[] { 0, 1 }, new int[] { 6, 7 }))
                this.Close();
        }

        private void button2_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
