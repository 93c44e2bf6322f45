/*
 * Edits the eight overdue-day thresholds of the risk classification: four for the five-level
 * scheme and four for the four-level scheme. On load, the thresholds are read through
 * Comm().GetRiskSet into the text boxes. On save, every box is parsed as an integer, and then all
 * eight values are written in one update call, or in one insert when that update returns zero.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 风险分类（tb_riskkind）：业务到期后超过多少天归入五级、四级分类的各档，自动计帐按它更新业务的风险状态。
    /// </summary>
    public partial class frmRiskSet : Form
    {
        public frmRiskSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This box order must match both the values array in load and the argument order of
        /// riskkind_update and riskkind_add, because values are paired by index.
        /// </summary>
        private TextBox[] Boxes()
        {
            return new TextBox[] { textBox1_guanzhu, textBox2_ciji, textBox3_keyi, textBox4_sunshi, textBox5_yuqi, textBox6_daizhi, textBox7_daizh, textBox8_huaizh };
        }

        private void frmRiskSet_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                RiskSet rs = new Comm().GetRiskSet();
                int[] values = { rs.Fivekindguanzhu, rs.Fivekindciji, rs.Fivekindkeyi, rs.Fivekindsunshi, rs.Fourkindyuqi, rs.Fourkinddaizhi, rs.Fourkinddaizh, rs.Fourkindhuaizh };
                TextBox[] boxes = Boxes();
                for (int i = 0; i < boxes.Length; i++)
                {
                    boxes[i].Text = values[i].ToString();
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
            int[] v = new int[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                // The first box that is not an integer, such as "7.5" or an empty box, gets focus,
                // and nothing is saved.
                if (!int.TryParse(boxes[i].Text.Trim(), out v[i]))
                {
                    MessageBox.Show("天数必须是整数！");
                    boxes[i].Focus();
                    return;
                }
            }
            try
            {
                //表中还没有设置时新增一行
                if (DbManageSql.riskkind_update(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7]) == 0)
                {
                    DbManageSql.riskkind_add(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7]);
                }
                MessageBox.Show("风险分类保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
