/*
 * Customers are listed by type, by kind of customer and by a search field, and in Find mode one is
 * handed back to a calling form. Load fills the tree from the customer kinds and, in Find mode,
 * presets node, radio button and search field from the caller's properties, then selects a node so
 * AfterSelect produces the listing. Every filter change goes through Research, which reads the
 * selected node, field and value and calls SearchCustomers to rebuild the DataView filter. The
 * checked radio button decides the source table and which detail form or delete call is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.LendBusiness;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 客户档案：左边按客户类型分的树，右边客户列表。自然人客户用 frmCustomer 录入，企业法人、个体工商用 frmCustomerCom。
    /// Find 模式下双击一行（或按“选择”），把选中的客户交回 CurrentFormName 指定的调用窗体。
    /// </summary>
    public partial class frmCustomerManage : Form
    {
        private const string RootNodeName = "客户类型";
        // 企业客户列表，列名与 DbManageSql.CustomerInfo_select 一致
        private const string ComCustomerSql = "select comcustomerid as 客户编号,comname as 客户名称,kind as 客户类型,xingzhi as 客户性质,lfdjid as 最近来访登记编号,frenxm as 法人代表,comtel as 电话,mobytel as 手机,linkaddress as 地址,remark as 备注,caozuoyuan as 操作员 from tb_customerinfocom order by id desc";

        /// <summary>
        /// OptionType "Find" switches the form into picking mode; the other string properties are
        /// read only in that mode, and CurrentFormName decides which Obj property receives the
        /// chosen customer, so the caller must set the matching one.
        /// </summary>
        public string OptionType { get; set; }
        public string CurrentFormName { get; set; }
        public string CurrentNodeName { get; set; }
        public string FindradioButtonName { get; set; }
        public string FindKeyName { get; set; }
        public string CaoZuoFu { get; set; }
        public frmCustomer ObjfrmCustomer { get; set; }
        public frmLenddj ObjfrmLenddj { get; set; }
        public frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public frmCustomerDiaochalist ObjfrmCustomerList { get; set; }

        public frmCustomerManage()
        {
            InitializeComponent();
        }

        private void frmCustomerManage_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                // The root node stands for all types; SearchCustomers adds no type condition while
                // it is selected.
                TreeNode root = treeView1.Nodes.Add(RootNodeName);
                SqlDataReader dr = DbManageSql.customerkind_select();
                while (dr.Read())
                {
                    root.Nodes.Add(dr["customerkind"].ToString());
                }
                dr.Close();
                root.Expand();
                TreeNode selected = root;
                if (OptionType == "Find")
                {
                    // 调用窗体给出的类型名（如“出借”“借款”）选中含它的类型节点，单选按钮和查询字段照它给的名称选
                    foreach (TreeNode node in root.Nodes)
                    {
                        // Contains rather than equality: the first kind whose text includes the
                        // caller's name is chosen; with no match the root stays selected and all
                        // types are listed.
                        if (CurrentNodeName != null && node.Text.Contains(CurrentNodeName))
                        {
                            selected = node;
                            break;
                        }
                    }
                    // Find with true searches nested controls, so buttons inside panel1_top are
                    // found; an empty or unknown name leaves the designer default, 自然人, checked.
                    Control[] rb = string.IsNullOrEmpty(FindradioButtonName) ? new Control[0] : Controls.Find(FindradioButtonName, true);
                    if (rb.Length > 0)
                    {
                        ((RadioButton)rb[0]).Checked = true;
                    }
                    if (FindKeyName != null)
                    {
                        comboBox1_key.Text = FindKeyName;
                    }
                    // Picking mode hides the editing buttons and shows 选择, and a row double-click
                    // then selects instead of editing.
                    button1_add.Visible = false;
                    button2_edit.Visible = false;
                    button3_delete.Visible = false;
                    button5_select.Visible = true;
                }
                //选中节点即按它列出客户（treeView1_AfterSelect）
                treeView1.SelectedNode = selected;
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 按类型节点、查询字段和值列出客户。数值字段按 CaoZuoFu（Find 模式，调用窗体给出）或“=”比较，其余字段模糊匹配。
        /// </summary>
        public void SearchCustomers(string node, string key, string value)
        {
            try
            {
                DataTable dt;
                string filter = "";
                // 自然人 reads through CustomerInfo_select with no 客户性质 condition; the other two
                // kinds share tb_customerinfocom and are told apart by 客户性质.
                if (radioButton1_zrren.Checked)
                {
                    dt = DbManageSql.CustomerInfo_select().Tables[0];
                }
                else
                {
                    dt = DbManageSql.SearchData(ComCustomerSql).Tables[0];
                    filter = Search.Equal("客户性质", radioButton2_qyfr.Checked ? "企业法人" : "个体工商");
                }
                // Example: with kind node A selected and 企业法人 checked, the filter requires 客户性质
                // 企业法人 and 客户类型 A, plus the keyword condition.
                if (node != RootNodeName)
                {
                    filter = Search.And(filter, Search.Equal("客户类型", node));
                }
                filter = Search.And(filter, Search.KeyFilter(dt, key, value, OptionType == "Find" ? CaoZuoFu : null));
                dt.DefaultView.RowFilter = filter;
                dataGridView1.DataSource = dt.DefaultView;
                label2_count.Text = "当前记录 " + dt.DefaultView.Count + " 条";
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void Research()
        {
            // Before any node is selected there is nothing to list by, so calls from the radio
            // buttons or search controls do nothing.
            if (treeView1.SelectedNode != null)
            {
                SearchCustomers(treeView1.SelectedNode.Text, comboBox1_key.Text, textBox1_keyvalue.Text);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Research();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both the unchecked and the newly checked button raise CheckedChanged; only the
            // checked one lists, so a switch queries once.
            if (((RadioButton)sender).Checked)
            {
                Research();
            }
        }

        private void button7_search_Click(object sender, EventArgs e)
        {
            Research();
        }

        private void textBox1_keyvalue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Research();
            }
        }

        private void button4_refresh_Click(object sender, EventArgs e)
        {
            // Refresh drops only the keyword; node and radio button stay as they are.
            textBox1_keyvalue.Text = "";
            Research();
        }

        private void button6_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string CurrentCustomerId()
        {
            if (dataGridView1.CurrentRow == null)
            {
                return "";
            }
            // Column 0 is the customer id (客户编号 in the company query).
            return dataGridView1.CurrentRow.Cells[0].Value.ToString();
        }

        //新增：自然人用 frmCustomer，企业用 frmCustomerCom（客户类型取选中的节点）
        private void button1_add_Click(object sender, EventArgs e)
        {
            if (radioButton1_zrren.Checked)
            {
                frmCustomer f = new frmCustomer();
                f.OptionType = "Add";
                f.ObjfrmCustomerManage = this;
                f.ShowDialog();
            }
            else
            {
                frmCustomerCom f = new frmCustomerCom();
                f.OptionType = "Add";
                // If the root is selected, its text 客户类型 is passed as the type.
                f.CustomerType = treeView1.SelectedNode == null ? "" : treeView1.SelectedNode.Text;
                f.CSxingzhi = radioButton2_qyfr.Checked ? "企业法人" : "个体工商";
                f.ObjfrmCustomerManage = this;
                f.ShowDialog();
            }
        }

        private void button2_edit_Click(object sender, EventArgs e)
        {
            string csid = CurrentCustomerId();
            if (csid == "")
            {
                MessageBox.Show("请选择需要修改的行！");
                return;
            }
            if (radioButton1_zrren.Checked)
            {
                frmCustomer f = new frmCustomer();
                f.OptionType = "Edit";
                f.InfoId = csid;
                f.ObjfrmCustomerManage = this;
                f.ShowDialog();
            }
            else
            {
                frmCustomerCom f = new frmCustomerCom();
                f.OptionType = "Edit";
                f.InfoId = csid;
                f.CSxingzhi = radioButton2_qyfr.Checked ? "企业法人" : "个体工商";
                f.ObjfrmCustomerManage = this;
                f.ShowDialog();
            }
        }

        private void button3_delete_Click(object sender, EventArgs e)
        {
            string csid = CurrentCustomerId();
            if (csid == "")
            {
                MessageBox.Show("请选择需要删除的行！");
                return;
            }
            DialogResult result = MessageBox.Show("您确定要删除该客户档案吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (!result.Equals(DialogResult.OK)) return;
            try
            {
                // The radio button picks which table the id is deleted from; a count above zero is
                // reported as success.
                int i = radioButton1_zrren.Checked ? DbManageSql.CustomerInfo_delete(csid) : DbManageSql.CustomerInfoCom_delete(csid);
                MessageBox.Show(i > 0 ? "删除成功！" : "删除失败！");
                Research();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks are ignored; otherwise Find mode selects and any other mode
            // edits.
            if (e.RowIndex < 0) return;
            if (OptionType == "Find")
            {
                button5_select_Click(sender, e);
            }
            else
            {
                button2_edit_Click(sender, e);
            }
        }

        //选择：把客户交回调用窗体
        private void button5_select_Click(object sender, EventArgs e)
        {
            string csid = CurrentCustomerId();
            if (csid == "")
            {
                MessageBox.Show("请选择需要的行！");
                return;
            }
            try
            {
                Comm objComm = new Comm();
                // Only these four caller names are handled; any other name passes nothing back but
                // still closes the form, and an unset Obj property for the matched name ends in
                // the catch below.
                switch (CurrentFormName)
                {
                    case "frmCustomer2":
                        ObjfrmCustomer.textBox1_zhdcsid.Text = csid;
                        break;
                    case "frmLenddj":
                        ObjfrmLenddj.ObjCustomer = objComm.GetCustomer(csid);
                        break;
                    case "frmJieKuanKH":
                        ObjfrmJieKuanKH.ObjCustomer = objComm.GetCustomer(csid);
                        break;
                    case "frmCustomerList":
                        ObjfrmCustomerList.textBox1_csid.Text = csid;
                        // Column 1 is 客户名称, shown as the name in the survey list.
                        ObjfrmCustomerList.textBox2_csname.Text = dataGridView1.CurrentRow.Cells[1].Value.ToString();
                        break;
                }
                // Close runs only after the caller is updated, so on an exception the form stays
                // open.
                this.Close();
            }
            catch (Exception ex)
            {
                // The error is shown only when CommDefine.Debug() returns true; otherwise nothing
                // is reported.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }
    }
}
