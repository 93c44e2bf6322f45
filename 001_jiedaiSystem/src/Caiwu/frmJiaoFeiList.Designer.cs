namespace jiedaiSystem.Caiwu
{
    partial class frmJiaoFeiList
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

        private static System.Windows.Forms.ToolStripButton NewButton(string name, string text, System.EventHandler click)
        {
            System.Windows.Forms.ToolStripButton button = new System.Windows.Forms.ToolStripButton();
            button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            button.Name = name;
            button.Text = text;
            button.Click += click;
            return button;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.label1 = new System.Windows.Forms.ToolStripLabel();
            this.comboBox1_workflow = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1_add = NewButton("toolStripButton1_add", "新增", this.toolStripButton1_add_Click);
            this.toolStripButton2_open = NewButton("toolStripButton2_open", "查看/修改", this.toolStripButton2_open_Click);
            this.toolStripButton3_delete = NewButton("toolStripButton3_delete", "删除", this.toolStripButton3_delete_Click);
            this.toolStripButton4_close = NewButton("toolStripButton4_close", "关闭", this.toolStripButton4_close_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label1,
            this.comboBox1_workflow,
            this.toolStripButton1_add,
            this.toolStripButton2_open,
            this.toolStripButton3_delete,
            this.toolStripButton4_close});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            this.label1.Name = "label1";
            this.label1.Text = "缴费审批流程：";
            this.comboBox1_workflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_workflow.Name = "comboBox1_workflow";
            this.comboBox1_workflow.Size = new System.Drawing.Size(130, 25);
            // 
            // frmJiaoFeiList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmJiaoFeiList";
            this.Text = "缴费信息";
            this.Load += new System.EventHandler(this.frmJiaoFeiList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel label1;
        private System.Windows.Forms.ToolStripComboBox comboBox1_workflow;
        private System.Windows.Forms.ToolStripButton toolStripButton1_add;
        private System.Windows.Forms.ToolStripButton toolStripButton2_open;
        private System.Windows.Forms.ToolStripButton toolStripButton3_delete;
        private System.Windows.Forms.ToolStripButton toolStripButton4_close;
    }
}
