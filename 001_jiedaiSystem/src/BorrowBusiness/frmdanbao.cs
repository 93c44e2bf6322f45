/*
 * Adds or edits one row of a guarantee grid that belongs to another form. CurentFormName picks
 * which form's grid is used. The caller sets that form, OptionType, CurrentRowIndex and the
 * borrowing dates before showing this one. GuaranteeRow moves values between Boxes() and the grid
 * row, on load for Edit only and again when OK is pressed.
 */
using System;
using System.Windows.Forms;
using jiedaiSystem.CustomerManage;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 担保信息：新增或修改 frmJieKuanKH 或 frmLenddj 保证担保表格的一行；
    /// 输入客户编号后带出客户名称、性质、类别、婚姻状况。
    /// </summary>
    public partial class frmdanbao : Form
    {
        public string OptionType { get; set; }
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }
        public string CurentFormName { get; set; }
        public int CurrentRowIndex { get; set; }
        public string Bstartdate { get; set; }
        public string Benddate { get; set; }

        public frmdanbao()
        {
            InitializeComponent();
        }

        DataGridView Grid()
        {
            // Any value other than "frmLenddj", null included, selects the frmJieKuanKH grid, so
            // the matching owner property must be set.
            return CurentFormName == "frmLenddj" ? ObjfrmLenddj.dataGridView1_danbao : ObjfrmJieKuanKH.dataGridView1_danbao;
        }

        //输入框与表格各列一一对应：客户编号、客户名称、性质、担保责任、担保开始日期、担保截止日期、备注、客户类别、婚姻状况
        Control[] Boxes()
        {
            // Position i in this array pairs with grid column i, so the indexes 0, 1 and 3 passed
            // to Save mean customer id, name and duty.
            return new Control[] { textBox1_csid, textBox2_csname, textBox3_xingzhi, comboBox1_zeren, myDate1_start, myDate2_end, textBox4_remark, textBox5_kind, textBox6_marrystate };
        }

        private void frmdanbao_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // 担保期间默认为借款期间
            myDate1_start.Date = Bstartdate;
            // The defaults are set before the Edit load, so the row's own values are applied after
            // them.
            myDate2_end.Date = Benddate;
            if (OptionType == "Edit")
                GuaranteeRow.Load(Grid(), CurrentRowIndex, Boxes());
        }

        //按客户编号带出担保人：先查自然人客户，再查企业客户
        private void textBox1_csid_Leave(object sender, EventArgs e)
        {
            string csid = textBox1_csid.Text.Trim();
            Comm c = new Comm();
            Customer cu = c.GetCustomer(csid);
            // The company lookup runs only when the person lookup returns no name.
            ComCustomer com = cu.Customername == null ? c.GetObjComCustomer(csid) : null;
            if (cu.Customername != null)
            {
                textBox2_csname.Text = cu.Customername;
                textBox3_xingzhi.Text = "自然人";
                textBox5_kind.Text = cu.Kind;
                textBox6_marrystate.Text = cu.Marrystate;
            }
            else if (com != null)
            {
                textBox2_csname.Text = com.Comname;
                textBox3_xingzhi.Text = com.Xingzhi;
                textBox5_kind.Text = com.Kind;
                textBox6_marrystate.Text = "";
            }
            else
            {
                // When neither lookup finds the id, only the name is cleared, and the nature, kind
                // and marital boxes keep their earlier values.
                textBox2_csname.Text = "";
            }
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            // The form stays open when Save returns false, so the user can correct the input.
            if (GuaranteeRow.Save(Grid(), OptionType, CurrentRowIndex, Boxes(), new int[] { 0, 1, 3 }, new int[0]))
                this.Close();
        }

        private void button2_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
