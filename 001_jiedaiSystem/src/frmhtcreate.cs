/*
 * Fills a Word contract template with a business's borrower, lender and business values and
 * records the produced file against that business. The form either opens with BusinessID and the
 * names preset, locking the registration id, or lets the user type one; leaving that box reloads
 * the contracts already made for it. Generating checks the inputs and the template file, then
 * reads the business to get both customer ids. It replaces every known mark in a hidden Word copy,
 * saves it to the new-file folder, and updates or inserts the contract-list row keyed by
 * registration id and contract id.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.LendBusiness;
using Word = Microsoft.Office.Interop.Word;

namespace jiedaiSystem
{
    /// <summary>
    /// 合同选择：OptionType 为 Borrow / BorrowShenhe（投资）或 Lend / LendShenhe（融资）。
    /// 选择合同模板，用业务的借款人、出借人和业务信息替换模板中的标记，生成合同文件（HTMBNEW 文件夹），
    /// 并记入该业务的合同列表（tb_htlist）。审批通过后由登记信息窗体带着业务打开。
    /// </summary>
    public partial class frmhtcreate : Form
    {
        public string OptionType { get; set; }
        public string BusinessID { get; set; }
        public string BorrowName { get; set; }
        public string LendName { get; set; }
        public string Khjli { get; set; }

        public frmhtcreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both Lend and LendShenhe count as the financing side. Every other value, including null,
        /// takes the Borrow queries.
        /// </summary>
        bool IsLend()
        {
            return OptionType == "Lend" || OptionType == "LendShenhe";
        }

        private void frmhtcreate_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            dataGridView1.DataSource = (IsLend() ? DbManageSql.htmoban_select_lend(CommDef.Lend()) : DbManageSql.htmoban_select_borrow(CommDef.Borrow())).Tables[0].DefaultView;
            // Without a BusinessID the boxes stay editable, and the contract list loads only when
            // the registration id box loses focus.
            if (!string.IsNullOrEmpty(BusinessID))
            {
                textBox1_djid.Text = BusinessID;
                textBox1_djid.ReadOnly = true;
                textBox2_borrowname.Text = BorrowName;
                textBox3_lendname.Text = LendName;
                textBox4_khjli.Text = Khjli;
                textBox5_htid.Text = BusinessID;
                DataGridViewDataBind();
            }
        }

        //该业务已生成的合同
        void DataGridViewDataBind()
        {
            dataGridView2.DataSource = DbManageSql.htlist_select_djid(textBox1_djid.Text.Trim()).Tables[0].DefaultView;
        }

        private void textBox1_djid_Leave(object sender, EventArgs e)
        {
            // A contract id already typed is kept; only an empty one is filled from the
            // registration id.
            if (textBox5_htid.Text.Trim() == "")
                textBox5_htid.Text = textBox1_djid.Text.Trim();
            DataGridViewDataBind();
        }

        //生成合同
        private void button1_create_Click(object sender, EventArgs e)
        {
            string djid = textBox1_djid.Text.Trim();
            string htid = textBox5_htid.Text.Trim();
            if (djid == "")
            {
                MessageBox.Show("登记流水号不能为空！");
                return;
            }
            if (htid == "")
            {
                MessageBox.Show("合同编号不能为空！");
                return;
            }
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择合同模板！");
                return;
            }
            // Column 1 of the template grid holds the file name. It is both the file looked up on
            // disk and part of the saved name.
            string htname = dataGridView1.CurrentRow.Cells[1].Value.ToString();
            string path = Application.StartupPath + CommDefine.HTMBFILEFOLDER + "\\" + htname;
            if (!File.Exists(path))
            {
                MessageBox.Show("合同模板文件不存在,请更新本地数据！");
                return;
            }
            // The reader is closed on both paths before the customer and mark lookups below open
            // readers of their own.
            SqlDataReader dr = IsLend() ? DbManageSql.getjixistartedate_L(djid) : DbManageSql.getjixistartedate_B(djid);
            if (!dr.Read())
            {
                dr.Close();
                MessageBox.Show("该业务不存在！");
                return;
            }
            // csjieruid feeds the borrower lookup and csjiechuid the lender lookup.
            string jkid = dr["csjieruid"].ToString();
            string chjid = dr["csjiechuid"].ToString();
            dr.Close();
            try
            {
                Comm c = new Comm();
                Customer jkfang = c.GetObjCustomer(jkid);//借款人
                Customer chjfang = c.GetObjCustomer(chjid);//出借人
                // Only the object for the current side is loaded and the other stays null. The
                // mark lookup below chooses with the same IsLend test, so the null one is never
                // passed.
                Lend objLend = IsLend() ? c.GetObjLend(djid) : null;
                Borrow objBorrow = IsLend() ? null : c.GetObjBorrow(djid);

                object filename = path;
                // Joins the contract id and template name; contract id A1 with template x.doc
                // gives A1_x.doc in the new-file folder.
                object savedFileName = Application.StartupPath + CommDefine.HTMBFILENEWFOLDER + "\\" + htid + "_" + htname;
                object missing = System.Type.Missing;
                Word.Application WordApp = new Word.ApplicationClass();
                // Documents.Add creates a new document based on the template, so the replacements
                // leave the template file itself unchanged.
                Word._Document WordDoc = WordApp.Documents.Add(ref filename, ref missing, ref missing, ref missing);
                WordApp.Visible = false;
                WordDoc.Activate();
                //标记依次取借款人、出借人、业务的值，都不认识的标记原样保留
                dr = DbManageSql.htmobanmark_select_dr();
                while (dr.Read())
                {
                    string htmark = dr["htmark"].ToString();
                    string value = c.GetHtMarkValueFromCustomer(htmark, jkfang);
                    // Each lookup returns the text "null" for a mark it does not know. A mark both
                    // customers can fill therefore takes the borrower's value, and the business is
                    // tried last.
                    if (value == "null")
                        value = c.GetHtMarkValueFromCustomer(htmark, chjfang);
                    if (value == "null")
                        value = IsLend() ? c.GetHtMarkValueFromLend(htmark, objLend) : c.GetHtMarkValueFromBorrow(htmark, objBorrow);
                    if (value != "null")
                    {
                        object wordmark = htmark;
                        object wordvalue = value;
                        object replace = Word.WdReplace.wdReplaceAll;
                        // Replace-all swaps every occurrence of the mark in the document content
                        // in one call.
                        WordDoc.Content.Find.Execute(ref wordmark, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref wordvalue, ref replace, ref missing, ref missing, ref missing, ref missing);
                    }
                }
                dr.Close();
                WordDoc.SaveAs(ref savedFileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                // Word is shown only after a successful save and otherwise stays hidden.
                if (WordDoc.Saved)
                {
                    WordApp.Visible = true;
                }

                //同一合同编号再次生成时改为新模板
                bool have = false;
                // Every contract row for this registration id is scanned, and any match on the
                // contract id turns the write into an update.
                dr = DbManageSql.htlist_select_djid_dr(djid);
                while (dr.Read())
                {
                    if (dr["htid"].ToString() == htid) have = true;
                }
                dr.Close();
                int i = have ? DbManageSql.htlist_update(djid, htid, htname, "", savedFileName.ToString())
                    : DbManageSql.htlist_add(djid, htid, htname, "", savedFileName.ToString());
                if (i > 0)
                {
                    MessageBox.Show("合同生成成功！");
                    DataGridViewDataBind();
                }
                else
                {
                    MessageBox.Show("合同生成失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("合同生成失败！");
                // The user always sees the failure message; the exception text is added only in
                // debug mode.
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
