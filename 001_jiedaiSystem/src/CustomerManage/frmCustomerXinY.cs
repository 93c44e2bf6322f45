/*
 * Creates, shows and saves one credit or reputation rating. Load either seeds a new rating number
 * plus the caller's customer and business ids, or reads a saved rating and the ids of its checked
 * items, and then lists the templates of the matching kind. Choosing a template refills the grid
 * with that template's items. Each check-box change recomputes the total and grade through
 * CalcTotal. Save writes the rating row, rewrites its item rows from the checked grid rows, and
 * refreshes the calling list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 信用 / 信誉评定（tb_xinyjieguo 的一条，选中的模板指标在 tb_xinyjieguolist）：选一个该类评定模板（tb_xinymoban 的 kind 含“信用”或“信誉”），
    /// 勾选符合的指标，总分为所选指标分值之和，等级按模板的 A、AA、AAA 分数线定。OptionType 为 Add、Edit 或 View（只看）；评定编号为“P”+ 时间串。
    /// </summary>
    public partial class frmCustomerXinY : Form
    {
        /// <summary>
        /// Loaded into mobans; the combo box lists the rows of its filtered default view in the
        /// same order, and Moban relies on that order.
        /// </summary>
        private const string MobanSql = "select xinymbid,xinymbname,kind,lavel_A,lavel_AA,lavel_AAA from tb_xinymoban order by id";

        private string strOptionType = "";
        private string kind = "信用评定";
        private DataTable mobans;

        public string OptionType
        {
            set { strOptionType = value; }
        }
        public string XinyongId { get; set; }
        public string Kind
        {
            set { kind = value; }
        }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string DjId { get; set; }
        public frmCustomerDiaochalist ObjfrmList { get; set; }

        public frmCustomerXinY()
        {
            InitializeComponent();
        }

        private void frmCustomerXinY_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                string mbid = "";
                // Ids of the template items checked when the rating was saved; this stays empty in
                // Add mode, so every grid row starts unchecked.
                List<string> items = new List<string>();
                // Add only prefills the fields; Edit and View read the stored rating, and its kind
                // replaces the one set by the list.
                if (strOptionType == "Add")
                {
                    CommDefine obj = new CommDefine();
                    textBox1_xyid.Text = "P" + obj.strDateTimeNow;
                    textBox2_csid.Text = CustomerId;
                    textBox3_csname.Text = CustomerName;
                    textBox4_djid.Text = DjId;
                    textBox7_pdren.Text = frmMain.TrueName;
                    textBox8_pdtime.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    SqlDataReader dr = DbManageSql.xinyjieguo_select_dr(XinyongId);
                    while (dr.Read())
                    {
                        textBox1_xyid.Text = XinyongId;
                        kind = dr["kind"].ToString();
                        mbid = dr["xinymbid"].ToString();
                        textBox2_csid.Text = dr["customerid"].ToString();
                        textBox4_djid.Text = dr["djid"].ToString();
                        textBox7_pdren.Text = dr["pdren"].ToString();
                        textBox8_pdtime.Text = dr["pdtime"].ToString();
                        textBox9_remark.Text = dr["remark"].ToString();
                    }
                    dr.Close();
                    dr = DbManageSql.xinyjieguolist_select_byid(XinyongId);
                    while (dr.Read())
                    {
                        items.Add(dr["xinymbitemid"].ToString());
                    }
                    dr.Close();
                    textBox3_csname.Text = frmCustomerDiaocha.GetCustomerName(textBox2_csid.Text);
                }
                this.Text = kind;
                // 该类评定的模板
                mobans = DbManageSql.SearchData(MobanSql).Tables[0];
                // Filters on the first two characters of the kind, so 信用评定 matches every template
                // whose kind contains 信用; a kind shorter than two characters throws and ends in
                // the error message below.
                mobans.DefaultView.RowFilter = "kind LIKE '%" + kind.Substring(0, 2) + "%'";
                foreach (DataRowView r in mobans.DefaultView)
                {
                    comboBox1_moban.Items.Add(r["xinymbname"].ToString());
                    if (r["xinymbid"].ToString() == mbid)
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged, which fills the grid
                        // with this template's items before the check loop below runs.
                        comboBox1_moban.SelectedIndex = comboBox1_moban.Items.Count - 1;
                    }
                }
                // Runs after the grid is filled; each assignment raises CellValueChanged for
                // column 0, so the total and grade follow the restored checks.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    row.Cells[0].Value = items.Contains(row.Cells[4].Value.ToString());
                }
                button1_save.Enabled = strOptionType != "View";
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Relies on the combo items and the filtered view rows sharing one order; with no
        /// selection the index is -1 and the lookup throws, so callers check SelectedIndex or run
        /// from the selection change.
        /// </summary>
        private DataRowView Moban()
        {
            return mobans.DefaultView[comboBox1_moban.SelectedIndex];
        }

        //模板的评定指标
        private void comboBox1_moban_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old rows are cleared so items of a previously chosen template never stay checked or
            // counted.
            dataGridView1.Rows.Clear();
            SqlDataReader dr = DbManageSql.xinymobaninfo_select_dr(Moban()["xinymbid"].ToString());
            while (dr.Read())
            {
                dataGridView1.Rows.Add(false, dr["zhbname"].ToString(), dr["bzhname"].ToString(), dr["fzh"].ToString(), dr["id"].ToString());
            }
            dr.Close();
            CalcTotal();
        }

        /// <summary>
        /// Commits the check-box edit at once; otherwise CellValueChanged would fire only when the
        /// cell loses focus, and the total would lag behind the click.
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                CalcTotal();
            }
        }

        //总分和等级
        private void CalcTotal()
        {
            // Sums the score column of the checked rows and picks the highest grade line reached,
            // testing AAA, then AA, then A; for example, checked scores 10, 20 and 30 give 60, and
            // with lines A 60, AA 75 and AAA 90 the grade is A. Without a template the grade stays
            // empty.
            double total = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    total += Convert.ToDouble(row.Cells[3].Value);
                }
            }
            // Invariant culture, so Save can parse this text back with the same culture.
            textBox5_total.Text = total.ToString(CultureInfo.InvariantCulture);
            string dengji = "";
            if (comboBox1_moban.SelectedIndex >= 0)
            {
                DataRowView mb = Moban();
                if (total >= Convert.ToDouble(mb["lavel_AAA"])) dengji = "AAA";
                else if (total >= Convert.ToDouble(mb["lavel_AA"])) dengji = "AA";
                else if (total >= Convert.ToDouble(mb["lavel_A"])) dengji = "A";
                else dengji = "无";
            }
            textBox6_dengji.Text = dengji;
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            // A template is required because its id is stored with the rating.
            if (comboBox1_moban.SelectedIndex < 0)
            {
                MessageBox.Show("请选择评定模板！");
                return;
            }
            try
            {
                string mbid = Moban()["xinymbid"].ToString();
                double total = Convert.ToDouble(textBox5_total.Text, CultureInfo.InvariantCulture);
                int i;
                if (strOptionType == "Add")
                {
                    // Only new ratings are checked for a duplicate number, since the number is
                    // built when the form loads.
                    if (IdOptions.PDIdIsExist(textBox1_xyid.Text))
                    {
                        MessageBox.Show("评定编号已经存在！");
                        return;
                    }
                    i = DbManageSql.xinyjieguo_add(kind, mbid, textBox1_xyid.Text, textBox4_djid.Text, textBox2_csid.Text, total, textBox6_dengji.Text, textBox7_pdren.Text.Trim(), textBox8_pdtime.Text.Trim(), textBox9_remark.Text.Trim());
                }
                else
                {
                    i = DbManageSql.xinyjieguo_update(kind, mbid, textBox1_xyid.Text, textBox4_djid.Text, textBox2_csid.Text, total, textBox6_dengji.Text, textBox7_pdren.Text.Trim(), textBox8_pdtime.Text.Trim(), textBox9_remark.Text.Trim());
                }
                if (i > 0)
                {
                    // Item rows are rewritten only after the rating row is saved: all old rows for
                    // this number are deleted, then one row is added for each checked grid row.
                    DbManageSql.xinyjieguolist_delete(textBox1_xyid.Text);
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {
                            DbManageSql.xinyjieguolist_add(textBox1_xyid.Text, row.Cells[4].Value.ToString());
                        }
                    }
                    // Switching to Edit makes a second click update this rating instead of failing
                    // the duplicate check.
                    strOptionType = "Edit";
                    MessageBox.Show("保存成功！");
                    // ObjfrmList is optional; when it is set, its grid is reloaded to show the
                    // saved rating.
                    if (ObjfrmList != null)
                    {
                        ObjfrmList.DataBind();
                    }
                }
                else
                {
                    MessageBox.Show("保存失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
