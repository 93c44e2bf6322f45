namespace jiedaiSystem
{
    partial class frmRateCalc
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1_benjin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2_start = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3_end = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myDate1_jsdate = new jiedaiSystem.userctrl.MyDate();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox4_zclixi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox5_yqlixi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox6_heji = new System.Windows.Forms.TextBox();
            this.button1_calc = new System.Windows.Forms.Button();
            this.button2_jiesuan = new System.Windows.Forms.Button();
            this.button3_close = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.Text = "未结清业务";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.Location = new System.Drawing.Point(12, 28);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 190);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.Text = "本金：";
            // 
            // textBox1_benjin
            // 
            this.textBox1_benjin.Location = new System.Drawing.Point(90, 228);
            this.textBox1_benjin.Name = "textBox1_benjin";
            this.textBox1_benjin.ReadOnly = true;
            this.textBox1_benjin.Size = new System.Drawing.Size(110, 21);
            this.textBox1_benjin.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "计息开始：";
            // 
            // textBox2_start
            // 
            this.textBox2_start.Location = new System.Drawing.Point(278, 228);
            this.textBox2_start.Name = "textBox2_start";
            this.textBox2_start.ReadOnly = true;
            this.textBox2_start.Size = new System.Drawing.Size(100, 21);
            this.textBox2_start.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 231);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "计息截止：";
            // 
            // textBox3_end
            // 
            this.textBox3_end.Location = new System.Drawing.Point(456, 228);
            this.textBox3_end.Name = "textBox3_end";
            this.textBox3_end.ReadOnly = true;
            this.textBox3_end.Size = new System.Drawing.Size(100, 21);
            this.textBox3_end.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 262);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.Text = "结算日期：";
            // 
            // myDate1_jsdate
            // 
            this.myDate1_jsdate.Location = new System.Drawing.Point(90, 259);
            this.myDate1_jsdate.Name = "myDate1_jsdate";
            this.myDate1_jsdate.Size = new System.Drawing.Size(110, 21);
            this.myDate1_jsdate.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(212, 262);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.Text = "正常利息：";
            // 
            // textBox4_zclixi
            // 
            this.textBox4_zclixi.Location = new System.Drawing.Point(278, 259);
            this.textBox4_zclixi.Name = "textBox4_zclixi";
            this.textBox4_zclixi.ReadOnly = true;
            this.textBox4_zclixi.Size = new System.Drawing.Size(100, 21);
            this.textBox4_zclixi.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(390, 262);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.Text = "逾期利息：";
            // 
            // textBox5_yqlixi
            // 
            this.textBox5_yqlixi.Location = new System.Drawing.Point(456, 259);
            this.textBox5_yqlixi.Name = "textBox5_yqlixi";
            this.textBox5_yqlixi.ReadOnly = true;
            this.textBox5_yqlixi.Size = new System.Drawing.Size(100, 21);
            this.textBox5_yqlixi.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(568, 262);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.Text = "本息合计：";
            // 
            // textBox6_heji
            // 
            this.textBox6_heji.Location = new System.Drawing.Point(634, 259);
            this.textBox6_heji.Name = "textBox6_heji";
            this.textBox6_heji.ReadOnly = true;
            this.textBox6_heji.Size = new System.Drawing.Size(100, 21);
            this.textBox6_heji.TabIndex = 15;
            // 
            // button1_calc
            // 
            this.button1_calc.Location = new System.Drawing.Point(90, 290);
            this.button1_calc.Name = "button1_calc";
            this.button1_calc.Size = new System.Drawing.Size(80, 23);
            this.button1_calc.TabIndex = 1;
            this.button1_calc.Text = "计  算";
            this.button1_calc.Click += new System.EventHandler(this.button1_calc_Click);
            // 
            // button2_jiesuan
            // 
            this.button2_jiesuan.Location = new System.Drawing.Point(180, 290);
            this.button2_jiesuan.Name = "button2_jiesuan";
            this.button2_jiesuan.Size = new System.Drawing.Size(80, 23);
            this.button2_jiesuan.TabIndex = 2;
            this.button2_jiesuan.Text = "结  算";
            this.button2_jiesuan.Click += new System.EventHandler(this.button2_jiesuan_Click);
            // 
            // button3_close
            // 
            this.button3_close.Location = new System.Drawing.Point(270, 290);
            this.button3_close.Name = "button3_close";
            this.button3_close.Size = new System.Drawing.Size(80, 23);
            this.button3_close.TabIndex = 3;
            this.button3_close.Text = "关  闭";
            this.button3_close.Click += new System.EventHandler(this.button3_close_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 322);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.Text = "还款计划";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView2.Location = new System.Drawing.Point(12, 338);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(760, 170);
            this.dataGridView2.TabIndex = 4;
            // 
            // frmRateCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button3_close);
            this.Controls.Add(this.button2_jiesuan);
            this.Controls.Add(this.button1_calc);
            this.Controls.Add(this.textBox6_heji);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox5_yqlixi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox4_zclixi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.myDate1_jsdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox3_end);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox2_start);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1_benjin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Name = "frmRateCalc";
            this.Text = "利息结算";
            this.Load += new System.EventHandler(this.frmRateCalc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1_benjin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2_start;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3_end;
        private System.Windows.Forms.Label label5;
        private jiedaiSystem.userctrl.MyDate myDate1_jsdate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox4_zclixi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox5_yqlixi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox6_heji;
        private System.Windows.Forms.Button button1_calc;
        private System.Windows.Forms.Button button2_jiesuan;
        private System.Windows.Forms.Button button3_close;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
