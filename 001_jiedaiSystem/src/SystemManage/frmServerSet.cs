/*
 * Edits nine connection settings held in the ini file. On load each text box is filled through
 * frmSystemSet.ReadIni. Save writes every box back through WriteIni and then closes the dialog
 * with OK.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 网络连接：Config.ini 中数据库服务器（数据访问层读取）和文件服务器的地址与端口。
    /// </summary>
    public partial class frmServerSet : Form
    {
        /// <summary>
        /// Parallel to boxes: keys[i] is read into and saved from boxes[i], so both arrays must
        /// keep the same order and length.
        /// </summary>
        private readonly string[] keys = { "ServerIP", "ServerPort", "DataBase", "DBUser", "DBPassword", "FileServerIP",
            "ClientReceivePort", "ServerRequestDownloadPort", "ServerUploadFilePort" };
        private readonly TextBox[] boxes;

        public frmServerSet()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the text boxes are still null before that
            // call.
            boxes = new TextBox[] { textBox1_ServerIP, textBox2_ServerPort, textBox3_DataBase, textBox4_DBUser, textBox5_DBPassword,
                textBox6_FileServerIP, textBox7_ClientReceivePort, textBox8_ServerRequestDownloadPort, textBox9_ServerUploadFilePort };
        }

        private void frmServerSet_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                boxes[i].Text = frmSystemSet.ReadIni(keys[i]);
            }
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                frmSystemSet.WriteIni(keys[i], boxes[i].Text.Trim());
            }
            MessageBox.Show("网络连接设置保存成功！");
            this.DialogResult = DialogResult.OK;
        }
    }
}
