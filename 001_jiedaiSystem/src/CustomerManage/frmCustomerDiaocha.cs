/*
 * Edits one customer investigation record, with the mode set through OptionType: "Add" builds a
 * new record, any other value loads the record named by DCHId, and "View" also disables saving.
 * The caller must set the mode, and either DCHId or the customer and business properties, before
 * the form loads, because Load reads them only once. Load fills the purpose list and then the
 * fields. Save validates the input, inserts or updates through DbManageSql, and then refreshes the
 * owning list form if one was given.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户调查（tb_customerdch 的一条）：OptionType 为 Add、Edit 或 View（只看）。调查编号为“D”+ 时间串。
    /// </summary>
    public partial class frmCustomerDiaocha : Form
    {
        /// <summary>
        /// Stays "" unless OptionType is set, and "" takes the load-existing path in Load and the
        /// update path in Save.
        /// </summary>
        private string strOptionType = "";

        public string OptionType
        {
            set { strOptionType = value; }
        }
        public string DCHId { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string DjId { get; set; }
        /// <summary>
        /// Optional. When set, its DataBind is called after each successful save so the list shows
        /// the change.
        /// </summary>
        public frmCustomerDiaochalist ObjfrmList { get; set; }

        public frmCustomerDiaocha()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 自然人或企业客户的名称。
        /// </summary>
        internal static string GetCustomerName(string csid)
        {
            // Individual customers are checked first. Null here, not "", marks "no row", so only a
            // missing row triggers the company lookup. If neither lookup finds the id, the result
            // is "".
            SqlDataReader dr = DbManageSql.CustomerInfo_select_byCustomerId(csid);
            string name = dr.Read() ? dr["customername"].ToString() : null;
            dr.Close();
            if (name == null)
            {
                dr = DbManageSql.CustomerInfoCom_select_byCustomerId(csid);
                name = dr.Read() ? dr["comname"].ToString() : "";
                dr.Close();
            }
            return name;
        }

        private void frmCustomerDiaocha_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                SqlDataReader dr = DbManageSql.dchmudi_select_dr();
                while (dr.Read())
                {
                    comboBox1_mudi.Items.Add(dr["mudi"].ToString());
                }
                dr.Close();
                if (strOptionType == "Add")
                {
                    // The new id is "D" plus CommDefine's time string. Customer id, name and
                    // business id come from the properties, not the database.
                    CommDefine obj = new CommDefine();
                    textBox1_dchid.Text = "D" + obj.strDateTimeNow;
                    textBox2_csid.Text = CustomerId;
                    textBox3_csname.Text = CustomerName;
                    textBox4_djid.Text = DjId;
                    textBox7_dchren.Text = frmMain.TrueName;
                    textBox8_dchtime.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    dr = DbManageSql.customerdch_select_byid(DCHId);
                    // If no row matches DCHId, the fields stay empty. If several rows match, the
                    // last row's values remain.
                    while (dr.Read())
                    {
                        textBox1_dchid.Text = DCHId;
                        textBox2_csid.Text = dr["customerid"].ToString();
                        textBox4_djid.Text = dr["djid"].ToString();
                        comboBox1_mudi.Text = dr["mudi"].ToString();
                        textBox5_content.Text = dr["content"].ToString();
                        textBox6_yijian.Text = dr["yijian"].ToString();
                        textBox7_dchren.Text = dr["dchren"].ToString();
                        textBox8_dchtime.Text = dr["dchtime"].ToString();
                    }
                    dr.Close();
                    // The record holds only the customer id, so the name is looked up from that
                    // id.
                    textBox3_csname.Text = GetCustomerName(textBox2_csid.Text);
                }
                button1_save.Enabled = strOptionType != "View";
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_save_Click(object sender, EventArgs e)
        {
            // Required fields are checked after trimming, so whitespace-only input counts as
            // empty.
            if (comboBox1_mudi.Text.Trim() == "")
            {
                MessageBox.Show("调查目的不能为空！");
                return;
            }
            if (textBox5_content.Text.Trim() == "")
            {
                MessageBox.Show("调查内容不能为空！");
                return;
            }
            try
            {
                int i;
                if (strOptionType == "Add")
                {
                    // The id box is read-only and filled only in Load, so after this message the
                    // form must be reopened to get another id.
                    if (IdOptions.DChIdIsExist(textBox1_dchid.Text))
                    {
                        MessageBox.Show("调查编号已经存在！");
                        return;
                    }
                    i = DbManageSql.customerdch_add(textBox1_dchid.Text, textBox4_djid.Text, textBox2_csid.Text, comboBox1_mudi.Text.Trim(), textBox5_content.Text.Trim(), textBox6_yijian.Text.Trim(), textBox7_dchren.Text.Trim(), textBox8_dchtime.Text.Trim());
                }
                else
                {
                    i = DbManageSql.customerdch_update(textBox1_dchid.Text, textBox4_djid.Text, textBox2_csid.Text, comboBox1_mudi.Text.Trim(), textBox5_content.Text.Trim(), textBox6_yijian.Text.Trim(), textBox7_dchren.Text.Trim(), textBox8_dchtime.Text.Trim());
                }
                // Zero or less from the add or update call is reported as failure.
                if (i > 0)
                {
                    // Switching to Edit makes a later save in this form update the just-inserted
                    // record instead of failing the duplicate-id check.
                    strOptionType = "Edit";
                    MessageBox.Show("保存成功！");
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
