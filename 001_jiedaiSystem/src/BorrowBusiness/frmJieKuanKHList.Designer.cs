namespace jiedaiSystem.BorrowBusiness
{
    partial class frmJieKuanKHList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJieKuanKHList));
            this.button1_shaxin = new System.Windows.Forms.Button();
            this.button7_search = new System.Windows.Forms.Button();
            this.textBox1_keyvalue = new System.Windows.Forms.TextBox();
            this.comboBox1_key = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.button5_daochu = new System.Windows.Forms.Button();
            this.button4_print = new System.Windows.Forms.Button();
            this.button6_Close = new System.Windows.Forms.Button();
            this.button2_change = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1_shaxin
            // 
            this.button1_shaxin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1_shaxin.FlatAppearance.BorderSize = 2;
            this.button1_shaxin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1_shaxin.Image = ((System.Drawing.Image)(resources.GetObject("button1_shaxin.Image")));
            this.button1_shaxin.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1_shaxin.Location = new System.Drawing.Point(176, 0);
            this.button1_shaxin.Name = "button1_shaxin";
            this.button1_shaxin.Size = new System.Drawing.Size(45, 40);
            this.button1_shaxin.TabIndex = 40;
            this.button1_shaxin.Text = "刷新";
            this.button1_shaxin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1_shaxin.UseVisualStyleBackColor = true;
            this.button1_shaxin.Click += new System.EventHandler(this.button1_shaxin_Click);
            // 
            // button7_search
            // 
            this.button7_search.Image = ((System.Drawing.Image)(resources.GetObject("button7_search.Image")));
            this.button7_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button7_search.Location = new System.Drawing.Point(421, 19);
            this.button7_search.Name = "button7_search";
            this.button7_search.Size = new System.Drawing.Size(69, 23);
            this.button7_search.TabIndex = 4;
            this.button7_search.Text = "查 询 ";
            this.button7_search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button7_search.UseVisualStyleBackColor = true;
            this.button7_search.Click += new System.EventHandler(this.button7_search_Click);
            // 
            // textBox1_keyvalue
            // 
            this.textBox1_keyvalue.Location = new System.Drawing.Point(274, 20);
            this.textBox1_keyvalue.Name = "textBox1_keyvalue";
            this.textBox1_keyvalue.Size = new System.Drawing.Size(139, 21);
            this.textBox1_keyvalue.TabIndex = 3;
            this.textBox1_keyvalue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_keyvalue_KeyUp);
            // 
            // comboBox1_key
            // 
            this.comboBox1_key.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.comboBox1_key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_key.FormattingEnabled = true;
            this.comboBox1_key.Items.AddRange(new object[] {
            "科目类别",
            "借款合同编号",
            "利率名称",
            "客户编号",
            "客户名称",
            "还款方式",
            "借款日期",
            "截止日期",
            "借款总额",
            "借款用途",
            "结息方式",
            "借款利率",
            "逾期利率",
            "复利利率",
            "期限分类",
            "操作员",
            "业务状态",
            "五级分类",
            "四级分类",
            "登记日期",
            "备注"});
            this.comboBox1_key.Location = new System.Drawing.Point(79, 21);
            this.comboBox1_key.Name = "comboBox1_key";
            this.comboBox1_key.Size = new System.Drawing.Size(130, 20);
            this.comboBox1_key.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "关键字：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询字段：";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 105);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(762, 306);
            this.dataGridView1.TabIndex = 31;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 418);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(780, 22);
            this.statusStrip1.TabIndex = 38;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(83, 17);
            this.toolStripStatusLabel1.Text = "当前记录 0 条";
            // 
            // button5_daochu
            // 
            this.button5_daochu.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.button5_daochu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5_daochu.FlatAppearance.BorderSize = 2;
            this.button5_daochu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5_daochu.Image = ((System.Drawing.Image)(resources.GetObject("button5_daochu.Image")));
            this.button5_daochu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button5_daochu.Location = new System.Drawing.Point(132, 0);
            this.button5_daochu.Name = "button5_daochu";
            this.button5_daochu.Size = new System.Drawing.Size(45, 40);
            this.button5_daochu.TabIndex = 36;
            this.button5_daochu.Text = "导出";
            this.button5_daochu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button5_daochu.UseVisualStyleBackColor = true;
            this.button5_daochu.Click += new System.EventHandler(this.button5_daochu_Click);
            // 
            // button4_print
            // 
            this.button4_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4_print.FlatAppearance.BorderSize = 2;
            this.button4_print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4_print.Image = ((System.Drawing.Image)(resources.GetObject("button4_print.Image")));
            this.button4_print.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button4_print.Location = new System.Drawing.Point(88, 0);
            this.button4_print.Name = "button4_print";
            this.button4_print.Size = new System.Drawing.Size(45, 40);
            this.button4_print.TabIndex = 35;
            this.button4_print.Text = "打印";
            this.button4_print.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4_print.UseVisualStyleBackColor = true;
            this.button4_print.Click += new System.EventHandler(this.button4_print_Click);
            // 
            // button6_Close
            // 
            this.button6_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6_Close.FlatAppearance.BorderSize = 2;
            this.button6_Close.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button6_Close.Image = ((System.Drawing.Image)(resources.GetObject("button6_Close.Image")));
            this.button6_Close.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button6_Close.Location = new System.Drawing.Point(220, 0);
            this.button6_Close.Name = "button6_Close";
            this.button6_Close.Size = new System.Drawing.Size(45, 40);
            this.button6_Close.TabIndex = 37;
            this.button6_Close.Text = "关闭";
            this.button6_Close.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button6_Close.UseVisualStyleBackColor = true;
            this.button6_Close.Click += new System.EventHandler(this.button6_Close_Click);
            // 
            // button2_change
            // 
            this.button2_change.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2_change.FlatAppearance.BorderSize = 2;
            this.button2_change.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2_change.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2_change.ImageIndex = 2;
            this.button2_change.ImageList = this.imageList1;
            this.button2_change.Location = new System.Drawing.Point(44, 0);
            this.button2_change.Name = "button2_change";
            this.button2_change.Size = new System.Drawing.Size(45, 40);
            this.button2_change.TabIndex = 33;
            this.button2_change.Text = "修改";
            this.button2_change.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2_change.UseVisualStyleBackColor = true;
            this.button2_change.Click += new System.EventHandler(this.button2_change_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.AddStrip(new System.Drawing.Bitmap(64, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "objects.ico");
            this.imageList1.Images.SetKeyName(1, "undo.ico");
            this.imageList1.Images.SetKeyName(2, "baobiao2.gif");
            this.imageList1.Images.SetKeyName(3, "图标 (76).ico");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button7_search);
            this.groupBox1.Controls.Add(this.textBox1_keyvalue);
            this.groupBox1.Controls.Add(this.comboBox1_key);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 57);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询";
            // 
            // button1_add
            // 
            this.button1_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1_add.FlatAppearance.BorderSize = 2;
            this.button1_add.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1_add.Image = ((System.Drawing.Image)(resources.GetObject("button1_add.Image")));
            this.button1_add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1_add.Location = new System.Drawing.Point(0, 0);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(45, 40);
            this.button1_add.TabIndex = 32;
            this.button1_add.Text = "新增";
            this.button1_add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1_add.UseVisualStyleBackColor = true;
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3_delete.FlatAppearance.BorderSize = 2;
            this.button3_delete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3_delete.Location = new System.Drawing.Point(264, 0);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(45, 40);
            this.button3_delete.TabIndex = 34;
            this.button3_delete.Text = "删除";
            this.button3_delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3_delete.UseVisualStyleBackColor = true;
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // frmJieKuanKHList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 440);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1_shaxin);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button5_daochu);
            this.Controls.Add(this.button4_print);
            this.Controls.Add(this.button6_Close);
            this.Controls.Add(this.button2_change);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button3_delete);
            this.Name = "frmJieKuanKHList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "借出开户信息";
            this.Load += new System.EventHandler(this.frmJieKuanKHList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1_shaxin;
        private System.Windows.Forms.Button button7_search;
        public System.Windows.Forms.TextBox textBox1_keyvalue;
        public System.Windows.Forms.ComboBox comboBox1_key;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button button5_daochu;
        private System.Windows.Forms.Button button4_print;
        private System.Windows.Forms.Button button6_Close;
        private System.Windows.Forms.Button button2_change;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.ImageList imageList1;
    }
}
