namespace jiedaiSystem.CustomerManage
{
    partial class frmBankid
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
            this.comboBox1_bankname = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1_bankid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2_address = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "开户银行：";
            // 
            // comboBox1_bankname
            // 
            this.comboBox1_bankname.Location = new System.Drawing.Point(90, 15);
            this.comboBox1_bankname.Name = "comboBox1_bankname";
            this.comboBox1_bankname.Size = new System.Drawing.Size(200, 20);
            this.comboBox1_bankname.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "银行账号：";
            // 
            // textBox1_bankid
            // 
            this.textBox1_bankid.Location = new System.Drawing.Point(90, 45);
            this.textBox1_bankid.Name = "textBox1_bankid";
            this.textBox1_bankid.Size = new System.Drawing.Size(200, 21);
            this.textBox1_bankid.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Text = "开户地址：";
            // 
            // textBox2_address
            // 
            this.textBox2_address.Location = new System.Drawing.Point(90, 75);
            this.textBox2_address.Name = "textBox2_address";
            this.textBox2_address.Size = new System.Drawing.Size(200, 21);
            this.textBox2_address.TabIndex = 2;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(90, 112);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(70, 23);
            this.button1_ok.TabIndex = 3;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(170, 112);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 4;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmBankid
            // 
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1_bankname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_bankid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_address);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_close);
            this.Name = "frmBankid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "银行账号";
            this.Load += new System.EventHandler(this.frmBankid_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1_bankname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1_bankid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2_address;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_close;
    }
}
