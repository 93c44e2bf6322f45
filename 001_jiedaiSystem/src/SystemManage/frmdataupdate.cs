/*
 * Runs the risk-status recalculation by hand, then copies every contract template stored in the
 * database to local files and records the current user as updated.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据更新：手动执行系统定时进行的自动计帐（按风险分类设置更新业务风险状态），
    /// 并从数据库更新本地合同模板，本用户随之记为已更新。
    /// </summary>
    public partial class frmdataupdate : Form
    {
        public frmdataupdate()
        {
            InitializeComponent();
        }

        private void button1_update_Click(object sender, EventArgs e)
        {
            new Business().BRiskUpdate();

            //更新本地合同模板
            SqlDataReader dr = DbManageSql.htmoban_select_dr();
            while (dr.Read())
            {
                byte[] data = dr["htfilepath"] as byte[];
                // The as cast gives null for DBNull or for non-byte values, so those rows and
                // empty blobs are skipped and leave any local file untouched.
                if (data != null && data.Length > 0)
                {
                    Hetong.frmHtMoban.SaveLocal(dr["htname"].ToString(), data);
                }
            }
            dr.Close();
            DbManageSql.htmobanupdate_add(frmMain.TrueName);

            label2_msg.Text = "数据更新完成：" + DateTime.Now.ToString();
        }
    }
}
