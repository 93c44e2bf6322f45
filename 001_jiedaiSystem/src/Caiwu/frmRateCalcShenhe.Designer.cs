namespace jiedaiSystem.Caiwu
{
    partial class frmRateCalcShenhe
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
            this.label1_info = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1_shh = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1_result = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1_advice = new System.Windows.Forms.TextBox();
            this.button1_shenhe = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1_shh.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1_info
            // 
            this.label1_info.AutoSize = true;
            this.label1_info.Location = new System.Drawing.Point(12, 12);
            this.label1_info.Name = "label1_info";
            this.label1_info.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(760, 80);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox1_shh
            // 
            this.groupBox1_shh.Controls.Add(this.label2);
            this.groupBox1_shh.Controls.Add(this.comboBox1_result);
            this.groupBox1_shh.Controls.Add(this.label3);
            this.groupBox1_shh.Controls.Add(this.textBox1_advice);
            this.groupBox1_shh.Location = new System.Drawing.Point(12, 125);
            this.groupBox1_shh.Name = "groupBox1_shh";
            this.groupBox1_shh.Size = new System.Drawing.Size(760, 110);
            this.groupBox1_shh.TabIndex = 1;
            this.groupBox1_shh.Text = "审批";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 25);
            this.label2.Name = "label2";
            this.label2.Text = "审批结果：";
            // 
            // comboBox1_result
            // 
            this.comboBox1_result.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_result.Items.AddRange(new object[] { "审核通过", "审核未通过" });
            this.comboBox1_result.Location = new System.Drawing.Point(90, 22);
            this.comboBox1_result.Name = "comboBox1_result";
            this.comboBox1_result.Size = new System.Drawing.Size(150, 20);
            this.comboBox1_result.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 55);
            this.label3.Name = "label3";
            this.label3.Text = "审批意见：";
            // 
            // textBox1_advice
            // 
            this.textBox1_advice.Location = new System.Drawing.Point(90, 52);
            this.textBox1_advice.Multiline = true;
            this.textBox1_advice.Name = "textBox1_advice";
            this.textBox1_advice.Size = new System.Drawing.Size(650, 45);
            this.textBox1_advice.TabIndex = 1;
            // 
            // button1_shenhe
            // 
            this.button1_shenhe.Location = new System.Drawing.Point(600, 245);
            this.button1_shenhe.Name = "button1_shenhe";
            this.button1_shenhe.Size = new System.Drawing.Size(75, 23);
            this.button1_shenhe.TabIndex = 2;
            this.button1_shenhe.Text = "审 批";
            this.button1_shenhe.Click += new System.EventHandler(this.button1_shenhe_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(697, 245);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 3;
            this.button2_close.Text = "关 闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmRateCalcShenhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 280);
            this.Controls.Add(this.label1_info);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1_shh);
            this.Controls.Add(this.button1_shenhe);
            this.Controls.Add(this.button2_close);
            this.Name = "frmRateCalcShenhe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "还款审批";
            this.Load += new System.EventHandler(this.frmRateCalcShenhe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1_shh.ResumeLayout(false);
            this.groupBox1_shh.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1_info;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox1_shh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1_result;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1_advice;
        private System.Windows.Forms.Button button1_shenhe;
        private System.Windows.Forms.Button button2_close;
    }
}
