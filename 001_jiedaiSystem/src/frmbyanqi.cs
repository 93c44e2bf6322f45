/*
 * Clicking a business in the top grid stores its id in htid and loads that business's repayment
 * plan and extension records into the two lower grids. The apply button acts on the selected plan
 * row only after a business has been clicked. It rejects a period marked repaid, or a new date
 * that is not after the due date, then saves the extension and reloads both grids so the new
 * record shows.
 */
using System;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem
{
    /// <summary>
    /// 延期还款申请：LoadDataType 为 Borrow（投资）或 Lend（融资）。选择未结清的业务及其未还的一期，
    /// 填写延期还款日，记入 tb_borrowbackyanqi（该期原有的延期移入 tb_borrowbackyanqilist）。
    /// </summary>
    public partial class frmbyanqi : Form
    {
        public string LoadDataType { get; set; }
        /// <summary>
        /// Id of the business clicked in the top grid. It stays empty until a click, and the apply
        /// button checks this first.
        /// </summary>
        private string htid = "";

        public frmbyanqi()
        {
            InitializeComponent();
        }

        private void frmbyanqi_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            // Any value other than "Lend", including null, loads the Borrow list.
            dataGridView1.DataSource = new Search().SearchData(LoadDataType == "Lend" ? Search.lendjjdaoqi : Search.borrowjjdaoqi).Tables[0].DefaultView;
        }

        //选择业务：显示还款计划和延期记录
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which holds no business id.
            if (e.RowIndex < 0) return;
            htid = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            DataGridViewDataBind();
        }

        void DataGridViewDataBind()
        {
            dataGridView2.DataSource = DbManageSql.borrowbackplan_select(htid).Tables[0].DefaultView;
            dataGridView3.DataSource = DbManageSql.borrowyanqi_select(htid).Tables[0].DefaultView;
        }

        //申请延期：所选一期延到延期还款日
        private void button1_yanqi_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView2.CurrentRow;
            if (htid == "" || row == null)
            {
                MessageBox.Show("请选择需要延期的期次！");
                return;
            }
            // Column 8 is the repaid flag, and only the exact text 是 counts as repaid.
            if (row.Cells[8].Value.ToString() == "是")
            {
                MessageBox.Show("该期已经归还！");
                return;
            }
            DateTime backdate = Convert.ToDateTime(row.Cells[2].Value);
            // The test is strict, so the same day as the due date is rejected along with any
            // earlier day.
            if (Convert.ToDateTime(myDate1_yanqidate.Date) <= backdate)
            {
                MessageBox.Show("延期还款日必须晚于应还款日！");
                return;
            }
            double lixi = Convert.ToDouble(row.Cells[4].Value);
            double benjin = Convert.ToDouble(row.Cells[3].Value);
            double heji = Convert.ToDouble(row.Cells[6].Value);
            // Interest, principal and total are each passed twice, so the saved new amounts equal
            // the period's current ones. Column 0 supplies the period as an integer.
            int i = DbManageSql.borrowbackyanqi_add(htid, Convert.ToInt32(row.Cells[0].Value), backdate.ToString("yyyy-MM-dd"), myDate1_yanqidate.Date,
                lixi, benjin, heji, lixi, benjin, heji, frmMain.TrueName, textBox1_remark.Text.Trim(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (i > 0)
            {
                MessageBox.Show("延期申请成功！");
                DataGridViewDataBind();
            }
            else
            {
                MessageBox.Show("延期申请失败！");
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
