/*
 * Maintains rating templates of one kind, together with the scored items of each template.
 * GetMobanList fills the template grid. Clicking a row copies that row into the edit boxes and
 * sets curMbid, which then drives GetItemList and every item add or delete. Item choices cascade:
 * picking a zhbname loads its bzhname list, and picking a bzhname fills in a default score. The
 * constructor fixes kind, which is passed to the template list query, the standard lookups and the
 * template writes; this is how the derived form reuses all of this logic.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信用评定模板（tb_xinymoban 中 kind 为“信用”的行）及每个模板的评定项目（tb_xinymobaninfo），
    /// 项目从同类的评定标准中选。信誉评定模板从本窗体派生，只换 kind。
    /// </summary>
    public partial class frmmbxinyong : Form
    {
        /// <summary>
        /// The default kind for this form. The protected constructor replaces it before Load runs,
        /// and every saved template is written with it.
        /// </summary>
        private string kind = "信用";
        /// <summary>
        /// Id of the template whose items are shown; empty means none is selected. Only a row
        /// click, a successful save or a delete changes it, so typing a new id into textBox1_mbid
        /// does not by itself retarget item operations.
        /// </summary>
        private string curMbid = "";

        public frmmbxinyong()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the public constructor first, so the controls exist before the caption is
        /// replaced.
        /// </summary>
        protected frmmbxinyong(string kind, string text)
            : this()
        {
            this.kind = kind;
            this.Text = text;
        }

        private void frmmbxinyong_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                GetMobanList();
                // The zhbname list is loaded once per form. The bzhname list is refilled each time
                // the zhbname selection changes.
                comboBox1_zhbname.Items.AddRange(frmbzhxinyong.ReadColumn(DbManageSql.xinybzh_select_zhbname(kind), "zhbname").ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void GetMobanList()
        {
            //DbManageSql 只能按编号查模板，列表按类别查
            DataSet ds = Search.Query("select xinymbid as 模板编号,xinymbname as 模板名称,lavel_A as A级,lavel_AA as AA级,lavel_AAA as AAA级,remark as 备注 from tb_xinymoban where kind=@kind order by id desc", "@kind", kind);
            // dataGridView1_CellClick reads cells by the column aliases set in this query, so
            // renaming an alias here breaks row selection.
            dataGridView1.DataSource = ds.Tables[0].DefaultView;
        }

        private void GetItemList()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("编号");
            dt.Columns.Add("指标名称");
            dt.Columns.Add("标准名称");
            dt.Columns.Add("分值");
            SqlDataReader dr = DbManageSql.xinymobaninfo_select_dr(curMbid);
            while (dr.Read())
            {
                // Values are added in column order. The id goes to 编号, which button4_delitem_Click
                // reads back as an integer.
                dt.Rows.Add(dr["id"], dr["zhbname"], dr["bzhname"], dr["fzh"]);
            }
            dr.Close();
            dataGridView2.DataSource = dt;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click, so there is no template row to read.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCellCollection cells = dataGridView1.Rows[e.RowIndex].Cells;
            curMbid = cells["模板编号"].Value.ToString();
            textBox1_mbid.Text = curMbid;
            textBox2_mbname.Text = cells["模板名称"].Value.ToString();
            textBox3_A.Text = cells["A级"].Value.ToString();
            textBox4_AA.Text = cells["AA级"].Value.ToString();
            textBox5_AAA.Text = cells["AAA级"].Value.ToString();
            textBox6_remark.Text = cells["备注"].Value.ToString();
            try
            {
                GetItemList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void comboBox1_zhbname_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox2_bzhname.Items.Clear();
            comboBox2_bzhname.Items.AddRange(frmbzhxinyong.ReadColumn(DbManageSql.xinybzh_select_bzhname(kind, comboBox1_zhbname.Text), "bzhname").ToArray());
        }

        private void comboBox2_bzhname_SelectedIndexChanged(object sender, EventArgs e)
        {
            //分值默认取评定标准中的分值
            foreach (string fzh in frmbzhxinyong.ReadColumn(DbManageSql.xinybzh_select_fzh(kind, comboBox1_zhbname.Text, comboBox2_bzhname.Text), "fzh"))
            {
                // Each value read overwrites the box, so if there are several matches the last one
                // remains. If there are none, the previous score stays.
                textBox7_fzh.Text = fzh;
            }
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            xinymoban mb = new xinymoban();
            mb.Kind = kind;
            mb.Xinymbid = textBox1_mbid.Text.Trim();
            mb.Xinymbname = textBox2_mbname.Text.Trim();
            mb.Remark = textBox6_remark.Text.Trim();
            double a, aa, aaa;
            // All checks finish before any write. A blank id or name, or any score that is not a
            // number, returns without touching the database.
            if (mb.Xinymbid == "" || mb.Xinymbname == "")
            {
                MessageBox.Show("模板编号和模板名称不能为空！");
                return;
            }
            if (!double.TryParse(textBox3_A.Text.Trim(), out a) || !double.TryParse(textBox4_AA.Text.Trim(), out aa) || !double.TryParse(textBox5_AAA.Text.Trim(), out aaa))
            {
                MessageBox.Show("各级分数必须是数字！");
                return;
            }
            mb.Lavel_A = a;
            mb.Lavel_AA = aa;
            mb.Lavel_AAA = aaa;
            try
            {
                //已有该编号的模板时修改，否则新增
                if (frmbzhxinyong.ReadColumn(DbManageSql.xinymoban_select_dr(mb.Xinymbid), "xinymbid").Count > 0)
                {
                    DbManageSql.xinymoban_update(mb.Kind, mb.Xinymbid, mb.Xinymbname, mb.Lavel_A, mb.Lavel_AA, mb.Lavel_AAA, mb.Remark);
                }
                else
                {
                    DbManageSql.xinymoban_add(mb.Kind, mb.Xinymbid, mb.Xinymbname, mb.Lavel_A, mb.Lavel_AA, mb.Lavel_AAA, mb.Remark);
                }
                // Setting curMbid to the saved id lets items be added to a new template straight
                // away, and selects it for the item reload below.
                curMbid = mb.Xinymbid;
                GetMobanList();
                GetItemList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_delete_Click(object sender, EventArgs e)
        {
            if (curMbid == "")
            {
                MessageBox.Show("请先选择要删除的模板！");
                return;
            }
            if (MessageBox.Show("您确定要删除模板[" + curMbid + "]及其评定项目吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DbManageSql.xinymoban_delete(curMbid);
                DbManageSql.xinymobaninfo_delete_bymbid(curMbid);
                // curMbid is cleared before the reloads, so the item grid is refreshed with no
                // template selected. Later item actions then need a new selection.
                curMbid = "";
                GetMobanList();
                GetItemList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_additem_Click(object sender, EventArgs e)
        {
            double fzh;
            // Items attach to curMbid, not to textBox1_mbid, so a new template must be saved
            // first.
            if (curMbid == "")
            {
                MessageBox.Show("请先保存或选择模板！");
                return;
            }
            if (comboBox1_zhbname.Text == "" || comboBox2_bzhname.Text == "")
            {
                MessageBox.Show("请选择指标和标准！");
                return;
            }
            if (!double.TryParse(textBox7_fzh.Text.Trim(), out fzh))
            {
                MessageBox.Show("分值必须是数字！");
                return;
            }
            try
            {
                // The score sent is the text in textBox7_fzh. It may differ from the standard's
                // default that the bzhname selection filled in.
                DbManageSql.xinymobaninfo_add(curMbid, comboBox1_zhbname.Text, comboBox2_bzhname.Text, fzh);
                GetItemList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button4_delitem_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the item grid is empty.
            if (dataGridView2.CurrentRow == null)
            {
                MessageBox.Show("没有项目可以删除！");
                return;
            }
            try
            {
                // The 编号 cell holds the item id added by GetItemList, and it must convert to an
                // integer.
                DbManageSql.xinymobaninfo_delete_byid(Convert.ToInt32(dataGridView2.CurrentRow.Cells["编号"].Value));
                GetItemList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button5_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
