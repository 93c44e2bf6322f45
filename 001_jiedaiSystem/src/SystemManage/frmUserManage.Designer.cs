namespace jiedaiSystem.SystemManage
{
    partial class frmUserManage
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
            this.textBox1_userid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_pwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_xm = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1_powers = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4_cardid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5_linktel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox6_mobytel = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox7_email = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox8_address = new System.Windows.Forms.TextBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_update = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 228);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            // 
            // textBox1_userid
            // 
            this.textBox1_userid.Location = new System.Drawing.Point(87, 225);
            this.textBox1_userid.Name = "textBox1_userid";
            this.textBox1_userid.Size = new System.Drawing.Size(200, 21);
            this.textBox1_userid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(302, 228);
            this.label2.Name = "label2";
            this.label2.Text = "密  码：";
            // 
            // textBox2_pwd
            // 
            this.textBox2_pwd.Location = new System.Drawing.Point(377, 225);
            this.textBox2_pwd.Name = "textBox2_pwd";
            this.textBox2_pwd.PasswordChar = '*';
            this.textBox2_pwd.Size = new System.Drawing.Size(200, 21);
            this.textBox2_pwd.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 258);
            this.label3.Name = "label3";
            this.label3.Text = "姓  名：";
            // 
            // textBox3_xm
            // 
            this.textBox3_xm.Location = new System.Drawing.Point(87, 255);
            this.textBox3_xm.Name = "textBox3_xm";
            this.textBox3_xm.Size = new System.Drawing.Size(200, 21);
            this.textBox3_xm.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 258);
            this.label4.Name = "label4";
            this.label4.Text = "系统角色：";
            // 
            // comboBox1_powers
            // 
            this.comboBox1_powers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_powers.Location = new System.Drawing.Point(377, 255);
            this.comboBox1_powers.Name = "comboBox1_powers";
            this.comboBox1_powers.Size = new System.Drawing.Size(200, 20);
            this.comboBox1_powers.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 288);
            this.label5.Name = "label5";
            this.label5.Text = "身份证号：";
            // 
            // textBox4_cardid
            // 
            this.textBox4_cardid.Location = new System.Drawing.Point(87, 285);
            this.textBox4_cardid.Name = "textBox4_cardid";
            this.textBox4_cardid.Size = new System.Drawing.Size(200, 21);
            this.textBox4_cardid.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(302, 288);
            this.label6.Name = "label6";
            this.label6.Text = "联系电话：";
            // 
            // textBox5_linktel
            // 
            this.textBox5_linktel.Location = new System.Drawing.Point(377, 285);
            this.textBox5_linktel.Name = "textBox5_linktel";
            this.textBox5_linktel.Size = new System.Drawing.Size(200, 21);
            this.textBox5_linktel.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 318);
            this.label7.Name = "label7";
            this.label7.Text = "手  机：";
            // 
            // textBox6_mobytel
            // 
            this.textBox6_mobytel.Location = new System.Drawing.Point(87, 315);
            this.textBox6_mobytel.Name = "textBox6_mobytel";
            this.textBox6_mobytel.Size = new System.Drawing.Size(200, 21);
            this.textBox6_mobytel.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(302, 318);
            this.label8.Name = "label8";
            this.label8.Text = "电子信箱：";
            // 
            // textBox7_email
            // 
            this.textBox7_email.Location = new System.Drawing.Point(377, 315);
            this.textBox7_email.Name = "textBox7_email";
            this.textBox7_email.Size = new System.Drawing.Size(200, 21);
            this.textBox7_email.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 348);
            this.label9.Name = "label9";
            this.label9.Text = "联系地址：";
            // 
            // textBox8_address
            // 
            this.textBox8_address.Location = new System.Drawing.Point(87, 345);
            this.textBox8_address.Name = "textBox8_address";
            this.textBox8_address.Size = new System.Drawing.Size(490, 21);
            this.textBox8_address.TabIndex = 8;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(190, 385);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 9;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_update
            // 
            this.button2_update.Location = new System.Drawing.Point(275, 385);
            this.button2_update.Name = "button2_update";
            this.button2_update.Size = new System.Drawing.Size(75, 23);
            this.button2_update.TabIndex = 10;
            this.button2_update.Text = "修  改";
            this.button2_update.Click += new System.EventHandler(this.button2_update_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(360, 385);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 23);
            this.button3_delete.TabIndex = 11;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.Location = new System.Drawing.Point(445, 385);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 12;
            this.button4_close.Text = "关  闭";
            this.button4_close.Click += new System.EventHandler(this.button4_close_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(576, 200);
            this.dataGridView1.TabIndex = 13;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // frmUserManage
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_userid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_pwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_xm);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox1_powers);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_cardid);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_linktel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox6_mobytel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox7_email);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox8_address);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_update);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.frmUserManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_userid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_pwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_xm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1_powers;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox4_cardid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5_linktel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox6_mobytel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox7_email;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox8_address;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_update;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
