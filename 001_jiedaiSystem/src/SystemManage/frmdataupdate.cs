using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据更新：手动执行系统定时进行的自动计帐（按风险分类设置更新业务风险状态）。
    /// </summary>
    public partial class frmdataupdate : Form
    {
        public frmdataupdate()
        {
            InitializeComponent();
        }

        private void button1_update_Click(object sender, EventArgs e)
        {
            new Business().BRiskUpdate();
            label2_msg.Text = "数据更新完成：" + DateTime.Now.ToString();
        }
    }
}
