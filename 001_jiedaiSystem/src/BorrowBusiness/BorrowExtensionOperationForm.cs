/*
 * Records a new loan extension, or edits an existing one, for a single borrow contract. The caller
 * sets ListForm, Id, BorrowhtId and OptionType before showing the form. Load fills the read-only
 * fields only in "Add" mode. The OK button checks its inputs, then saves through DbManageSql and
 * refreshes the caller's list. Only a successful add closes the form; after an edit it stays open.
 */
using System;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.BorrowBusiness
{
    public partial class BorrowExtensionOperationForm : Form
    {
        /// <summary>
        /// The caller must set this, because it is used after every successful save to rebind the
        /// list grid.
        /// </summary>
        LoanExtensionForm myListForm;
        public LoanExtensionForm ListForm
        {
            set
            {
                myListForm = value;
            }
        }
        string id = "";
        public string Id
        {
            set
            {
                id = value;
            }
        }
        string borrowhtid = "";
        public string BorrowhtId
        {
            set
            {
                borrowhtid = value;
            }
        }
        /// <summary>
        /// Only "Add" and "Edit" are handled; any other value means Load fills nothing and OK saves
        /// nothing.
        /// </summary>
        string strOptionType = "";
        public string OptionType
        {
            set
            {
                strOptionType = value;
            }
        }
        public BorrowExtensionOperationForm()
        {
            InitializeComponent();
        }

        private void BorrowExtensionOperationForm_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            if (strOptionType == "Add")
            {
                textBox14_zhqhtid.Text = borrowhtid;
                // Uses the current culture's short date format, and this text is what gets saved
                // as the application date.
                textBox1_shqdate.Text = DateTime.Now.ToShortDateString();
                textBox2_caozuoren.Text = frmMain.TrueName;
            }
            else if (strOptionType == "Edit")
            {
            }
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            // Both checks compare against the empty-string defaults, so a contract id that was
            // never set is rejected here.
            if (myDate1.Date == "")
            {
                MessageBox.Show("延期日期不能为空!");
            }
            else if (borrowhtid == "")
            {
                MessageBox.Show("借款编号不能为空!");
            }
            else
            {
                int intResult = 0;
                
                if (strOptionType == "Add")
                {
                    // The hidden end-date box is never filled in this class, so it passes whatever
                    // text it holds.
                    intResult = DbManageSql.borrowyanqi_add("borrow", borrowhtid, textBox1_shqdate.Text, myDate1.Date, textBox1_enddate.Text, textBox2_caozuoren.Text, richTextBox1_remark.Text.Trim());
                    if (intResult > 0)//插入数据成功！
                    {
                        MessageBox.Show("延期申请成功!");
                        myListForm.DataGridViewDataBind(borrowhtid);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("延期申请失败!");
                    }
                }
                else if (strOptionType == "Edit")
                {
                    // If Id is not set, it is still "", and Convert.ToInt32 throws a
                    // FormatException before the update runs.
                    intResult = DbManageSql.borrowyanqi_update("borrow", borrowhtid, Convert.ToInt32(id), textBox1_shqdate.Text, myDate1.Date, textBox2_caozuoren.Text, richTextBox1_remark.Text.Trim());
                    if (intResult > 0)//修改数据成功！
                    {
                        MessageBox.Show("延期信息修改成功!");
                        myListForm.DataGridViewDataBind(borrowhtid);
                    }
                    else
                    {
                        MessageBox.Show("延期信息修改失败!");
                    }
                }
            }
        }

        private void button2_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BorrowExtensionOperationForm_Activated(object sender, EventArgs e)
        {
            this.myDate1.Focus();
        }
    }
}
