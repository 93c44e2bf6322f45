namespace jiedaiSystem.LendBusiness
{
    partial class frmLendBack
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
            this.dataGridView1_lend = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView2_backplan = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1_lendhtid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2_qihao = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox3_caozuoren = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myNumberTextBox1_benjin = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.myNumberTextBox2_lixi = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.myNumberTextBox3_weiyue = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1_paidway = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox4_remark = new System.Windows.Forms.TextBox();
            this.button1_back = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView3_backjilu = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_lend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_backplan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3_backjilu)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "融资业务";
            // 
            // dataGridView1_lend
            // 
            this.dataGridView1_lend.AllowUserToAddRows = false;
            this.dataGridView1_lend.AllowUserToDeleteRows = false;
            this.dataGridView1_lend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1_lend.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1_lend.Location = new System.Drawing.Point(8, 25);
            this.dataGridView1_lend.MultiSelect = false;
            this.dataGridView1_lend.Name = "dataGridView1_lend";
            this.dataGridView1_lend.ReadOnly = true;
            this.dataGridView1_lend.RowHeadersVisible = false;
            this.dataGridView1_lend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1_lend.Size = new System.Drawing.Size(764, 150);
            this.dataGridView1_lend.TabIndex = 0;
            this.dataGridView1_lend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_lend_CellClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 185);
            this.label2.Name = "label2";
            this.label2.Text = "还款计划";
            // 
            // dataGridView2_backplan
            // 
            this.dataGridView2_backplan.AllowUserToAddRows = false;
            this.dataGridView2_backplan.AllowUserToDeleteRows = false;
            this.dataGridView2_backplan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2_backplan.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2_backplan.Location = new System.Drawing.Point(8, 202);
            this.dataGridView2_backplan.MultiSelect = false;
            this.dataGridView2_backplan.Name = "dataGridView2_backplan";
            this.dataGridView2_backplan.ReadOnly = true;
            this.dataGridView2_backplan.RowHeadersVisible = false;
            this.dataGridView2_backplan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2_backplan.Size = new System.Drawing.Size(764, 120);
            this.dataGridView2_backplan.TabIndex = 1;
            this.dataGridView2_backplan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_backplan_CellClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 336);
            this.label4.Name = "label4";
            this.label4.Text = "登记流水号：";
            // 
            // textBox1_lendhtid
            // 
            this.textBox1_lendhtid.Location = new System.Drawing.Point(84, 332);
            this.textBox1_lendhtid.Name = "textBox1_lendhtid";
            this.textBox1_lendhtid.ReadOnly = true;
            this.textBox1_lendhtid.Size = new System.Drawing.Size(140, 21);
            this.textBox1_lendhtid.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 336);
            this.label5.Name = "label5";
            this.label5.Text = "期号：";
            // 
            // textBox2_qihao
            // 
            this.textBox2_qihao.Location = new System.Drawing.Point(320, 332);
            this.textBox2_qihao.Name = "textBox2_qihao";
            this.textBox2_qihao.ReadOnly = true;
            this.textBox2_qihao.Size = new System.Drawing.Size(120, 21);
            this.textBox2_qihao.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 336);
            this.label6.Name = "label6";
            this.label6.Text = "操作员：";
            // 
            // textBox3_caozuoren
            // 
            this.textBox3_caozuoren.Location = new System.Drawing.Point(540, 332);
            this.textBox3_caozuoren.Name = "textBox3_caozuoren";
            this.textBox3_caozuoren.ReadOnly = true;
            this.textBox3_caozuoren.Size = new System.Drawing.Size(120, 21);
            this.textBox3_caozuoren.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 366);
            this.label7.Name = "label7";
            this.label7.Text = "归还本金：";
            // 
            // myNumberTextBox1_benjin
            // 
            this.myNumberTextBox1_benjin.FloatNumber = 2;
            this.myNumberTextBox1_benjin.InputText = "0.00";
            this.myNumberTextBox1_benjin.Location = new System.Drawing.Point(84, 362);
            this.myNumberTextBox1_benjin.Name = "myNumberTextBox1_benjin";
            this.myNumberTextBox1_benjin.Size = new System.Drawing.Size(120, 21);
            this.myNumberTextBox1_benjin.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 366);
            this.label8.Name = "label8";
            this.label8.Text = "归还利息：";
            // 
            // myNumberTextBox2_lixi
            // 
            this.myNumberTextBox2_lixi.FloatNumber = 2;
            this.myNumberTextBox2_lixi.InputText = "0.00";
            this.myNumberTextBox2_lixi.Location = new System.Drawing.Point(320, 362);
            this.myNumberTextBox2_lixi.Name = "myNumberTextBox2_lixi";
            this.myNumberTextBox2_lixi.Size = new System.Drawing.Size(120, 21);
            this.myNumberTextBox2_lixi.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(470, 366);
            this.label9.Name = "label9";
            this.label9.Text = "违约金：";
            // 
            // myNumberTextBox3_weiyue
            // 
            this.myNumberTextBox3_weiyue.FloatNumber = 2;
            this.myNumberTextBox3_weiyue.InputText = "0.00";
            this.myNumberTextBox3_weiyue.Location = new System.Drawing.Point(540, 362);
            this.myNumberTextBox3_weiyue.Name = "myNumberTextBox3_weiyue";
            this.myNumberTextBox3_weiyue.Size = new System.Drawing.Size(120, 21);
            this.myNumberTextBox3_weiyue.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 396);
            this.label10.Name = "label10";
            this.label10.Text = "支付方式：";
            // 
            // comboBox1_paidway
            // 
            this.comboBox1_paidway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_paidway.Location = new System.Drawing.Point(84, 392);
            this.comboBox1_paidway.Name = "comboBox1_paidway";
            this.comboBox1_paidway.Size = new System.Drawing.Size(140, 20);
            this.comboBox1_paidway.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(250, 396);
            this.label11.Name = "label11";
            this.label11.Text = "备注：";
            // 
            // textBox4_remark
            // 
            this.textBox4_remark.Location = new System.Drawing.Point(320, 392);
            this.textBox4_remark.Name = "textBox4_remark";
            this.textBox4_remark.Size = new System.Drawing.Size(340, 21);
            this.textBox4_remark.TabIndex = 9;
            // 
            // button1_back
            // 
            this.button1_back.Location = new System.Drawing.Point(616, 422);
            this.button1_back.Name = "button1_back";
            this.button1_back.Size = new System.Drawing.Size(75, 25);
            this.button1_back.TabIndex = 10;
            this.button1_back.Text = "归还";
            this.button1_back.Click += new System.EventHandler(this.button1_back_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(697, 422);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 25);
            this.button2_close.TabIndex = 11;
            this.button2_close.Text = "关闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 440);
            this.label3.Name = "label3";
            this.label3.Text = "还款记录";
            // 
            // dataGridView3_backjilu
            // 
            this.dataGridView3_backjilu.AllowUserToAddRows = false;
            this.dataGridView3_backjilu.AllowUserToDeleteRows = false;
            this.dataGridView3_backjilu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3_backjilu.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView3_backjilu.Location = new System.Drawing.Point(8, 457);
            this.dataGridView3_backjilu.MultiSelect = false;
            this.dataGridView3_backjilu.Name = "dataGridView3_backjilu";
            this.dataGridView3_backjilu.ReadOnly = true;
            this.dataGridView3_backjilu.RowHeadersVisible = false;
            this.dataGridView3_backjilu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3_backjilu.Size = new System.Drawing.Size(764, 100);
            this.dataGridView3_backjilu.TabIndex = 12;
            // 
            // frmLendBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 565);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1_lend);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView2_backplan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1_lendhtid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox2_qihao);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox3_caozuoren);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.myNumberTextBox1_benjin);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.myNumberTextBox2_lixi);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.myNumberTextBox3_weiyue);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBox1_paidway);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox4_remark);
            this.Controls.Add(this.button1_back);
            this.Controls.Add(this.button2_close);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView3_backjilu);
            this.Name = "frmLendBack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "借款归还";
            this.Load += new System.EventHandler(this.frmLendBack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_lend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_backplan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3_backjilu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1_lend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView2_backplan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1_lendhtid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2_qihao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox3_caozuoren;
        private System.Windows.Forms.Label label7;
        private jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox1_benjin;
        private System.Windows.Forms.Label label8;
        private jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox2_lixi;
        private System.Windows.Forms.Label label9;
        private jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox3_weiyue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox1_paidway;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox4_remark;
        private System.Windows.Forms.Button button1_back;
        private System.Windows.Forms.Button button2_close;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView3_backjilu;
    }
}
