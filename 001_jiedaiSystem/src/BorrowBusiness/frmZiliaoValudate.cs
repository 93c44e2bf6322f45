/*
 * Shows a read-only checklist that compares the documents a customer must sign for, by kind and
 * nature, with the copies actually signed. The caller sets the six properties before showing the
 * form. On load the form copies them into text boxes, totals the signed copies per document name,
 * then walks the required list and adds one grid row for each document.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 材料验证：列出客户按类别、性质应签收的资料与已签收份数，标出不齐全的资料
    /// （与 Comm.ZiliaoIsOK 同一规则：名称含“配偶”或“结婚”的资料只对已婚客户要求）。
    /// </summary>
    public partial class frmZiliaoValudate : Form
    {
        public string BsDjId { get; set; }
        public string CusTomerId { get; set; }
        public string CusTomerName { get; set; }
        public string CusTomerKind { get; set; }
        public string CusTomerXingZhi { get; set; }
        public string Marrystate { get; set; }

        public frmZiliaoValudate()
        {
            InitializeComponent();
        }

        private void frmZiliaoValudate_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            textBox1_djid.Text = BsDjId;
            textBox2_csid.Text = CusTomerId;
            textBox3_csname.Text = CusTomerName;
            textBox4_cskind.Text = CusTomerKind;
            textBox5_csxingzhi.Text = CusTomerXingZhi;
            textBox6_marrystate.Text = Marrystate;

            // Signed copies are keyed by document name, and repeated names are added up; e.g. two
            // rows for one name with num 1 and 2 give 3, and a null num adds 0.
            Dictionary<string, int> signed = new Dictionary<string, int>();
            SqlDataReader dr = DbManageSql.csziliaolist_select_bycsid(CusTomerId);
            while (dr.Read())
            {
                string name = dr["ziliaoname"].ToString();
                int num = dr["num"] == DBNull.Value ? 0 : Convert.ToInt32(dr["num"]);
                signed[name] = (signed.ContainsKey(name) ? signed[name] : 0) + num;
            }
            // The first reader is closed before the second query opens its own reader.
            dr.Close();
            dr = DbManageSql.ziliaoset_select_bycskindxingzhi_dr(CusTomerKind, CusTomerXingZhi);
            while (dr.Read())
            {
                string name = dr["ziliaoname"].ToString();
                // The skip applies to every state other than exactly "已婚", including an empty or
                // null Marrystate.
                if (Marrystate != "已婚" && (name.Contains("配偶") || name.Contains("结婚")))
                    continue;
                int num = dr["num"] == DBNull.Value ? 0 : Convert.ToInt32(dr["num"]);
                // Matching is by exact name, so signed documents that are not on the required list
                // never appear.
                int have = signed.ContainsKey(name) ? signed[name] : 0;
                // For example, required 2 and signed 1 gives "不齐全" and a red row, and signed 2 or
                // more gives "齐全".
                int i = dataGridView1.Rows.Add(name, num, have, have < num ? "不齐全" : "齐全");
                if (have < num)
                    dataGridView1.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
            dr.Close();
        }

        private void button1_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
