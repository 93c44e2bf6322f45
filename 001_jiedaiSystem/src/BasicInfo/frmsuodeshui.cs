/*
 * Shows the interest income tax percentage from the first row the query returns. It saves a new
 * value only when the text parses as a number. Closing is handled by the cancel button set up in
 * the designer.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 所得税设置（tb_suodeshui）：结算利息时按此百分比计所得税。
    /// </summary>
    public partial class frmsuodeshui : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmsuodeshui()
        {
            InitializeComponent();
        }

        private void frmsuodeshui_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                SqlDataReader dr = DbManageSql.suodeshui_select_dr();
                if (dr.Read())
                {
                    // Only the first row is read. If there is none, the box stays empty.
                    textBox1_suodeshui.Text = dr["suodeshui"].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            double suodeshui;
            // The text is trimmed first, so surrounding spaces do not cause a rejection.
            if (!double.TryParse(textBox1_suodeshui.Text.Trim(), out suodeshui))
            {
                MessageBox.Show("所得税率必须是数字！");
                return;
            }
            try
            {
                // The parsed number is passed as typed, so an entry of 20 is sent as 20, not
                // converted to 0.2.
                DbManageSql.suodeshui_update(suodeshui);
                MessageBox.Show("所得税设置保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
