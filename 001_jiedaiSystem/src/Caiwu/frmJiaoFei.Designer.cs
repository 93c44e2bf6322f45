namespace jiedaiSystem.Caiwu
{
    partial class frmJiaoFei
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

        private static System.Windows.Forms.Label NewLabel(System.Windows.Forms.Control parent, string name, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            parent.Controls.Add(label);
            return label;
        }

        private static System.Windows.Forms.TextBox NewTextBox(System.Windows.Forms.Control parent, string name, int x, int y, int width, int tabIndex)
        {
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Size = new System.Drawing.Size(width, 21);
            box.TabIndex = tabIndex;
            parent.Controls.Add(box);
            return box;
        }

        private static System.Windows.Forms.Button NewButton(System.Windows.Forms.Control parent, string name, string text, int x, int y, int tabIndex, System.EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(75, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label1 = NewLabel(this, "label1", "单据编号：", 15, 18);
            this.textBox2_danjuid = NewTextBox(this, "textBox2_danjuid", 90, 15, 180, 0);
            this.label2 = NewLabel(this, "label2", "缴费项目：", 300, 18);
            this.textBox1_kind = NewTextBox(this, "textBox1_kind", 375, 15, 180, 1);
            this.label3 = NewLabel(this, "label3", "收据号：", 15, 48);
            this.textBox3_cashid = NewTextBox(this, "textBox3_cashid", 90, 45, 180, 2);
            this.label4 = NewLabel(this, "label4", "登记编号：", 300, 48);
            this.textBox4_djid = NewTextBox(this, "textBox4_djid", 375, 45, 180, 3);
            this.label5 = NewLabel(this, "label5", "客户编号：", 15, 78);
            this.textBox5_customerid = NewTextBox(this, "textBox5_customerid", 90, 75, 180, 4);
            this.label6 = NewLabel(this, "label6", "客户名称：", 300, 78);
            this.textBox6_customername = NewTextBox(this, "textBox6_customername", 375, 75, 180, 5);
            this.label7 = NewLabel(this, "label7", "应缴金额：", 15, 108);
            this.textBox7_rjmoney = NewTextBox(this, "textBox7_rjmoney", 90, 105, 180, 6);
            this.label8 = NewLabel(this, "label8", "实缴金额：", 300, 108);
            this.textBox8_shfmoney = NewTextBox(this, "textBox8_shfmoney", 375, 105, 180, 7);
            this.label9 = NewLabel(this, "label9", "收款人：", 15, 138);
            this.textBox9_shoukren = NewTextBox(this, "textBox9_shoukren", 90, 135, 180, 8);
            this.label10 = NewLabel(this, "label10", "缴款日期：", 300, 138);
            this.textBox10_shkdate = NewTextBox(this, "textBox10_shkdate", 375, 135, 180, 9);
            this.label11 = NewLabel(this, "label11", "备注：", 15, 168);
            this.textBox11_remark = NewTextBox(this, "textBox11_remark", 90, 165, 465, 10);
            this.textBox2_danjuid.ReadOnly = true;
            this.textBox2_danjuid.TabStop = false;
            this.textBox1_kind.ReadOnly = true;
            this.textBox1_kind.TabStop = false;
            this.label12 = NewLabel(this, "label12", "状态：", 15, 198);
            this.label_state = NewLabel(this, "label_state", "", 90, 198);
            // 
            // groupBox1_shh
            // 
            this.groupBox1_shh = new System.Windows.Forms.GroupBox();
            this.groupBox1_shh.Location = new System.Drawing.Point(15, 225);
            this.groupBox1_shh.Name = "groupBox1_shh";
            this.groupBox1_shh.Size = new System.Drawing.Size(540, 100);
            this.groupBox1_shh.TabIndex = 11;
            this.groupBox1_shh.Text = "审批";
            this.Controls.Add(this.groupBox1_shh);
            this.label13 = NewLabel(this.groupBox1_shh, "label13", "审批结果：", 10, 25);
            this.comboBox1_result = new System.Windows.Forms.ComboBox();
            this.comboBox1_result.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_result.Items.AddRange(new object[] { "审核通过", "审核未通过" });
            this.comboBox1_result.Location = new System.Drawing.Point(85, 22);
            this.comboBox1_result.Name = "comboBox1_result";
            this.comboBox1_result.Size = new System.Drawing.Size(150, 20);
            this.comboBox1_result.TabIndex = 0;
            this.groupBox1_shh.Controls.Add(this.comboBox1_result);
            this.label14 = NewLabel(this.groupBox1_shh, "label14", "审批意见：", 10, 55);
            this.textBox1_advice = NewTextBox(this.groupBox1_shh, "textBox1_advice", 85, 52, 440, 1);
            this.textBox1_advice.Multiline = true;
            this.textBox1_advice.Height = 38;
            this.button1_save = NewButton(this, "button1_save", "保 存", 300, 335, 12, this.button1_save_Click);
            this.button2_submit = NewButton(this, "button2_submit", "提 交", 390, 335, 13, this.button2_submit_Click);
            this.button3_close = NewButton(this, "button3_close", "关 闭", 480, 335, 14, this.button3_close_Click);
            // 
            // frmJiaoFei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 370);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmJiaoFei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴费单";
            this.Load += new System.EventHandler(this.frmJiaoFei_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox2_danjuid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1_kind;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_cashid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_djid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_customerid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_customername;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox7_rjmoney;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox8_shfmoney;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox9_shoukren;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox10_shkdate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox11_remark;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_state;
        private System.Windows.Forms.GroupBox groupBox1_shh;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox1_result;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox1_advice;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_submit;
        private System.Windows.Forms.Button button3_close;
    }
}
