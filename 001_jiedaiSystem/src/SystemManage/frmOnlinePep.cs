/*
 * Lists in a grid the users whose stored state is "在线" when the form loads, and shows how many
 * there are. Any exception from the query or binding is reported in a message box instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 在线人员：登录状态为"在线"的用户。
    /// </summary>
    public partial class frmOnlinePep : Form
    {
        public frmOnlinePep()
        {
            InitializeComponent();
        }

        private void frmOnlinePep_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DbManageSql.operatoronline_select_bystate("在线").Tables[0];
                dataGridView1.DataSource = dt.DefaultView;
                // The count is the number of rows returned, so it shows zero when nobody matches.
                label1_count.Text = "在线人数：" + dt.Rows.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
