namespace jiedaiSystem.BasicInfo
{
    partial class frmBumenDuty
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1_bumen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_duty = new System.Windows.Forms.TextBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_delete = new System.Windows.Forms.Button();
            this.button3_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(340, 220);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 248);
            this.label1.Name = "label1";
            this.label1.Text = "部门：";
            // 
            // textBox1_bumen
            // 
            this.textBox1_bumen.Location = new System.Drawing.Point(60, 245);
            this.textBox1_bumen.Name = "textBox1_bumen";
            this.textBox1_bumen.Size = new System.Drawing.Size(110, 21);
            this.textBox1_bumen.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 248);
            this.label2.Name = "label2";
            this.label2.Text = "职务：";
            // 
            // textBox2_duty
            // 
            this.textBox2_duty.Location = new System.Drawing.Point(238, 245);
            this.textBox2_duty.Name = "textBox2_duty";
            this.textBox2_duty.Size = new System.Drawing.Size(114, 21);
            this.textBox2_duty.TabIndex = 1;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(71, 280);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(70, 23);
            this.button1_add.TabIndex = 2;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_delete
            // 
            this.button2_delete.Location = new System.Drawing.Point(151, 280);
            this.button2_delete.Name = "button2_delete";
            this.button2_delete.Size = new System.Drawing.Size(70, 23);
            this.button2_delete.TabIndex = 3;
            this.button2_delete.Text = "删  除";
            this.button2_delete.Click += new System.EventHandler(this.button2_delete_Click);
            // 
            // button3_close
            // 
            this.button3_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3_close.Location = new System.Drawing.Point(231, 280);
            this.button3_close.Name = "button3_close";
            this.button3_close.Size = new System.Drawing.Size(70, 23);
            this.button3_close.TabIndex = 4;
            this.button3_close.Text = "关  闭";
            // 
            // frmBumenDuty
            // 
            this.CancelButton = this.button3_close;
            this.ClientSize = new System.Drawing.Size(364, 315);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_bumen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_duty);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_delete);
            this.Controls.Add(this.button3_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBumenDuty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门职务";
            this.Load += new System.EventHandler(this.frmBumenDuty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_bumen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_duty;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_delete;
        private System.Windows.Forms.Button button3_close;
    }
}
