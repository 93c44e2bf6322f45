/*
 * Edits one shareholder row of ObjfrmCustomerCom.dataGridView1_gdlist in place, or appends a new
 * one, without touching the database itself. Fields() fixes which of the eight input controls maps
 * to which cell position, so loading in Edit mode and saving both use the same order. The caller
 * must set ObjfrmCustomerCom, and for Edit also CurrentRowIndex, before the form loads.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 股本架构：新增或修改企业客户股东列表（frmCustomerCom.dataGridView1_gdlist）的一行，随客户档案一起保存。
    /// </summary>
    public partial class frmgudong : Form
    {
        public frmCustomerCom ObjfrmCustomerCom { get; set; }
        public string OptionType { get; set; }
        /// <summary>
        /// Read only when OptionType is "Edit".
        /// </summary>
        public int CurrentRowIndex { get; set; }

        public frmgudong()
        {
            InitializeComponent();
        }

        // 与股东列表各列同序
        private Control[] Fields()
        {
            // Control i maps to cell i, so a new grid column needs a control at the same position.
            return new Control[] { textBox1_name, comboBox1_zhjname, textBox2_zhjid, textBox3_address, textBox4_cash, textBox5_gufen, comboBox2_chuziway, textBox6_remark };
        }

        private void frmgudong_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            if (OptionType == "Edit")
            {
                DataGridViewRow row = ObjfrmCustomerCom.dataGridView1_gdlist.Rows[CurrentRowIndex];
                Control[] fields = Fields();
                for (int i = 0; i < fields.Length; i++)
                {
                    // Convert.ToString turns a null cell into an empty string.
                    fields[i].Text = Convert.ToString(row.Cells[i].Value);
                }
            }
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            double d;
            if (textBox1_name.Text.Trim() == "")
            {
                MessageBox.Show("股东名称不能为空！");
                return;
            }
            // The parse only validates; the trimmed text is what gets stored, so "100.50" stays
            // "100.50".
            if (!double.TryParse(textBox4_cash.Text.Trim(), out d))
            {
                MessageBox.Show("请输入正确的出资金额！");
                return;
            }
            if (!double.TryParse(textBox5_gufen.Text.Trim(), out d))
            {
                MessageBox.Show("请输入正确的股份比例！");
                return;
            }
            Control[] fields = Fields();
            object[] values = new object[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                values[i] = fields[i].Text.Trim();
            }
            DataGridView grid = ObjfrmCustomerCom.dataGridView1_gdlist;
            if (OptionType == "Edit")
            {
                // SetValues overwrites cells by position, starting at cell 0.
                grid.Rows[CurrentRowIndex].SetValues(values);
            }
            else
            {
                // Any OptionType other than "Edit" appends a row.
                grid.Rows.Add(values);
            }
            this.Close();
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
