namespace jiedaiSystem.Caiwu
{
    partial class frmJiaoFeiValidate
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1_id = new System.Windows.Forms.Label();
            this.textBox1_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_cashid = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1_id
            // 
            this.label1_id.AutoSize = true;
            this.label1_id.Location = new System.Drawing.Point(15, 23);
            this.label1_id.Name = "label1_id";
            this.label1_id.Text = "登记编号：";
            // 
            // textBox1_id
            // 
            this.textBox1_id.Location = new System.Drawing.Point(100, 20);
            this.textBox1_id.Name = "textBox1_id";
            this.textBox1_id.ReadOnly = true;
            this.textBox1_id.Size = new System.Drawing.Size(200, 21);
            this.textBox1_id.TabIndex = 0;
            this.textBox1_id.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 58);
            this.label2.Name = "label2";
            this.label2.Text = "缴费收据号：";
            // 
            // textBox2_cashid
            // 
            this.textBox2_cashid.Location = new System.Drawing.Point(100, 55);
            this.textBox2_cashid.Name = "textBox2_cashid";
            this.textBox2_cashid.Size = new System.Drawing.Size(200, 21);
            this.textBox2_cashid.TabIndex = 1;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(144, 95);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 2;
            this.button1_ok.Text = "验 证";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancel
            // 
            this.button2_cancel.Location = new System.Drawing.Point(225, 95);
            this.button2_cancel.Name = "button2_cancel";
            this.button2_cancel.Size = new System.Drawing.Size(75, 23);
            this.button2_cancel.TabIndex = 3;
            this.button2_cancel.Text = "取 消";
            this.button2_cancel.Click += new System.EventHandler(this.button2_cancel_Click);
            // 
            // frmJiaoFeiValidate
            // 
            this.AcceptButton = this.button1_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2_cancel;
            this.ClientSize = new System.Drawing.Size(320, 135);
            this.Controls.Add(this.label1_id);
            this.Controls.Add(this.textBox1_id);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_cashid);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJiaoFeiValidate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴费验证";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label label1_id;
        public System.Windows.Forms.TextBox textBox1_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_cashid;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancel;
    }
}
