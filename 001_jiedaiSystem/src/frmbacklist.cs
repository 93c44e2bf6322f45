using System;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem
{
    /// <summary>
    /// 窗体名称 frmbacklist
    /// 功能介绍 融资付款 / 投资收款的待还计划列表（OptionType 为 Lend / Borrow），
    /// 以及还款记录列表（OptionType 为 View，LoadDataType 为 Lend / Borrow）
    /// </summary>
    public partial class frmbacklist : Form
    {
        private string strOptionType = "";
        private string loadDataType = "";

        public frmbacklist()
        {
            InitializeComponent();
        }

        public string OptionType
        {
            set { strOptionType = value; }
        }

        public string LoadDataType
        {
            set { loadDataType = value; }
        }

        private void frmbacklist_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            if (strOptionType == "Lend")
            {
                this.Text = "融资付款";
                toolStripButton1_do.Text = "付款";
            }
            else if (strOptionType == "Borrow")
            {
                this.Text = "投资收款";
                toolStripButton1_do.Text = "收款";
            }
            else
            {
                toolStripButton1_do.Visible = false;
            }
            DataGridViewDataBind();
        }

        public void DataGridViewDataBind()
        {
            try
            {
                string sql;
                string leibie;
                if (strOptionType == "View")
                {
                    leibie = loadDataType == "Lend" ? CommDef.Lend() : CommDef.Borrow();
                    sql = "select tb_borrowhuishou.lshid as 还款流水号,tb_borrowhuishou.htid as 登记流水号,出借客户,借款客户,tb_borrowhuishou.qihao as 期号,"
                        + "tb_borrowhuishou.guihaidate as 归还日期,tb_borrowhuishou.guihaibenjin as 归还本金,tb_borrowhuishou.borrowlixi as 归还利息,"
                        + "tb_borrowhuishou.yuqilixi as 违约金,tb_borrowhuishou.hejibenxi as 合计,tb_borrowhuishou.suodeshui as 所得税,"
                        + "tb_borrowhuishou.paidway as 支付方式,tb_borrowhuishou.caozuoren as 操作员 from tb_borrowhuishou,view_bussiness "
                        + "where view_bussiness.流水号=tb_borrowhuishou.htid and 类别=@leibie order by tb_borrowhuishou.guihaidate desc";
                }
                else
                {
                    // The unpaid instalments of approved, open businesses, the same rows the due-date
                    // reminders count.
                    leibie = strOptionType == "Lend" ? CommDef.Lend() : CommDef.Borrow();
                    sql = "select tb_borrowbackplan.htid as 登记流水号,出借客户,借款客户,tb_borrowbackplan.qihao as 期号,tb_borrowbackplan.backdate as 还款日期,"
                        + "tb_borrowbackplan.backbenjin as 归还本金,tb_borrowbackplan.backlixi as 归还利息,tb_borrowbackplan.hejibenxi as 合计,"
                        + "tb_borrowbackplan.state as 付款审批状态,业务状态 from view_bussiness,tb_borrowbackplan "
                        + "where view_bussiness.流水号=tb_borrowbackplan.htid and 类别=@leibie and 业务状态<>'已结' and 业务状态<>'终止' "
                        + "and 审批状态='审核通过' and tb_borrowbackplan.isback='否' order by tb_borrowbackplan.backdate";
                }
                dataGridView1.DataSource = Search.Query(sql, "@leibie", leibie).Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //执行所选的一期
        private void toolStripButton1_do_Click(object sender, EventArgs e)
        {
            if (strOptionType == "View" || dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            frmRateCalcDo frm = new frmRateCalcDo();
            frm.OptionType = strOptionType;
            frm.BorrowhtId = row.Cells["登记流水号"].Value.ToString();
            frm.Qihao = row.Cells["期号"].Value.ToString();
            frm.BackType = row.Cells["业务状态"].Value.ToString() == "延期" ? "yanqi" : "Normal";
            frm.ShowDialog();
            DataGridViewDataBind();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            toolStripButton1_do_Click(sender, e);
        }

        private void toolStripButton2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
