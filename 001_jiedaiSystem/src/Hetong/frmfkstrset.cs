/*
 * On load, fills three text boxes from the first row returned by fangkuanremark_select_dr. On
 * save, passes all three back to fangkuanremark_update. Failures at either step are shown in a
 * message box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.Hetong
{
    /// <summary>
    /// 放款单设置（tb_fangkuanremark 的一行）：放款单的开头、付款条款和结尾文字。
    /// </summary>
    public partial class frmfkstrset : Form
    {
        public frmfkstrset()
        {
            InitializeComponent();
        }

        private void frmfkstrset_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                SqlDataReader dr = DbManageSql.fangkuanremark_select_dr();
                // If no row is returned, the boxes stay empty, and saving still sends three empty
                // strings.
                if (dr.Read())
                {
                    textBox1_startstr.Text = dr["startstr"].ToString();
                    textBox2_remark.Text = dr["remark"].ToString();
                    textBox3_endstr.Text = dr["endstr"].ToString();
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
            try
            {
                // The text goes in untrimmed, so line breaks in the multiline boxes are kept.
                DbManageSql.fangkuanremark_update(textBox1_startstr.Text, textBox2_remark.Text, textBox3_endstr.Text);
                MessageBox.Show("放款单设置保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
