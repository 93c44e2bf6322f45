/*
 * Shows and saves the general settings kept in the ini file, and holds the static ReadIni and
 * WriteIni helpers that frmServerSet also uses. Load fills the controls. Save first checks the
 * lock time, then writes all seven keys. When a main form was supplied, it also applies the
 * background image to that form at once.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CommFunctions;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 系统设置：Config.ini 中程序读取的背景图片、自动锁定、自动预警和业务名称。
    /// </summary>
    public partial class frmSystemSet : Form
    {
        public jiedaiSystem.frmMain ObjfrmMain { get; set; }

        public frmSystemSet()
        {
            InitializeComponent();
        }

        internal static string ReadIni(string key)
        {
            StringBuilder temp = new StringBuilder(256);
            // The key name is passed as both of the first two arguments, with an empty default and
            // the builder's capacity of 256 as the buffer size.
            OperatorIniFile.GetPrivateProfileString(key, key, "", temp, temp.Capacity, CommDefine.INIFILEPATH);
            return temp.ToString();
        }

        internal static void WriteIni(string key, string value)
        {
            OperatorIniFile.WritePrivateProfileString(key, key, value, CommDefine.INIFILEPATH);
        }

        private void frmSystemSet_Load(object sender, EventArgs e)
        {
            textBox1_BackImage.Text = ReadIni("BackImage");
            // Only a stored value of true, in any letter case, checks the box; any other text
            // leaves it unchecked.
            checkBox1_AutoLock.Checked = ReadIni("AutoLock").ToLower() == "true";
            textBox2_LockTime.Text = ReadIni("LockTime");
            checkBox2_AutoYuJing.Checked = ReadIni("AutoYuJing").ToLower() == "true";
            checkBox3_AutoJGYuJing.Checked = ReadIni("AutoJGYuJing").ToLower() == "true";
            textBox3_Borrow.Text = CommDefine.Borrow();
            textBox4_Lend.Text = CommDefine.Lend();
        }

        private void button1_ok_Click(object sender, EventArgs e)
        {
            int locktime;
            // This check runs before any write, so an entry such as "abc" or "1.5" saves nothing
            // at all. An entry of " 10 " is trimmed and stored as "10".
            if (!int.TryParse(textBox2_LockTime.Text.Trim(), out locktime))
            {
                MessageBox.Show("锁定时间必须是整数分钟！");
                return;
            }
            WriteIni("BackImage", textBox1_BackImage.Text.Trim());
            WriteIni("AutoLock", checkBox1_AutoLock.Checked ? "true" : "false");
            WriteIni("LockTime", locktime.ToString());
            WriteIni("AutoYuJing", checkBox2_AutoYuJing.Checked ? "true" : "false");
            WriteIni("AutoJGYuJing", checkBox3_AutoJGYuJing.Checked ? "true" : "false");
            WriteIni("Borrow", textBox3_Borrow.Text.Trim());
            WriteIni("Lend", textBox4_Lend.Text.Trim());
            if (ObjfrmMain != null)
            {
                ObjfrmMain.Add_backImage(textBox1_BackImage.Text.Trim());
            }
            MessageBox.Show("系统设置保存成功！业务名称在重新启动程序后生效。");
            this.DialogResult = DialogResult.OK;
        }
    }
}
