/*
 * A confirmation dialog for after-the-fact supervision of one business registration. The Load
 * handler fills the fields according to OptionType. "Add" shows the current user, the current time
 * and the ids the caller passed in JianGuanIds, while "View" reads one stored record by ID. On OK,
 * after one or two confirmations, "Add" inserts supervision rows through
 * DbManageSql.bsjianguan_add. On success it marks whichever parent form was supplied as confirmed.
 * The caller must set OptionType, ID, JianGuanIds, a parent reference and textBox1_djid before
 * showing the form, because Load reads them only once.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.LendBusiness;

namespace jiedaiSystem.BorrowBusiness
{
    public class frmjianguan : Form
    {
        #region Constructor
        public frmjianguan()
        {
            InitializeComponent();
        }
        #endregion

        #region Private And Public Members
        /// <summary>
        /// Public so the opening form can write the registration number here; "Add" saves it with
        /// every inserted row, and Load appends it to the window title.
        /// </summary>
        public System.Windows.Forms.TextBox textBox1_djid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2_jgids;
        private System.Windows.Forms.TextBox textBox3_jgren;
        private System.Windows.Forms.TextBox textBox4_jgtime;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_close;
        private System.Windows.Forms.Button button3_View;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used only by the "View" branch of Load, which opens and closes it within that call.
        /// </summary>
        private SqlDataReader dr = null;
        /// <summary>
        /// Load and OK compare this against "Add", "Edit" and "View". Any other value leaves the
        /// fields empty and makes OK do nothing after its prompts.
        /// </summary>
        private string strOptionType = "Add";
        private int id;
        private frmJieKuanKHInfo myfrmJieKuanKHInfo;
        private frmLenddjInfo myfrmLenddjInfo;
        /// <summary>
        /// Pipe-separated ids handed over by the parent form; an empty string means no survey or
        /// credit assessment was attached.
        /// </summary>
        private string jianGuanIds = "";

        /// <summary>
        /// 操作类型
        /// </summary>
        public string OptionType
        {
            set { strOptionType = value; }
        }
        /// <summary>
        /// 记录ID
        /// </summary>
        public int ID
        {
            set { id = value; }
        }
        /// <summary>
        /// 父窗体域
        /// </summary>
        public frmJieKuanKHInfo ObjfrmJieKuanKHInfo
        {
            set { myfrmJieKuanKHInfo = value; }
        }

        /// <summary>
        /// 父窗体域
        /// </summary>
        public frmLenddjInfo ObjfrmLenddjInfo
        {
            set { myfrmLenddjInfo = value; }
        }
        /// <summary>
        /// 调查评定、信用评定IDS
        /// </summary>
        public string JianGuanIds
        {
            set { jianGuanIds = value; }
        }

        #endregion

        #region Override Methods
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmjianguan));
            this.textBox1_djid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2_jgids = new System.Windows.Forms.TextBox();
            this.textBox3_jgren = new System.Windows.Forms.TextBox();
            this.textBox4_jgtime = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.button3_View = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1_djid
            // 
            this.textBox1_djid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox1_djid.Location = new System.Drawing.Point(114, 14);
            this.textBox1_djid.MaxLength = 50;
            this.textBox1_djid.Name = "textBox1_djid";
            this.textBox1_djid.ReadOnly = true;
            this.textBox1_djid.Size = new System.Drawing.Size(197, 21);
            this.textBox1_djid.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "业务登记编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "调查评定情况：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "业务监管时间：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "业务监管人：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "业务监管备注：";
            // 
            // textBox2_jgids
            // 
            this.textBox2_jgids.Location = new System.Drawing.Point(114, 44);
            this.textBox2_jgids.Name = "textBox2_jgids";
            this.textBox2_jgids.ReadOnly = true;
            this.textBox2_jgids.Size = new System.Drawing.Size(197, 21);
            this.textBox2_jgids.TabIndex = 6;
            // 
            // textBox3_jgren
            // 
            this.textBox3_jgren.Location = new System.Drawing.Point(114, 74);
            this.textBox3_jgren.MaxLength = 50;
            this.textBox3_jgren.Name = "textBox3_jgren";
            this.textBox3_jgren.ReadOnly = true;
            this.textBox3_jgren.Size = new System.Drawing.Size(197, 21);
            this.textBox3_jgren.TabIndex = 7;
            // 
            // textBox4_jgtime
            // 
            this.textBox4_jgtime.Location = new System.Drawing.Point(114, 104);
            this.textBox4_jgtime.MaxLength = 50;
            this.textBox4_jgtime.Name = "textBox4_jgtime";
            this.textBox4_jgtime.ReadOnly = true;
            this.textBox4_jgtime.Size = new System.Drawing.Size(197, 21);
            this.textBox4_jgtime.TabIndex = 8;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(114, 134);
            this.richTextBox1.MaxLength = 5000;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(386, 89);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(299, 239);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(70, 23);
            this.button1_ok.TabIndex = 15;
            this.button1_ok.Text = "确 定";
            this.button1_ok.UseVisualStyleBackColor = true;
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(409, 239);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 14;
            this.button2_close.Text = "关 闭";
            this.button2_close.UseVisualStyleBackColor = true;
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // button3_View
            // 
            this.button3_View.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3_View.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3_View.Image = ((System.Drawing.Image)(resources.GetObject("button3_View.Image")));
            this.button3_View.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3_View.Location = new System.Drawing.Point(312, 44);
            this.button3_View.Name = "button3_View";
            this.button3_View.Size = new System.Drawing.Size(31, 21);
            this.button3_View.TabIndex = 186;
            this.button3_View.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3_View.UseVisualStyleBackColor = true;
            this.button3_View.Visible = false;
            this.button3_View.Click += new System.EventHandler(this.button3_View_Click);
            // 
            // frmjianguan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 280);
            this.Controls.Add(this.button3_View);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_close);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.textBox4_jgtime);
            this.Controls.Add(this.textBox3_jgren);
            this.Controls.Add(this.textBox2_jgids);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_djid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmjianguan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务监管确认";
            this.Load += new System.EventHandler(this.frmjianguan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region Event Handling

        //窗体加载
        private void frmjianguan_Load(object sender, EventArgs e)
        {
            //窗体图标设定
            FormControl.SetFormIcon(this);

            if (strOptionType == "Add")
            {
                textBox3_jgren.Text = frmMain.TrueName;
                // The time is captured when the form opens, not when OK is pressed, and is stored
                // as this culture-dependent text.
                textBox4_jgtime.Text = DateTime.Now.ToString();
                //监管的
                if (jianGuanIds == "")
                {
                    // "无" is for display only. OK reads jianGuanIds, not this box, and the View
                    // button finds neither "D" nor "P" in it.
                    textBox2_jgids.Text = "无";
                }
                else
                {
                    textBox2_jgids.Text = jianGuanIds;
                }
            }
            else if (strOptionType == "Edit")
            {
                button3_View.Visible = true;

            }
            else if (strOptionType == "View")
            {
                // If several rows match, the loop leaves the last one's values in the controls; if
                // none match, the fields stay as they were.
                dr = DbManageSql.bsjianguan_select_byid(id);
                while (dr.Read())
                {
                    textBox1_djid.Text = dr["djid"].ToString();
                    textBox2_jgids.Text = dr["jianguanids"].ToString();
                    textBox3_jgren.Text = dr["jianguanmen"].ToString();
                    textBox4_jgtime.Text = dr["jianguantime"].ToString();
                    richTextBox1.Text = dr["jgreamrk"].ToString();

                }

                dr.Close();
                // A viewed record cannot be submitted again from this dialog.
                button1_ok.Enabled = false;
                button3_View.Visible = true;
            }
            else
            {

            }

            // 在窗体标题后加业务登记编号
            this.Text = this.Text + " - " + textBox1_djid.Text;


        }

        //确定按钮
        private void button1_ok_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 returnVal = 0;



                // With no attached assessments the user gets an extra prompt first; cancelling
                // either this prompt or the next one returns before anything is written.
                if (jianGuanIds == "")
                {
                    DialogResult result = DialogResult.OK;
                    result = MessageBox.Show("您没有添加任何业务事后监管的调查评定信息，您确定要进行监管确认吗?"
                            , "系统提醒",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1);

                    if (!result.Equals(System.Windows.Forms.DialogResult.OK))
                        return;

                }


                DialogResult result1 = DialogResult.OK;
                result1 = MessageBox.Show("您确定要进行监管确认吗?监管确认后数据将不可更改！"
                        , "系统提醒",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);

                if (!result1.Equals(System.Windows.Forms.DialogResult.OK))
                    return;


                if (strOptionType == "Add")// 监管确认
                {
                    // Ids are '|'-separated and blank pieces are skipped, so one row is added per
                    // id. returnVal keeps only the last insert's result. When jianGuanIds is
                    // empty, a single row with an empty id is inserted.
                    string[] jgarray = jianGuanIds.Split('|');
                    foreach (string jgid in jgarray)
                    {
                        if (jgid.Trim() != "")
                        {
                            returnVal = DbManageSql.bsjianguan_add(textBox1_djid.Text, jgid, textBox3_jgren.Text, textBox4_jgtime.Text, richTextBox1.Text.Trim());

                        }

                    }
                    if (jianGuanIds == "")
                    {
                        returnVal = DbManageSql.bsjianguan_add(textBox1_djid.Text, "", textBox3_jgren.Text, textBox4_jgtime.Text, richTextBox1.Text.Trim());
                    }


                    // On success the first non-null parent is updated: it is marked confirmed, its
                    // confirm button is disabled and its pending ids are cleared, so they are not
                    // submitted a second time.
                    if (returnVal > 0)
                    {
                        button1_ok.Enabled = false;
                        MessageBox.Show("监管确认成功！");
                        if (myfrmJieKuanKHInfo != null)
                        {
                            myfrmJieKuanKHInfo.IsJianGuanOK = true;
                            myfrmJieKuanKHInfo.toolStripButton1_jgok.Enabled = false;
                            myfrmJieKuanKHInfo.JianGuanIds = "";
                        }
                        else if (myfrmLenddjInfo != null)
                        {
                            myfrmLenddjInfo.IsJianGuanOK = true;
                            myfrmLenddjInfo.toolStripButton1_jgok.Enabled = false;
                            myfrmLenddjInfo.JianGuanIds = "";
                        }
                        else
                        {

                        }

                    }
                    else
                    {
                        MessageBox.Show("监管确认失败！");
                    }


                }
                else if (strOptionType == "Edit")//监管确认后修改
                {

                    returnVal = 0;
                    if (returnVal > 0)
                    {

                        MessageBox.Show("监管确认成功！");
                        if (myfrmJieKuanKHInfo != null)
                        {
                            myfrmJieKuanKHInfo.IsJianGuanOK = true;

                        }
                        else if (myfrmLenddjInfo != null)
                        {
                            myfrmLenddjInfo.IsJianGuanOK = true;
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        MessageBox.Show("监管确认失败！");
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed. The user sees the message only when CommDefine.Debug()
                // returns true; otherwise the click ends silently.
                if (CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }

        //关闭按钮
        private void button2_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 查看调查信息或信用信息
        /// </summary>
        private void button3_View_Click(object sender, EventArgs e)
        {
            // Works on the text box content, so in "View" mode it shows the stored jianguanids
            // value.
            if (textBox2_jgids.Text.Trim() == "")
            {
                MessageBox.Show("没有数据可以查看！");
                return;
            }

            // "D" is tested before "P", so text containing both opens the survey form. The whole
            // trimmed text, including any '|' separators, is passed as a single id.
            if (textBox2_jgids.Text.Contains("D"))
            {
                frmCustomerDiaocha ObjForm = new frmCustomerDiaocha();
                ObjForm.OptionType = "View";
                ObjForm.DCHId = textBox2_jgids.Text.Trim();
                ObjForm.ShowDialog();
            }
            else if (textBox2_jgids.Text.Contains("P"))
            {
                frmCustomerXinY ObjForm = new frmCustomerXinY();
                ObjForm.OptionType = "View";
                ObjForm.XinyongId = textBox2_jgids.Text.Trim();
                ObjForm.ShowDialog();
            }
            else
            {

            }

        }


        #endregion

    }
}
