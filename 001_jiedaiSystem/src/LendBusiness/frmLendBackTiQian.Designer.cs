namespace jiedaiSystem.LendBusiness
{
    partial class frmLendBackTiQian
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1_lendhtid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_lendsum = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_lendstate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_lenddate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_enddate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridView1_backplan = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridView2_backjilu = new System.Windows.Forms.DataGridView();
            this.button1_tiqian = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_backplan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_backjilu)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "登记流水号：";
            // 
            // textBox1_lendhtid
            // 
            this.textBox1_lendhtid.Location = new System.Drawing.Point(90, 12);
            this.textBox1_lendhtid.Name = "textBox1_lendhtid";
            this.textBox1_lendhtid.ReadOnly = true;
            this.textBox1_lendhtid.Size = new System.Drawing.Size(140, 21);
            this.textBox1_lendhtid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 15);
            this.label2.Name = "label2";
            this.label2.Text = "借款总额：";
            // 
            // textBox2_lendsum
            // 
            this.textBox2_lendsum.Location = new System.Drawing.Point(320, 12);
            this.textBox2_lendsum.Name = "textBox2_lendsum";
            this.textBox2_lendsum.ReadOnly = true;
            this.textBox2_lendsum.Size = new System.Drawing.Size(120, 21);
            this.textBox2_lendsum.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(460, 15);
            this.label5.Name = "label5";
            this.label5.Text = "业务状态：";
            // 
            // textBox5_lendstate
            // 
            this.textBox5_lendstate.Location = new System.Drawing.Point(530, 12);
            this.textBox5_lendstate.Name = "textBox5_lendstate";
            this.textBox5_lendstate.ReadOnly = true;
            this.textBox5_lendstate.Size = new System.Drawing.Size(100, 21);
            this.textBox5_lendstate.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Text = "借款日期：";
            // 
            // textBox3_lenddate
            // 
            this.textBox3_lenddate.Location = new System.Drawing.Point(90, 42);
            this.textBox3_lenddate.Name = "textBox3_lenddate";
            this.textBox3_lenddate.ReadOnly = true;
            this.textBox3_lenddate.Size = new System.Drawing.Size(140, 21);
            this.textBox3_lenddate.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 45);
            this.label4.Name = "label4";
            this.label4.Text = "截止日期：";
            // 
            // textBox4_enddate
            // 
            this.textBox4_enddate.Location = new System.Drawing.Point(320, 42);
            this.textBox4_enddate.Name = "textBox4_enddate";
            this.textBox4_enddate.ReadOnly = true;
            this.textBox4_enddate.Size = new System.Drawing.Size(120, 21);
            this.textBox4_enddate.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 75);
            this.label6.Name = "label6";
            this.label6.Text = "还款计划";
            // 
            // dataGridView1_backplan
            // 
            this.dataGridView1_backplan.AllowUserToAddRows = false;
            this.dataGridView1_backplan.AllowUserToDeleteRows = false;
            this.dataGridView1_backplan.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1_backplan.Location = new System.Drawing.Point(12, 92);
            this.dataGridView1_backplan.Name = "dataGridView1_backplan";
            this.dataGridView1_backplan.ReadOnly = true;
            this.dataGridView1_backplan.RowHeadersVisible = false;
            this.dataGridView1_backplan.Size = new System.Drawing.Size(660, 150);
            this.dataGridView1_backplan.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 252);
            this.label7.Name = "label7";
            this.label7.Text = "提前还款记录";
            // 
            // dataGridView2_backjilu
            // 
            this.dataGridView2_backjilu.AllowUserToAddRows = false;
            this.dataGridView2_backjilu.AllowUserToDeleteRows = false;
            this.dataGridView2_backjilu.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2_backjilu.Location = new System.Drawing.Point(12, 269);
            this.dataGridView2_backjilu.Name = "dataGridView2_backjilu";
            this.dataGridView2_backjilu.ReadOnly = true;
            this.dataGridView2_backjilu.RowHeadersVisible = false;
            this.dataGridView2_backjilu.Size = new System.Drawing.Size(660, 100);
            this.dataGridView2_backjilu.TabIndex = 6;
            // 
            // button1_tiqian
            // 
            this.button1_tiqian.Location = new System.Drawing.Point(496, 380);
            this.button1_tiqian.Name = "button1_tiqian";
            this.button1_tiqian.Size = new System.Drawing.Size(85, 25);
            this.button1_tiqian.TabIndex = 7;
            this.button1_tiqian.Text = "提前还款";
            this.button1_tiqian.Click += new System.EventHandler(this.button1_tiqian_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(587, 380);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(85, 25);
            this.button2_close.TabIndex = 8;
            this.button2_close.Text = "关闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmLendBackTiQian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 415);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_lendhtid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_lendsum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5_lendstate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_lenddate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_enddate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dataGridView1_backplan);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dataGridView2_backjilu);
            this.Controls.Add(this.button1_tiqian);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmLendBackTiQian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提前还款";
            this.Load += new System.EventHandler(this.frmLendBackTiQian_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_backplan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_backjilu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_lendhtid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_lendsum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_lendstate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_lenddate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_enddate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dataGridView1_backplan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dataGridView2_backjilu;
        private System.Windows.Forms.Button button1_tiqian;
        private System.Windows.Forms.Button button2_close;
    }
}
