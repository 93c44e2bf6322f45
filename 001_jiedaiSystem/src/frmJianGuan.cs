/*
 * Lists post-loan supervision tasks visible to the current user, newest application first, and
 * lets the user confirm supervision for the selected row. Confirming opens a modal dialog
 * preloaded with the survey and credit-rating ids still unconfirmed for that business. When the
 * dialog closes, the grid reloads and, if ObjfrmMain was set, the main form's counts refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.StaticReport;

namespace jiedaiSystem
{
    /// <summary>
    /// 事后监管：待监管的事后监管任务（workflowctrlform.getjianguan_no_num 所数的各行），
    /// 所选业务的监管确认在 BorrowBusiness.frmjianguan 中进行
    /// </summary>
    public partial class frmJianGuan : frmlistbase
    {
        private frmMain myfrmMain;

        public frmJianGuan()
        {
            InitializeComponent();
        }

        public frmMain ObjfrmMain
        {
            set { myfrmMain = value; }
        }

        protected override DataSet LoadData()
        {
            // Null Powers or TrueName become empty strings before being bound as query parameters.
            return Search.Query(TaskSql("", "审批流程 like '%事后监管%'") + " order by 申请时间 desc",
                "@powers", frmMain.Powers ?? "", "@truename", frmMain.TrueName ?? "");
        }

        //该业务尚未监管确认的客户调查、信用评定编号，以 | 分隔
        internal static string GetJianGuanIds(string djid)
        {
            DataSet ds = Search.Query("select dchid from tb_customerdch where djid=@djid and dchid not in (select jianguanids from tb_bsjianguan where djid=@djid) "
                + "union select xinyongid from tb_xinyjieguo where djid=@djid and xinyongid not in (select jianguanids from tb_bsjianguan where djid=@djid)", "@djid", djid);
            string ids = "";
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Joins ids with |; for example, rows A, B and C give A|B|C, and no rows give an
                // empty string.
                ids = ids == "" ? row[0].ToString() : ids + "|" + row[0];
            }
            return ids;
        }

        //监管确认
        private void toolStripButton5_jgok_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择需要监管确认的业务！");
                return;
            }
            string djid = Convert.ToString(dataGridView1.CurrentRow.Cells["信息编号"].Value);
            frmjianguan frm = new frmjianguan();
            frm.OptionType = "Add";
            frm.textBox1_djid.Text = djid;
            frm.JianGuanIds = GetJianGuanIds(djid);
            frm.ShowDialog();
            // Reloads after the modal dialog closes so the list reflects the confirmation.
            DataGridViewDataBind();
            if (myfrmMain != null)
            {
                myfrmMain.Getdaoqiinfo();
            }
        }
    }
}
