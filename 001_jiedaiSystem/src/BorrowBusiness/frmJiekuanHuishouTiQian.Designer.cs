namespace jiedaiSystem.BorrowBusiness
{
    partial class frmJiekuanHuishouTiQian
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
            this.textBox1_htid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_jkren = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_borrowsum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_enddate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1_paidway = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5_benjin = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox6_lixi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox7_remark = new System.Windows.Forms.TextBox();
            this.button1_select = new System.Windows.Forms.Button();
            this.button2_tiqian = new System.Windows.Forms.Button();
            this.button3_close = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.Text = "登记流水号：";
            // 
            // textBox1_htid
            // 
            this.textBox1_htid.Location = new System.Drawing.Point(90, 14);
            this.textBox1_htid.Name = "textBox1_htid";
            this.textBox1_htid.ReadOnly = true;
            this.textBox1_htid.Size = new System.Drawing.Size(130, 21);
            this.textBox1_htid.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "借款人：";
            // 
            // textBox2_jkren
            // 
            this.textBox2_jkren.Location = new System.Drawing.Point(286, 14);
            this.textBox2_jkren.Name = "textBox2_jkren";
            this.textBox2_jkren.ReadOnly = true;
            this.textBox2_jkren.Size = new System.Drawing.Size(100, 21);
            this.textBox2_jkren.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "借款总额：";
            // 
            // textBox3_borrowsum
            // 
            this.textBox3_borrowsum.Location = new System.Drawing.Point(464, 14);
            this.textBox3_borrowsum.Name = "textBox3_borrowsum";
            this.textBox3_borrowsum.ReadOnly = true;
            this.textBox3_borrowsum.Size = new System.Drawing.Size(100, 21);
            this.textBox3_borrowsum.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(576, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "截止日期：";
            // 
            // textBox4_enddate
            // 
            this.textBox4_enddate.Location = new System.Drawing.Point(642, 14);
            this.textBox4_enddate.Name = "textBox4_enddate";
            this.textBox4_enddate.ReadOnly = true;
            this.textBox4_enddate.Size = new System.Drawing.Size(100, 21);
            this.textBox4_enddate.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.Text = "支付方式：";
            // 
            // comboBox1_paidway
            // 
            this.comboBox1_paidway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_paidway.Location = new System.Drawing.Point(90, 45);
            this.comboBox1_paidway.Name = "comboBox1_paidway";
            this.comboBox1_paidway.Size = new System.Drawing.Size(130, 20);
            this.comboBox1_paidway.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(244, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.Text = "本金：";
            // 
            // textBox5_benjin
            // 
            this.textBox5_benjin.Location = new System.Drawing.Point(286, 45);
            this.textBox5_benjin.Name = "textBox5_benjin";
            this.textBox5_benjin.Size = new System.Drawing.Size(100, 21);
            this.textBox5_benjin.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(422, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.Text = "利息：";
            // 
            // textBox6_lixi
            // 
            this.textBox6_lixi.Location = new System.Drawing.Point(464, 45);
            this.textBox6_lixi.Name = "textBox6_lixi";
            this.textBox6_lixi.Size = new System.Drawing.Size(100, 21);
            this.textBox6_lixi.TabIndex = 3;
            this.textBox6_lixi.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.Text = "备注：";
            // 
            // textBox7_remark
            // 
            this.textBox7_remark.Location = new System.Drawing.Point(90, 76);
            this.textBox7_remark.Name = "textBox7_remark";
            this.textBox7_remark.Size = new System.Drawing.Size(474, 21);
            this.textBox7_remark.TabIndex = 4;
            // 
            // button1_select
            // 
            this.button1_select.Location = new System.Drawing.Point(12, 108);
            this.button1_select.Name = "button1_select";
            this.button1_select.Size = new System.Drawing.Size(80, 23);
            this.button1_select.TabIndex = 0;
            this.button1_select.Text = "选择借款";
            this.button1_select.Click += new System.EventHandler(this.button1_select_Click);
            // 
            // button2_tiqian
            // 
            this.button2_tiqian.Location = new System.Drawing.Point(100, 108);
            this.button2_tiqian.Name = "button2_tiqian";
            this.button2_tiqian.Size = new System.Drawing.Size(80, 23);
            this.button2_tiqian.TabIndex = 5;
            this.button2_tiqian.Text = "提前还款";
            this.button2_tiqian.Click += new System.EventHandler(this.button2_tiqian_Click);
            // 
            // button3_close
            // 
            this.button3_close.Location = new System.Drawing.Point(188, 108);
            this.button3_close.Name = "button3_close";
            this.button3_close.Size = new System.Drawing.Size(80, 23);
            this.button3_close.TabIndex = 6;
            this.button3_close.Text = "关  闭";
            this.button3_close.Click += new System.EventHandler(this.button3_close_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.Text = "还款计划";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.Location = new System.Drawing.Point(12, 156);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 190);
            this.dataGridView1.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 354);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.Text = "提前还款记录";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView2.Location = new System.Drawing.Point(12, 370);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(760, 138);
            this.dataGridView2.TabIndex = 8;
            // 
            // frmJiekuanHuishouTiQian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button3_close);
            this.Controls.Add(this.button2_tiqian);
            this.Controls.Add(this.button1_select);
            this.Controls.Add(this.textBox7_remark);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox6_lixi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox5_benjin);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox1_paidway);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_enddate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_borrowsum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_jkren);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_htid);
            this.Controls.Add(this.label1);
            this.Name = "frmJiekuanHuishouTiQian";
            this.Text = "提前还款";
            this.Load += new System.EventHandler(this.frmJiekuanHuishouTiQian_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_htid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_jkren;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_borrowsum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_enddate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1_paidway;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5_benjin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox6_lixi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox7_remark;
        private System.Windows.Forms.Button button1_select;
        private System.Windows.Forms.Button button2_tiqian;
        private System.Windows.Forms.Button button3_close;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
