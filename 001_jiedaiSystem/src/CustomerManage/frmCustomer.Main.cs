/*
 * Main part of the natural-person customer form. The caller sets OptionType ("Add", or anything
 * else for edit or view), InfoId and the owner-form properties before showing it. Load then fills
 * the kind list. In Add mode it prepares a blank record, where choosing a kind generates the ID
 * and the required-materials list. Otherwise it loads the saved record, its visits, bank accounts
 * and materials. The materials grid is built in two steps: GetZiliaoSet adds one row per required
 * material, then GetCustomerZiliao fills in received ones by matching names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataUsing;
using CommFunctions;
using jiedaiSystem.Menu;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 个人客户信息录入
    /// </summary>
    public partial class frmCustomer : System.Windows.Forms.Form
    {
        private bool newissave = false;
        /// <summary>
        /// Shared by GetCustomerInfo, GetCustomerBankId, GetCustomerZiliao and GetZiliaoSet. Each
        /// closes it before returning, and GetCustomerInfo closes its own reader before calling the
        /// others, which reassign it.
        /// </summary>
        private SqlDataReader dr = null;
        //公用变量
        private string strInfoId = "";
        private string strOptionType = "";//Add为增加，Edit为修改
        private string taskid = "";
        private string workflowname = "";
        private frmdesk mydesk;
        private frmshenhe myfrmshenhe;
        private frmCustomerManage myCustomerManage;
        /// <summary>
        /// Set only by textBox1_cardid_TextChanged, and only in Add mode.
        /// </summary>
        private bool CSIsExist = false;//身份证号是否已存在

        //打印分页
        private int PageNumber;
        private bool IsFirstPage;
        private bool IsEndPage;
        private int TotalRowCount;
        private int PrintRowCount;
        private int CurrentRowIndex;

        public frmCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: the values land in private fields that Load and the event handlers read, so
        /// set them before the form is shown.
        /// </summary>
        public string InfoId
        {
            set { strInfoId = value; }
        }

        public string OptionType
        {
            set { strOptionType = value; }
        }

        public string Taskid
        {
            set { taskid = value; }
        }

        public string WorkFlowName
        {
            set { workflowname = value; }
        }

        public frmdesk Objfrmdesk
        {
            set { mydesk = value; }
        }

        public frmshenhe Objfrmshenhe
        {
            set { myfrmshenhe = value; }
        }

        public frmCustomerManage ObjfrmCustomerManage
        {
            set { myCustomerManage = value; }
        }

        /// <summary>
        /// The ID box is blanked and read-only because the ID is generated from the kind. Each of
        /// the three combo boxes must already hold at least one item, otherwise setting index 0
        /// throws.
        /// </summary>
        private void InitControls_Add()
        {
            textBox1_id.Text = "";
            textBox1_id.ReadOnly = true;
            label_jbanren.Text = frmMain.TrueName;
            label1_state.Text = "新增";
            textBox1_djmoney.Text = "0";
            comboBox3_sex.SelectedIndex = 0;
            comboBox1_cardname.SelectedIndex = 0;
            comboBox4_hunyin.SelectedIndex = 0;
        }

        private void comboBox1_leixing1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 新客户编号 = 客户类型前缀 + 当前时间串，材料列表随客户类型重新提取
            if (strOptionType == "Add" && comboBox1_leixing1.Text != "")
            {
                CommDefine myCommDefine = new CommDefine();
                textBox1_id.Text = IdOptions.CustomerIDPre(comboBox1_leixing1.Text) + myCommDefine.strDateTimeNow;
                // Clearing first stops a second kind's materials from being appended after the
                // first kind's rows; picking another kind also replaces the ID with a new prefix
                // and a fresh time string.
                dataGridView2_ziliao.Rows.Clear();
                GetZiliaoSet(comboBox1_leixing1.Text, "自然人");
            }
        }

        private void InitControls_Edit()
        {
            // The kind change handler acts only in Add mode, so the loaded ID is never regenerated
            // here.
            comboBox1_leixing1.Enabled = false;
            textBox1_id.ReadOnly = true;
        }

        private void GetCustomerInfo(string InfoId)
        {
            // With several matching rows the last one wins; with none, the controls keep their
            // defaults. Setting comboBox1_leixing1.Text does not rebuild materials, because the
            // mode is not Add.
            dr = DbManageSql.CustomerInfo_select_byCustomerId(InfoId);
            while (dr.Read())
            {
                textBox1_id.Text = InfoId;
                textBox2_xm.Text = dr["customername"].ToString();
                comboBox1_leixing1.Text = dr["kind"].ToString();
                comboBox3_sex.Text = dr["sex"].ToString();
                comboBox1_cardname.Text = dr["cardname"].ToString();
                textBox1_cardid.Text = dr["cardid"].ToString();
                textBox3_othertel.Text = dr["linktel"].ToString();
                textBox3_movetel.Text = dr["mobytel"].ToString();
                textBox1_email.Text = dr["email"].ToString();
                textBox4_address.Text = dr["address"].ToString();
                comboBox4_hunyin.Text = dr["marrystate"].ToString();
                textBox3_pxm.Text = dr["pname"].ToString();
                textBox1_pcardid.Text = dr["pcardid"].ToString();
                textBox1_marryid.Text = dr["marryid"].ToString();
                textBox2_mfzhjg.Text = dr["mfzhjg"].ToString();
                myDate2_mfzhdate.Date = dr["mfzhdate"].ToString();
                textBox4_homeid.Text = dr["homeid"].ToString();
                textBox5_huzhuxm.Text = dr["huzhuxm"].ToString();
                textBox3_hfzhjg.Text = dr["hfzhjg"].ToString();
                myDate1_hfzhdate.Date = dr["hfzhdate"].ToString();
                textBox1_ramark.Text = dr["remark"].ToString();
                label_jbanren.Text = dr["caozuoyuan"].ToString();
                textBox1_lfdjid.Text = dr["lfdjid"].ToString();
                textBox1_djmoney.Text = dr["djmoney"].ToString();
                label1_state.Text = dr["state"].ToString();
            }
            dr.Close();
            GetCustomerLaiFang(dataGridView1_laifang, InfoId);
            GetCustomerBankId(InfoId);
            //客户资料列表
            dataGridView2_ziliao.Rows.Clear();
            // GetZiliaoSet must run first, since GetCustomerZiliao only fills rows that already
            // exist; it uses the kind text just loaded.
            GetZiliaoSet(comboBox1_leixing1.Text, "自然人");
            GetCustomerZiliao(InfoId);
        }

        //取得客户的来访登记列表（企业客户的表单也用它）
        internal static void GetCustomerLaiFang(DataGridView dataGridView1_laifang, string CustomerId)
        {
            SqlDataReader dr = DbManageSql.cslaifangdj_select_bycsid(CustomerId);
            while (dr.Read())
            {
                // RowCount then counts the grid's trailing new-row placeholder, so k - 2 is the
                // row just added. With three rows plus the placeholder, Add makes RowCount 5 and
                // the new row is index 3. The grid passed in must allow user-added rows.
                dataGridView1_laifang.Rows.Add(1);
                int k = dataGridView1_laifang.RowCount;
                dataGridView1_laifang.Rows[k - 2].Cells[0].Value = dr["cslaifangdjid"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[1].Value = dr["bkind"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[2].Value = dr["state"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[3].Value = dr["customername"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[4].Value = dr["customerkind"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[5].Value = dr["xingzhi"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[6].Value = dr["yuanyin"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[7].Value = dr["djmoney"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[8].Value = Convert.ToDateTime(dr["lfdate"]).ToShortDateString();
                dataGridView1_laifang.Rows[k - 2].Cells[9].Value = dr["xm"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[10].Value = dr["sex"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[11].Value = dr["linktel"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[12].Value = dr["cusmanager"].ToString();
                dataGridView1_laifang.Rows[k - 2].Cells[13].Value = dr["jbren"].ToString();
            }
            dr.Close();
        }

        private void GetCustomerBankId(string CustomerId)
        {
            dr = DbManageSql.customerbankid_select_bycsid(CustomerId);
            while (dr.Read())
            {
                // Same k - 2 indexing as the visit list, so this grid also relies on the new-row
                // placeholder.
                dataGridView1_bankid.Rows.Add(1);
                int k = dataGridView1_bankid.RowCount;
                dataGridView1_bankid.Rows[k - 2].Cells[0].Value = dr["bankname"].ToString();
                dataGridView1_bankid.Rows[k - 2].Cells[1].Value = dr["bankid"].ToString();
                dataGridView1_bankid.Rows[k - 2].Cells[2].Value = dr["bankaddress"].ToString();
            }
            dr.Close();
        }

        //已签收的材料并入材料列表
        private void GetCustomerZiliao(string CustomerId)
        {
            dr = DbManageSql.csziliaolist_select_bycsid(CustomerId);
            while (dr.Read())
            {
                string ziliaoname = dr["ziliaoname"].ToString();
                int k = -1;
                bool isExist = false;
                // The loop keeps the last row whose name matches. isExist is true only when the
                // received count text equals the required count text exactly, so "2" and "2.0"
                // differ.
                for (int i = 0; i < dataGridView2_ziliao.RowCount; i++)
                {
                    if (ziliaoname == dataGridView2_ziliao.Rows[i].Cells[0].Value.ToString())
                    {
                        k = i;
                        isExist = dr["num"].ToString() == dataGridView2_ziliao.Rows[i].Cells[1].Value.ToString();
                    }
                }
                // Received materials whose name is not in the kind's list are not shown.
                if (k < 0) continue;
                dataGridView2_ziliao.Rows[k].Cells[2].Value = dr["pagenum"].ToString();
                dataGridView2_ziliao.Rows[k].Cells[3].Value = dr["remark"].ToString();
                //扫描件
                if (((byte[])dr["scanepath"]).Length == 0)
                {
                    dataGridView2_ziliao.Rows[k].Cells[4].Value = "";
                }
                else
                {
                    dataGridView2_ziliao.Rows[k].Cells[4].Value = ziliaoname + "扫描件";
                }
                dataGridView2_ziliao.Rows[k].Cells[5].Value = dr["wenjgid"].ToString();
                dataGridView2_ziliao.Rows[k].Cells[6].Value = isExist;
                dataGridView2_ziliao.Rows[k].Cells[7].Value = "";
                // Cell 8 keeps the received row's id; cells 7 and 9 are reset to empty.
                dataGridView2_ziliao.Rows[k].Cells[8].Value = dr["id"].ToString();
                dataGridView2_ziliao.Rows[k].Cells[9].Value = "";
            }
            dr.Close();
        }

        //提取客户类型所需的材料
        private void GetZiliaoSet(string cskind, string csxingzhi)
        {
            dr = DbManageSql.ziliaoset_select_bycskindxingzhi_dr(cskind, csxingzhi);
            while (dr.Read())
            {
                dataGridView2_ziliao.Rows.Add(1);
                // k - 1 is used here, unlike the k - 2 in the visit and bank loaders, so this grid
                // is expected to have no new-row placeholder.
                int k = dataGridView2_ziliao.RowCount;
                dataGridView2_ziliao.Rows[k - 1].Cells[0].Value = dr["ziliaoname"].ToString(); //材料名称
                dataGridView2_ziliao.Rows[k - 1].Cells[1].Value = dr["num"].ToString();    //数量
                // Cells 2 and 4 to 9 start empty (cell 6 false) until GetCustomerZiliao fills the
                // rows for materials the customer has handed in.
                dataGridView2_ziliao.Rows[k - 1].Cells[2].Value = "";
                dataGridView2_ziliao.Rows[k - 1].Cells[3].Value = dr["remark"].ToString();     //备注
                dataGridView2_ziliao.Rows[k - 1].Cells[4].Value = "";
                dataGridView2_ziliao.Rows[k - 1].Cells[5].Value = "";
                dataGridView2_ziliao.Rows[k - 1].Cells[6].Value = false;
                dataGridView2_ziliao.Rows[k - 1].Cells[7].Value = "";
                dataGridView2_ziliao.Rows[k - 1].Cells[8].Value = "";
                dataGridView2_ziliao.Rows[k - 1].Cells[9].Value = "";
            }
            dr.Close();
        }

        private void frmCustomer_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                // Filled before either branch, because Add mode selects its first item.
                Comm.GetCustomerKind(comboBox1_leixing1);
                if (strOptionType == "Add")
                {
                    InitControls_Add();
                    if (comboBox1_leixing1.Items.Count > 0)
                    {
                        // Moving the index from -1 to 0 fires
                        // comboBox1_leixing1_SelectedIndexChanged, which builds the first ID and
                        // materials list, since strOptionType is already "Add".
                        comboBox1_leixing1.SelectedIndex = 0;
                    }
                    this.Text = "客户档案[自然人]";
                    toolStripButton3_print.Enabled = false;
                }
                else
                {
                    //修改、授信查看环境
                    InitControls_Edit();
                    GetCustomerInfo(strInfoId);
                    this.Text = "客户档案[自然人] - " + textBox2_xm.Text;
                    toolStripButton3_print.Enabled = true;
                }

                // Saving is turned off unless the user's permission table holds the value 客户档案;
                // this runs in both modes.
                if (!frmMain.HTPower.ContainsValue("客户档案"))
                {
                    toolStripButton2_save.Enabled = false;
                }
                tabControl1.SelectedIndex = 0;
            }
            catch (Exception ee)
            {
                // Errors show only when CommDefine.Debug() returns true; otherwise the form opens
                // partly filled with no message.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ee.Message);
                }
            }
        }

        private void textBox1_cardid_TextChanged(object sender, EventArgs e)
        {
            // Each change queries the database, in Add mode only. On a hit the flag is set and the
            // error icon appears on the box; on a miss only the flag is reset. An emptied box
            // leaves the flag as it was.
            if (textBox1_cardid.Text.Trim() != "" && strOptionType == "Add")
            {
                if (IdOptions.CustomerCardIdIsExist(textBox1_cardid.Text.Trim()))  //身份证号是否存在
                {
                    CSIsExist = true;
                    errorProvider1.Clear();
                    errorProvider1.SetError(textBox1_cardid, "该客户已经存在，按回车键打开该客户档案信息!");
                }
                else
                {
                    CSIsExist = false;
                }
            }
        }
    }
}
