/*
 * Shows one loan's extension records. A loan picked in frmJieKuanKHList arrives through the
 * write-only ObjJieKuanKH setter, which calls DataGridViewDataBind to fill the loan fields and the
 * grid from tb_borrowyanqi. The borrowhtid field keeps the current loan. Add and edit open
 * BorrowExtensionOperationForm with that loan and a reference to this form, so it can rebind after
 * saving.
 */
using System;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 借款延期（即原来的 frmJieKuanZHQ）：选择到期的借款，列出它的延期记录；
    /// 新增、修改延期在 BorrowExtensionOperationForm 中进行，保存后由它调用 DataGridViewDataBind 刷新。
    /// </summary>
    public partial class LoanExtensionForm : Form
    {
        /// <summary>
        /// "" means no loan has been chosen yet, which is what the add button checks.
        /// </summary>
        private string borrowhtid = "";

        public LoanExtensionForm()
        {
            InitializeComponent();
        }

        //选择的借款（由 frmJieKuanKHList 传回）
        public JieKuanKH ObjJieKuanKH
        {
            set
            {
                DataGridViewDataBind(value.Borrowhtid);
            }
        }

        private void LoanExtensionForm_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
        }

        //绑定借款信息及其延期记录
        public void DataGridViewDataBind(string borrowhtid)
        {
            try
            {
                // Stored before the lookup, so the loan stays current even if a later step throws.
                this.borrowhtid = borrowhtid;
                JieKuanKH jk = new Comm().GetJieKuanKH(borrowhtid);
                textBox1_htid.Text = borrowhtid;
                // With no matching loan the sum and date boxes are blank, but the grid is still
                // queried.
                textBox2_borrowsum.Text = jk == null ? "" : jk.Borrowsum.ToString();
                textBox3_enddate.Text = jk == null ? "" : Convert.ToDateTime(jk.Enddate).ToString("yyyy-MM-dd");
                // Rows come back in ascending id order. button3_edit reads cells by position (0
                // 编号, 2 申请日期, 3 延期日期, 5 操作员, 6 备注), so changing this column order breaks editing.
                dataGridView1.DataSource = Search.Query("select id as 编号,htid as 登记流水号,shqdate as 申请日期,enddate as 延期日期,"
                    + "borrowenddate as 原截止日期,caozuoren as 操作员,remark as 备注 from tb_borrowyanqi where htid=@htid order by id", "@htid", borrowhtid).Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                // Errors appear only when CommDefine.Debug() returns true; otherwise the failure
                // is silent and the controls keep whatever was set before it.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //选择借款
        private void button1_select_Click(object sender, EventArgs e)
        {
            // The mode strings configure the list form, and passing this form lets it hand back
            // the chosen loan while the modal dialog is open.
            frmJieKuanKHList frm = new frmJieKuanKHList();
            frm.OptionType = "Find";
            frm.LoadDataType = "JieKuanZHQ";
            frm.CurrentFormName = "frmJieKuanZHQ";
            frm.ObjfrmJieKuanZHQ = this;
            frm.ShowDialog();
        }

        //新增延期
        private void button2_add_Click(object sender, EventArgs e)
        {
            if (borrowhtid == "")
            {
                MessageBox.Show("请先选择借款！");
                return;
            }
            BorrowExtensionOperationForm frm = new BorrowExtensionOperationForm();
            frm.OptionType = "Add";
            frm.BorrowhtId = borrowhtid;
            frm.ListForm = this;
            //原截止日期
            frm.textBox1_enddate.Text = textBox3_enddate.Text;
            // The original end date is copied from the header box, so it is the value from the
            // last bind.
            frm.ShowDialog();
        }

        //修改延期
        private void button3_edit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow)
            {
                MessageBox.Show("请选择需要修改的行！");
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            BorrowExtensionOperationForm frm = new BorrowExtensionOperationForm();
            frm.OptionType = "Edit";
            // The hidden id tells the operation form which record to update.
            frm.Id = row.Cells[0].Value.ToString();
            frm.BorrowhtId = borrowhtid;
            frm.ListForm = this;
            frm.textBox14_zhqhtid.Text = borrowhtid;
            frm.textBox1_shqdate.Text = Convert.ToDateTime(row.Cells[2].Value).ToString("yyyy-MM-dd");
            // The extension date is passed as the cell's text, not reformatted like the
            // application date above.
            frm.myDate1.Date = row.Cells[3].Value.ToString();
            frm.textBox2_caozuoren.Text = row.Cells[5].Value.ToString();
            frm.richTextBox1_remark.Text = row.Cells[6].Value.ToString();
            frm.ShowDialog();
        }

        private void button4_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
