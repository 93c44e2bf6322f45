/*
 * Dialog that collects a bank name, account number and address and appends them as one row to the
 * bank-account grid of the customer form that opened it. On load it fills the bank-name drop-down
 * from the names DbManageSql returns. The caller must set CurentFormName and the matching form
 * property before OK is pressed. This form writes nothing to the database itself.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 银行账号：填一个账号，加到调用窗体（CurentFormName：frmCustomer 或 frmCustomerCom）的银行账号列表中，
    /// 随客户档案一起保存。
    /// </summary>
    public partial class frmBankid : Form
    {
        public frmCustomer ObjfrmCustomer { get; set; }
        public frmCustomerCom ObjfrmCustomerCom { get; set; }
        public string CurentFormName { get; set; }

        public frmBankid()
        {
            InitializeComponent();
        }

        private void frmBankid_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                SqlDataReader dr = DbManageSql.customerbankid_select_bankname();
                while (dr.Read())
                {
                    comboBox1_bankname.Items.Add(dr["bankname"].ToString());
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            // The check reads Text, not SelectedItem, so a typed bank name that is not in the list
            // is accepted.
            if (comboBox1_bankname.Text.Trim() == "")
            {
                MessageBox.Show("开户银行不能为空！");
                return;
            }
            if (textBox1_bankid.Text.Trim() == "")
            {
                MessageBox.Show("银行账号不能为空！");
                return;
            }
            // Any CurentFormName other than "frmCustomerCom", null included, uses ObjfrmCustomer,
            // so that property must be set in that case.
            DataGridView grid = CurentFormName == "frmCustomerCom" ? ObjfrmCustomerCom.dataGridView2_bankid : ObjfrmCustomer.dataGridView1_bankid;
            // Cell order is bank name, account number, address, the same order
            // frmCustomer.GetCustomerBankId fills.
            grid.Rows.Add(comboBox1_bankname.Text.Trim(), textBox1_bankid.Text.Trim(), textBox2_address.Text.Trim());
            this.Close();
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
