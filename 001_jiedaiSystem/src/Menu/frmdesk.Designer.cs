namespace jiedaiSystem.Menu
{
    partial class frmdesk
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

        private System.Windows.Forms.Label NewLabel(string name, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.Add(this.刷新ToolStripMenuItem);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 待办任务
            // 
            this.label1 = NewLabel("label1", "待审批业务：", 40, 30);
            this.label2_shhcount = NewLabel("label2_shhcount", "0", 160, 30);
            this.label3 = NewLabel("label3", "待事后监管：", 40, 60);
            this.label4_jgcount = NewLabel("label4_jgcount", "0", 160, 60);
            // 
            // 到期提醒
            // 
            this.label5 = NewLabel("label5", "今天到期：", 40, 100);
            this.label6_dangtian = NewLabel("label6_dangtian", "0", 160, 100);
            this.label7 = NewLabel("label7", "即将到期：", 40, 130);
            this.label8_jjdaoqi = NewLabel("label8_jjdaoqi", "0", 160, 130);
            this.label9 = NewLabel("label9", "逾期：", 40, 160);
            this.label10_yuqi = NewLabel("label10_yuqi", "0", 160, 160);
            // 
            // 监管提醒
            // 
            this.label11 = NewLabel("label11", "今日监管：", 40, 200);
            this.label12_dangtianjg = NewLabel("label12_dangtianjg", "0", 160, 200);
            this.label13 = NewLabel("label13", "监管逾期：", 40, 230);
            this.label14_yuqijg = NewLabel("label14_yuqijg", "0", 160, 230);
            this.label15 = NewLabel("label15", "停用项目：", 40, 260);
            this.label16_stop = NewLabel("label16_stop", "0", 160, 260);
            // 
            // frmdesk
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "frmdesk";
            this.Text = "桌面";
            this.Load += new System.EventHandler(this.frmdesk_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2_shhcount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4_jgcount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6_dangtian;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8_jjdaoqi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10_yuqi;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12_dangtianjg;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14_yuqijg;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16_stop;
    }
}
