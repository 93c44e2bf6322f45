/*
 * Loads four fee rates from the database into four text boxes when the form opens, and writes them
 * back on save. The names in xmnames and the boxes returned by Boxes() are matched by index, so
 * entry i of one always pairs with entry i of the other. Save parses every box before it writes
 * any rate.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 缴费费率设置（tb_jiaofeiset）：咨询费、手续费、服务费、担保费各一行的费率。
    /// </summary>
    public partial class frmjiaofeiset : Form
    {
        /// <summary>
        /// The order must match Boxes(). Each name is both the row key sent to the database and the
        /// start of that box's validation message.
        /// </summary>
        private static readonly string[] xmnames = { "咨询费", "手续费", "服务费", "担保费" };

        public frmjiaofeiset()
        {
            InitializeComponent();
        }

        private TextBox[] Boxes()
        {
            return new TextBox[] { textBox1_zixun, textBox2_shouxu, textBox3_fuwu, textBox4_danbao };
        }

        private void frmjiaofeiset_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                TextBox[] boxes = Boxes();
                for (int i = 0; i < xmnames.Length; i++)
                {
                    SqlDataReader dr = DbManageSql.jiaofeiset_select_dr(xmnames[i]);
                    // If no row exists for a name, its box keeps whatever text it already had.
                    if (dr.Read())
                    {
                        boxes[i].Text = dr["jfpercent"].ToString();
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            TextBox[] boxes = Boxes();
            double[] v = new double[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                // Example: if the third box is not a number, the loop stops at i = 2 and focuses
                // that box. No rate is saved, even though the first two boxes parsed.
                if (!double.TryParse(boxes[i].Text.Trim(), out v[i]))
                {
                    MessageBox.Show(xmnames[i] + "费率必须是数字！");
                    boxes[i].Focus();
                    return;
                }
            }
            try
            {
                for (int i = 0; i < xmnames.Length; i++)
                {
                    DbManageSql.jiaofeiset_update(xmnames[i], v[i]);
                }
                MessageBox.Show("缴费费率保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
