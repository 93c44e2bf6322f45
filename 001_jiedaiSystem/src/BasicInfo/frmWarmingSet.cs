/*
 * Loads one settings record into the form and writes the edited values back. On load, only the
 * first row from the settings reader is used, and each flag column counts as checked only when its
 * text is exactly "1". On save, the four day counts must parse as integers before anything is
 * written. The day counts, unit names and seven flags then go out in one update, followed by an
 * optional refresh of the main window.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 参数设置（tb_warmingset 的一行）：使用单位、到期和监管的提醒天数及各项开关。
    /// 保存后主窗体重读标题中的使用单位和到期提醒数。
    /// </summary>
    public partial class frmWarmingSet : Form
    {
        /// <summary>
        /// Assigned by the caller. When it is null, saving still writes the settings but skips the
        /// main-window refresh.
        /// </summary>
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmWarmingSet()
        {
            InitializeComponent();
        }

        private void frmWarmingSet_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                SqlDataReader dr = DbManageSql.businessset_select_dr();
                // If the reader returns no row, every control keeps its designer default and
                // nothing is reported.
                if (dr.Read())
                {
                    textBox1_userdanwei.Text = dr["userdanwei"].ToString();
                    textBox2_danweijianch.Text = dr["danweijianch"].ToString();
                    textBox3_jijdaoqiborrow.Text = dr["jijdaoqiborrow"].ToString();
                    textBox4_jijdaoqilend.Text = dr["jijdaoqilend"].ToString();
                    textBox5_jgtixingborrow.Text = dr["jgtixingborrow"].ToString();
                    textBox6_jgtixinglend.Text = dr["jgtixinglend"].ToString();
                    // Any other value ("0", empty, or a DBNull whose ToString is "") leaves the
                    // box unchecked.
                    checkBox1_bjgtixing.Checked = dr["bjgtixing"].ToString() == "1";
                    checkBox2_ljgtixing.Checked = dr["ljgtixing"].ToString() == "1";
                    checkBox3_bfuhejixi.Checked = dr["bfuhejixi"].ToString() == "1";
                    checkBox4_lfuhejixi.Checked = dr["lfuhejixi"].ToString() == "1";
                    checkBox5_blixistsw.Checked = dr["blixistsw"].ToString() == "1";
                    checkBox6_llixistsw.Checked = dr["llixistsw"].ToString() == "1";
                    checkBox7_bzxfyzh.Checked = dr["bzxfyzh"].ToString() == "1";
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Produces 1 or 0, matching the load-side test for "1", so a saved flag reloads with the
        /// same checked state.
        /// </summary>
        private static int Flag(CheckBox cb)
        {
            return cb.Checked ? 1 : 0;
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            // The array order fixes the indexes used below: days[0] and days[1] are the
            // due-reminder days, and days[2] and days[3] are the supervision-reminder days. Text
            // is trimmed, so " 7 " parses as 7, while "7.5" or an empty box fails.
            TextBox[] boxes = { textBox3_jijdaoqiborrow, textBox4_jijdaoqilend, textBox5_jgtixingborrow, textBox6_jgtixinglend };
            int[] days = new int[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                // Stops at the first box that fails and moves focus there. Nothing is written
                // until all four parse.
                if (!int.TryParse(boxes[i].Text.Trim(), out days[i]))
                {
                    MessageBox.Show("提醒天数必须是整数！");
                    boxes[i].Focus();
                    return;
                }
            }
            try
            {
                // The argument order must stay in step with businessset_update's parameters, not
                // with the form layout. The flags go lend before borrow (checkBox4 before
                // checkBox3, checkBox2 before checkBox1, checkBox6 before checkBox5).
                DbManageSql.businessset_update(days[0], days[1], textBox1_userdanwei.Text.Trim(), textBox2_danweijianch.Text.Trim(), days[2], days[3],
                    Flag(checkBox4_lfuhejixi), Flag(checkBox3_bfuhejixi), Flag(checkBox2_ljgtixing), Flag(checkBox1_bjgtixing),
                    Flag(checkBox6_llixistsw), Flag(checkBox5_blixistsw), Flag(checkBox7_bzxfyzh));
                // Reached only when the update did not throw. A failed write skips both the
                // refresh and the success message.
                if (ObjfrmMain != null)
                {
                    ObjfrmMain.GetUserDanwei();
                    ObjfrmMain.Getdaoqiinfo();
                }
                MessageBox.Show("参数设置保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
