/*
 * Confirms a consultation-fee payment before registration goes on. It looks up fee records by
 * receipt number and registration number and accepts only a row whose kind is 咨询费 and whose state
 * is 审核通过. It then moves that record to CusTomerId and sets JiaoFeiValidate on the calling
 * registration form. The caller sets CusTomerId and one of the two form properties before showing
 * this window.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmJiaoFeiValidate
    /// 功能介绍 咨询费缴费验证：按来访登记号和缴费收据号查找已审核通过的咨询费缴费单，
    /// 通过后把缴费单归到该客户，并告知调用的登记窗口（JiaoFeiValidate）
    /// </summary>
    public partial class frmJiaoFeiValidate : Form
    {
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }
        public string CurFormName { get; set; }
        public string CusTomerId { get; set; }

        public frmJiaoFeiValidate()
        {
            InitializeComponent();
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            string cashid = textBox2_cashid.Text.Trim();
            string djid = textBox1_id.Text.Trim();
            if (cashid == "")
            {
                MessageBox.Show("缴费收据号不能为空！");
                return;
            }
            bool paid = false;
            try
            {
                SqlDataReader dr = DbManageSql.jiaofei_select_by_cashid_djid(cashid, djid);
                // A single matching row among all returned rows is enough, and the loop reads to
                // the end rather than stopping at the first match.
                while (dr.Read())
                {
                    if (dr["kind"].ToString() == "咨询费" && dr["state"].ToString() == "审核通过")
                    {
                        paid = true;
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // A failed query leaves paid false, so the user sees the not-found message below;
                // the exception text appears only in debug mode.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
            if (!paid)
            {
                MessageBox.Show("没有找到该收据号已审核通过的咨询费缴费记录！");
                return;
            }
            // A null CusTomerId is passed as an empty string.
            DbManageSql.jiaofei_updatecsid(cashid, djid, CusTomerId ?? "");
            // When both caller forms are set, only ObjfrmLenddj receives the flag, because it is
            // checked first.
            if (ObjfrmLenddj != null)
            {
                ObjfrmLenddj.JiaoFeiValidate = true;
            }
            else if (ObjfrmJieKuanKH != null)
            {
                ObjfrmJieKuanKH.JiaoFeiValidate = true;
            }
            this.Close();
        }

        private void button2_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
