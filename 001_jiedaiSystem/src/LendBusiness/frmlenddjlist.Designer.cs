namespace jiedaiSystem.LendBusiness
{
    partial class frmlenddjlist
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_change = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            this.button1_shaxin = new System.Windows.Forms.Button();
            this.button6_Close = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1_key = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1_keyvalue = new System.Windows.Forms.TextBox();
            this.button7_search = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(8, 8);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 25);
            this.button1_add.TabIndex = 0;
            this.button1_add.Text = "新增";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_change
            // 
            this.button2_change.Location = new System.Drawing.Point(88, 8);
            this.button2_change.Name = "button2_change";
            this.button2_change.Size = new System.Drawing.Size(75, 25);
            this.button2_change.TabIndex = 1;
            this.button2_change.Text = "修改";
            this.button2_change.Click += new System.EventHandler(this.button2_change_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(168, 8);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 25);
            this.button3_delete.TabIndex = 2;
            this.button3_delete.Text = "删除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button1_shaxin
            // 
            this.button1_shaxin.Location = new System.Drawing.Point(248, 8);
            this.button1_shaxin.Name = "button1_shaxin";
            this.button1_shaxin.Size = new System.Drawing.Size(75, 25);
            this.button1_shaxin.TabIndex = 3;
            this.button1_shaxin.Text = "刷新";
            this.button1_shaxin.Click += new System.EventHandler(this.button1_shaxin_Click);
            // 
            // button6_Close
            // 
            this.button6_Close.Location = new System.Drawing.Point(328, 8);
            this.button6_Close.Name = "button6_Close";
            this.button6_Close.Size = new System.Drawing.Size(75, 25);
            this.button6_Close.TabIndex = 4;
            this.button6_Close.Text = "关闭";
            this.button6_Close.Click += new System.EventHandler(this.button6_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1_key);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox1_keyvalue);
            this.groupBox1.Controls.Add(this.button7_search);
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 55);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Text = "查询字段：";
            // 
            // comboBox1_key
            // 
            this.comboBox1_key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_key.Items.AddRange(new object[] {
            "登记流水号",
            "出借客户编号",
            "借款客户编号",
            "借款日期",
            "截止日期",
            "借款总额",
            "付款方式",
            "还款方式",
            "借款状态",
            "登记日期",
            "操作员",
            "状态",
            "备注"});
            this.comboBox1_key.Location = new System.Drawing.Point(85, 21);
            this.comboBox1_key.Name = "comboBox1_key";
            this.comboBox1_key.Size = new System.Drawing.Size(130, 20);
            this.comboBox1_key.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 25);
            this.label2.Name = "label2";
            this.label2.Text = "关键字：";
            // 
            // textBox1_keyvalue
            // 
            this.textBox1_keyvalue.Location = new System.Drawing.Point(280, 21);
            this.textBox1_keyvalue.Name = "textBox1_keyvalue";
            this.textBox1_keyvalue.Size = new System.Drawing.Size(140, 21);
            this.textBox1_keyvalue.TabIndex = 1;
            this.textBox1_keyvalue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_keyvalue_KeyUp);
            // 
            // button7_search
            // 
            this.button7_search.Location = new System.Drawing.Point(430, 19);
            this.button7_search.Name = "button7_search";
            this.button7_search.Size = new System.Drawing.Size(70, 23);
            this.button7_search.TabIndex = 2;
            this.button7_search.Text = "查 询";
            this.button7_search.Click += new System.EventHandler(this.button7_search_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.Location = new System.Drawing.Point(8, 101);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(762, 312);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 418);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(780, 22);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "当前记录 0 条";
            // 
            // frmlenddjlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 440);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_change);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button1_shaxin);
            this.Controls.Add(this.button6_Close);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmlenddjlist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "融资登记信息";
            this.Load += new System.EventHandler(this.frmlenddjlist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_change;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button1_shaxin;
        private System.Windows.Forms.Button button6_Close;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox1_key;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox1_keyvalue;
        private System.Windows.Forms.Button button7_search;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
