namespace jiedaiSystem.StaticReport
{
    partial class frmlistbase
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1_key = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox1_keyvalue = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1_search = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2_view = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3_shaxin = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4_close = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripComboBox1_key,
            this.toolStripTextBox1_keyvalue,
            this.toolStripButton1_search,
            this.toolStripButton2_view,
            this.toolStripButton3_shaxin,
            this.toolStripButton4_close});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "查询项：";
            this.toolStripComboBox1_key.Name = "toolStripComboBox1_key";
            this.toolStripComboBox1_key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripTextBox1_keyvalue.Name = "toolStripTextBox1_keyvalue";
            this.toolStripTextBox1_keyvalue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox1_keyvalue_KeyUp);
            this.toolStripButton1_search.Name = "toolStripButton1_search";
            this.toolStripButton1_search.Text = "查询";
            this.toolStripButton1_search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1_search.Click += new System.EventHandler(this.toolStripButton1_search_Click);
            this.toolStripButton2_view.Name = "toolStripButton2_view";
            this.toolStripButton2_view.Text = "查看";
            this.toolStripButton2_view.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2_view.Click += new System.EventHandler(this.toolStripButton2_view_Click);
            this.toolStripButton3_shaxin.Name = "toolStripButton3_shaxin";
            this.toolStripButton3_shaxin.Text = "刷新";
            this.toolStripButton3_shaxin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3_shaxin.Click += new System.EventHandler(this.toolStripButton3_shaxin_Click);
            this.toolStripButton4_close.Name = "toolStripButton4_close";
            this.toolStripButton4_close.Text = "关闭";
            this.toolStripButton4_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4_close.Click += new System.EventHandler(this.toolStripButton4_close_Click);
            // 
            // frmlistbase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmlistbase";
            this.Load += new System.EventHandler(this.frmlistbase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.DataGridView dataGridView1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1_key;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1_keyvalue;
        private System.Windows.Forms.ToolStripButton toolStripButton1_search;
        private System.Windows.Forms.ToolStripButton toolStripButton2_view;
        private System.Windows.Forms.ToolStripButton toolStripButton3_shaxin;
        private System.Windows.Forms.ToolStripButton toolStripButton4_close;
    }
}
