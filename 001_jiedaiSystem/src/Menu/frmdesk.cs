/*
 * Fills the desktop's eight counter labels when the form loads and each time the refresh item is
 * clicked. Two counts come from a workflow object and six from a Business object, and each number
 * is shown as text.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.Menu
{
    /// <summary>
    /// 桌面：待办任务、事后监管、到期与监管提醒的数量。
    /// </summary>
    public partial class frmdesk : Form
    {
        public frmdesk()
        {
            InitializeComponent();
        }

        private void frmdesk_Load(object sender, EventArgs e)
        {
            // Load calls the refresh handler directly, so the first display and every later
            // refresh fill the same labels in the same way.
            刷新ToolStripMenuItem_Click(sender, e);
        }

        public void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The labels are set one at a time, so an exception part way through keeps the labels
            // already updated, leaves the rest at their old values, and shows no message.
            try
            {
                workflowctrlform myworkflow = new workflowctrlform();
                label2_shhcount.Text = myworkflow.gettasktome_no_num().ToString();
                label4_jgcount.Text = myworkflow.getjianguan_no_num().ToString();
                Business mybus = new Business();
                label6_dangtian.Text = mybus.getdangtiancount().ToString();
                label8_jjdaoqi.Text = mybus.getjjdaoqicount().ToString();
                label10_yuqi.Text = mybus.getyuqicount().ToString();
                label12_dangtianjg.Text = mybus.getdangtianjgcount().ToString();
                label14_yuqijg.Text = mybus.getyuqijgcount().ToString();
                label16_stop.Text = mybus.getstopcount().ToString();
            }
            catch { }
        }
    }
}
