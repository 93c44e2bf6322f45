namespace jiedaiSystem.Hetong
{
    partial class frmfkstrset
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1_startstr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_remark = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_endstr = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "开头：";
            // 
            // textBox1_startstr
            // 
            this.textBox1_startstr.Location = new System.Drawing.Point(90, 12);
            this.textBox1_startstr.Multiline = true;
            this.textBox1_startstr.Name = "textBox1_startstr";
            this.textBox1_startstr.Size = new System.Drawing.Size(380, 70);
            this.textBox1_startstr.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 95);
            this.label2.Name = "label2";
            this.label2.Text = "付款条款：";
            // 
            // textBox2_remark
            // 
            this.textBox2_remark.Location = new System.Drawing.Point(90, 92);
            this.textBox2_remark.Multiline = true;
            this.textBox2_remark.Name = "textBox2_remark";
            this.textBox2_remark.Size = new System.Drawing.Size(380, 70);
            this.textBox2_remark.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 175);
            this.label3.Name = "label3";
            this.label3.Text = "结尾：";
            // 
            // textBox3_endstr
            // 
            this.textBox3_endstr.Location = new System.Drawing.Point(90, 172);
            this.textBox3_endstr.Multiline = true;
            this.textBox3_endstr.Name = "textBox3_endstr";
            this.textBox3_endstr.Size = new System.Drawing.Size(380, 70);
            this.textBox3_endstr.TabIndex = 2;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(160, 255);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(75, 23);
            this.button1_save.TabIndex = 3;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(260, 255);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 4;
            this.button2_close.Text = "关  闭";
            // 
            // frmfkstrset
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(485, 292);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_startstr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_remark);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_endstr);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmfkstrset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "放款单设置";
            this.Load += new System.EventHandler(this.frmfkstrset_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_startstr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_remark;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_endstr;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
