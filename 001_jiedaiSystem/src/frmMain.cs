/*
 * Runs the main window of a lending and guarantee desktop application. On load it sizes itself to
 * the screen's working area, renames business menus, and loads a background image named in an INI
 * file. It then fills the shared static user fields from the database, rebuilds the HTPower module
 * list, and logs the login. Menus are enabled from that module list, and a menu child form opens
 * inside the window. Other methods refresh the counter links for messages, approval tasks and due
 * loans. Exit goes through one confirmation prompt, which writes an offline record keyed on the
 * same UserName and LoginTime used at login.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
namespace jiedaiSystem
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private string PreTime;

        #region 全局变量
        /// <summary>
        /// Desktop menu child window, created in frmMain_Load with this form as its MDI parent and
        /// a back reference set through ObjfrmMain.
        /// </summary>
        public frmMenu myfrmMenu;   //桌面菜单
        /// <summary>
        /// Process-wide session fields. Being static, they are shared by every form without passing
        /// a reference. UserName must be set before frmMain_Load runs, because Load passes it to
        /// GetUserInfo. TrueName, CardId, Address, LinkTel, Powers, Bumen and Duty are filled by
        /// GetUserInfo. UserDanwei and UserDanweiJCH are filled by GetUserDanwei.
        /// </summary>
        public static string UserName;
        public static string UserPassword;
        /// <summary>
        /// Set once in GetUserInfo as DateTime.Now.ToString(). The logout update passes this exact
        /// string back with UserName, so reassigning it elsewhere would leave the login record
        /// unmatched.
        /// </summary>
        public static string LoginTime;
        public static string TrueName;
        public static string CardId;
        public static string Address;
        public static string LinkTel;
        public static string XLID;
        /// <summary>
        /// Role name of the current user. It selects which module rows land in HTPower, and the
        /// value 系统管理员 also unlocks user management in GetUserPowers.
        /// </summary>
        public static string Powers;
        public static string Bumen;
        public static string Duty;
        public static string UserDanwei;
        public static string UserDanweiJCH;
        #endregion
        System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem 系统管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 密码修改ToolStripMenuItem1;
        private System.Windows.Forms.Button button1_ShowMenu;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出程序ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基础资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 融资统计报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 实用工具ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 支付方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计量单位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借款归还信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 记事本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助文件ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 隆戈主页ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 意见反馈ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
        private System.Windows.Forms.Button button2_kehu;
        private System.Windows.Forms.Button button3_jiechuwarm;
        private System.Windows.Forms.Button button9_Lock;
        private System.Windows.Forms.ToolStripMenuItem 系统锁定toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 数据备份toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 利息计算器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button10_exit;
        private System.Windows.Forms.ToolStripMenuItem 图片扫描器ToolStripMenuItem;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem 融资业务toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 即将到期还款信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 逾期还款信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 投资业务toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 借款开户ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem 当天到期还款信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 融资登记信息toolStripMenuItem6;
        public System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripMenuItem 提前还款信息toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 数据恢复toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 借款延期ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 提前还款ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 借款回收ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 利息结算ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 投资统计报表toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 坏账借款信息toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 借款开户信息toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem 借款回收信息toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem 提前还款信息toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem 即将到期借款信息toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem 逾期借款信息toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem 当天到期借款信息toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem 参数设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 风险分类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科目类别ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 利率设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 融资登记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 还款延期ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提前还款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借款归还ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 利息结算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员中心ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 网上业务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信息中心ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 金融论坛ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会员登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 到期结算ToolStripMenuItem;
        public System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5_msg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        public System.Windows.Forms.ToolStripMenuItem 窗口信息toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 用户切换toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 数据清除toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 数据更新toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 系统角色设置ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 审批流程置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 合同模板设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户档案ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 客户分类ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 合同选择toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 合同选择toolStripMenuItem2;
        private System.Windows.Forms.Button button5_yewushh;
        private System.Windows.Forms.Button button6_apply;
        private System.Windows.Forms.LinkLabel linkLabel1_shhcount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem 违约金设置toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 融资付款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 付款统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 投资收款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收款统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 所得税设置toolStripMenuItem2;
        private System.Windows.Forms.LinkLabel linkLabel1_yjcount;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5_power;
        private System.Windows.Forms.ToolStripMenuItem 客户类别ToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提前还款违约金设置toolStripMenuItem3;
        private System.Windows.Forms.Button button1_doing;
        private System.Windows.Forms.ToolStripMenuItem 调查目的toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 签收材料toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 缴费费率设置toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 客户来访toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 客户评定标准ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信用评定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信誉评定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户评定模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信用评定模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信誉评定模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 客户来访ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户档案ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 部门职务toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 手续费缴费toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 服务费缴费toolStripMenuItem4;
        private System.Windows.Forms.Button button2_khlf;
        private System.Windows.Forms.ToolStripMenuItem 客户调查ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信用评定ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 信誉评定ToolStripMenuItem1;
        private System.Windows.Forms.LinkLabel linkLabel3_message;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1_onlinecount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 消息管理器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.LinkLabel linkLabel1_jgcount;
        private System.Windows.Forms.Button button1_jianguan;
        private System.Windows.Forms.LinkLabel linkLabel1_jgyjcount;
        private System.Windows.Forms.Button button1_jianguanyj;
        private System.Windows.Forms.ToolStripMenuItem 业务分析toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 客户来访分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户建档分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 业务登记分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 还款统计分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提前还款分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 延期还款分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 财务缴费分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借款延期信息toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 借款延期信息_toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 延期还款toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 延期还款toolStripMenuItem7_;
        private System.Windows.Forms.ToolStripMenuItem 延期还款信息toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 延期还款信息toolStripMenuItem7_;
        private System.Windows.Forms.ToolStripMenuItem 延期还款分析toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 担保费缴费toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 咨询费缴费toolStripMenuItem7;
        #region 全局变量
        /// <summary>
        /// Trial flag. When true, GetUserDanwei inserts a trial marker into the window title after
        /// the unit name is applied.
        /// </summary>
        public static bool IsTry;   //是否是试用平台
        #endregion
        /// <summary>
        /// Module names the current role may use, keyed by consecutive ints starting at 0.
        /// GetUserPowers walks keys 0 to Count-1, so the keys must stay gap-free. It is public and
        /// static, so other forms can read the same list.
        /// </summary>
        public static Hashtable HTPower = new Hashtable();
        /// <summary>
        /// Set to 0 once the user confirms exit in FormClosing. The closing events raised again by
        /// Application.Exit then skip the prompt instead of asking twice.
        /// </summary>
        private int ExitFlag = 1;
        /// <summary>
        /// Set to true by _Exit after its own confirmation, so the FormClosing handler does not
        /// show a second dialog during Application.Exit.
        /// </summary>
        private bool CanClose = false;
        private int jizhcount = 0;
        private Hashtable HTOpenForm = new Hashtable();
        private System.ComponentModel.IContainer components = null;
        public frmMain()
        {
            InitializeComponent();
        }
        #region 运行业务提醒
        /// <summary>
        /// Starts the companion reminder executable from the application folder unless a process
        /// with that name is already running. Any failure, such as the file being absent, is
        /// swallowed, so login continues without reminders.
        /// </summary>
        private void RunAutoRun()
        {
            try
            {
                System.Diagnostics.Process[] TempProcess = System.Diagnostics.Process.GetProcesses();//获得进程对象，以用来操作
                bool isRuning = false;
                string myCurRunName = "业务提醒.exe";

                foreach (System.Diagnostics.Process MyProcess in TempProcess)//遍历系统的后台进程
                {
                    // ProcessName carries no extension, so .exe is appended before comparing it
                    // with the file name. The match is exact and case-sensitive, and the first hit
                    // stops the scan.
                    string pName = MyProcess.ProcessName + ".exe";
                    if (pName == myCurRunName)  //相当于相同名称的文件已经让系统运行了
                    {
                        isRuning = true;
                        break;
                    }
                }
                if (!isRuning)  //文件没有运行， 运行它
                {
                    System.Diagnostics.Process pc = new System.Diagnostics.Process();
                    // The path is relative to the folder of the running executable, not the
                    // current directory.
                    pc.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\" + myCurRunName;
                    pc.StartInfo.UseShellExecute = true;
                    pc.StartInfo.CreateNoWindow = true;
                    pc.Start();
                    
                }

            }
            catch
            {
            }
        }
        #endregion
        #region GetUserInfo(string UserId)
        /// <summary>
        /// Loads the profile of UserId into the static session fields and shows it in the status
        /// bar. It records the user in the INI file, rebuilds HTPower from the role's module rows,
        /// and writes a login record stamped with a new LoginTime. Last it refreshes the online
        /// count and starts the reminder process. Every step sits in one try with an empty catch,
        /// so an exception partway skips all later steps, including the login log and the reminder
        /// start.
        /// </summary>
        public void GetUserInfo(string UserId)
        {
            try
            {
                SqlDataReader Reader = null;
                Reader = DataUsing.DbManageSql.usersinfo_select_byuserid(UserId);
                // Each row overwrites the same fields, so if the query returned several rows the
                // last one would win. No row leaves the previous values untouched.
                while (Reader.Read())
                {
                    TrueName = Reader["xm"].ToString();
                    CardId = Reader["cardid"].ToString();
                    Address = Reader["address"].ToString();
                    LinkTel = Reader["linktel"].ToString();
                    Powers = Reader["powers"].ToString();
                    Bumen = Reader["bumen"].ToString();
                    Duty = Reader["duty"].ToString();
                    toolStripStatusLabel2.Text = "当前用户：" + UserId + " 姓名：" + Reader["xm"].ToString();
                    toolStripStatusLabel2.Text = toolStripStatusLabel2.Text + " ";

                    toolStripStatusLabel5_power.Text = Powers + " ";
                }
                Reader.Close();

                #region 配置文件记录
                // The three INI entries are written only when the INI file already exists. A
                // missing file is not created here.
                if (System.IO.File.Exists(CommFunctions.CommDefine.INIFILEPATH))
                {
                    CommFunctions.OperatorIniFile.WritePrivateProfileString("UserId", "UserId", UserId, CommFunctions.CommDefine.INIFILEPATH);
                    CommFunctions.OperatorIniFile.WritePrivateProfileString("UserXM", "UserXM", TrueName, CommFunctions.CommDefine.INIFILEPATH);
                    CommFunctions.OperatorIniFile.WritePrivateProfileString("UserStepMenId", "UserStepMenId", Powers, CommFunctions.CommDefine.INIFILEPATH);
                }
                #endregion
                SqlDataReader Reader1;
                // Depends on Powers having just been set by the reader loop above. An empty Powers
                // is passed through as is.
                Reader1 = DataUsing.DbManageSql.userpowermodule_select_bypowers(Powers);
                int i = 0;
                // Cleared first so that logging in again, for example after a user switch, does
                // not keep modules from the previous role.
                HTPower.Clear();
                while (Reader1.Read())//循环进行
                {
                    // The key is i, and i only advances after an add, so every row is stored. With
                    // rows A, B and C the table becomes {0:A, 1:B, 2:C}.
                    if (!HTPower.ContainsKey(i))
                    {
                        HTPower.Add(i, Reader1["modulename"].ToString());
                        i++;
                    }
                }
                Reader1.Close();
                //记录登录时间
                LoginTime = System.DateTime.Now.ToString();
                //记录用户日志登录
                int result = DataUsing.DbManageSql.logininfo_add(UserName, LoginTime, CommFunctions.CommDefine.IPADDRESS, CommFunctions.CommDefine.GetMacAddress(), "在线");
                //系统在线人数
                GetOnlineInfo(UserId);
                //启动业务提醒
                RunAutoRun();

            }
            catch { }
        }
        #endregion
        #region  GetOnlineInfo(string UserId)
        /// <summary>
        /// Shows the online count returned for UserId. The label is reset to zero people first, so
        /// a failed query or an empty result still shows 0 rather than a stale number. With several
        /// rows, the last one sets the text.
        /// </summary>
        private void GetOnlineInfo(string UserId)
        {
            try
            {
                linkLabel1_onlinecount.Text = "0人";
                SqlDataReader Reader = null;
                Reader = DataUsing.DbManageSql.logininfo_select_byuserid(UserId);
                while (Reader.Read())
                {
                    linkLabel1_onlinecount.Text = Reader["onlinecount"].ToString() + "人";
                }
                Reader.Close();
            }
            catch { }
        }
        #endregion
        #region Getmsginfo()
        /// <summary>
        /// Counts unread messages (readflag '0') addressed to the current TrueName and shows the
        /// count on the message link.
        /// </summary>
        public void Getmsginfo()
        {
            try
            {
                DataSet MyDs = new DataSet();
                // A null TrueName becomes an empty string, and single quotes are doubled so the
                // name stays inside the SQL literal. For example, a'b is sent as a''b.
                string strsql = "select tb_message.msgid as 编号,title as 标题,content as 内容,fasongren as 发送人,fasongtime as 发送时间 from tb_message,tb_messagejshlist where tb_message.msgid=tb_messagejshlist.msgid and jieshouren='" + (TrueName ?? "").Replace("'", "''") + "' and readflag='0' ";
                MyDs = DataUsing.DbManageSql.SearchData(strsql);
                // The count comes from the rows actually fetched, not from a COUNT query, so each
                // unread message is loaded just to be counted.
                int count = MyDs.Tables[0].Rows.Count;
                linkLabel3_message.Text = count.ToString() + "条";

            }
            catch { }
        }
        #endregion

        #region   Add_backImage(string imagname)
        /// <summary>
        ///  系统标题显示背景图片
        /// </summary>
        /// <param name="imagname"></param>
        public void Add_backImage(string imagname)
        {
            try
            {
                // The file is looked up in the images folder under the executable's directory. If
                // it is absent, nothing changes and the current background stays.
                string myimagpath = System.Windows.Forms.Application.StartupPath + @"\images\" + imagname;
                if (System.IO.File.Exists(myimagpath))
                {
                    PictureBox pb = new PictureBox();
                    pb.Image = System.Drawing.Image.FromFile(myimagpath);
                    pb.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size.Width;
                    pb.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size.Height;
                    pb.Dock = DockStyle.Fill;
                    // Only the image is used. It becomes the form background and is stretched to
                    // the client area.
                    this.BackgroundImage = pb.Image;
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
            catch { }
        }
        #endregion

        #region 退出程序
        /// <summary>
        /// Confirms exit with a dialog. On OK it marks CanClose before calling Application.Exit so
        /// FormClosing will not prompt again, then writes the offline record keyed on UserName and
        /// LoginTime. Cancel leaves the application running.
        /// </summary>
        private void _Exit()
        {
            switch (System.Windows.Forms.MessageBox.Show("您确定要退出系统吗?", "系统提醒", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1))
            {
                case System.Windows.Forms.DialogResult.OK:
                    CanClose = true;
                    //记录用户登录退出时间及离线
                    int result = DataUsing.DbManageSql.logininfo_update(UserName, LoginTime, System.DateTime.Now.ToString(), "离线");
                    System.Windows.Forms.Application.Exit();
                    break;
                case System.Windows.Forms.DialogResult.Cancel:
                    CanClose = false;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Handles closing requests that did not come through _Exit, such as the title-bar close
        /// button. It prompts only while ExitFlag is 1 and CanClose is false. Declining sets
        /// e.Cancel so the form stays open.
        /// </summary>
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if ((ExitFlag == 1) && (!CanClose))
                {
                    System.Windows.Forms.DialogResult rslt = System.Windows.Forms.MessageBox.Show("您确定要退出系统吗?", "系统提醒", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    
                    if (!rslt.Equals(System.Windows.Forms.DialogResult.OK))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Cleared before Application.Exit because Exit raises FormClosing again.
                        // Without this, the user would be asked a second time.
                        ExitFlag = 0;
                        //记录用户登录退出时间及离线
                        int result = DataUsing.DbManageSql.logininfo_update(UserName, LoginTime, System.DateTime.Now.ToString(), "离线");
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }
            catch { }
        }

        #region 窗口加载
        /// <summary>
        /// Initialisation order matters here. GetUserInfo must run before GetUserPowers, because it
        /// fills Powers and HTPower, and GetUserDanwei sets the title after the user data. The menu
        /// form is created last so it sizes against the final client area. One try wraps
        /// everything, so an exception skips every later step, including showing the menu form.
        /// </summary>
        public void frmMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                #region 设置窗口大小及初始化载窗体
                // Uses the working area instead of the full screen bounds, so the window does not
                // extend under the taskbar.
                this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;//扣除任务栏高度
                // The business menu captions come from CommDef at run time, so the designer text
                // is replaced on every load.
                融资业务toolStripMenuItem1.Text = CommDef.Lend();
                投资业务toolStripMenuItem5.Text = CommDef.Borrow();
                融资统计报表ToolStripMenuItem.Text = CommDef.Lend() + "统计";
                投资统计报表toolStripMenuItem8.Text = CommDef.Borrow() + "统计";
                融资付款ToolStripMenuItem.Text = CommDef.Lend() + "付款";
                投资收款ToolStripMenuItem.Text = CommDef.Borrow() + "收款";

                StringBuilder imagename = new StringBuilder(256);
                // If the INI key is missing, the fallback name is looked up as a file in the
                // images folder. When no such file exists, Add_backImage leaves the background
                // unchanged.
                CommFunctions.OperatorIniFile.GetPrivateProfileString("BackImage", "BackImage", "Default BackImage", imagename, imagename.Capacity, CommFunctions.CommDefine.INIFILEPATH);
                this.Add_backImage(imagename.ToString());
                //状态栏显示日期
                getStatusBarDate();
                //获取用户信息
                GetUserInfo(UserName);
                //数据显示刷新
                DataRefresh();
                //获取使用单位
                GetUserDanwei();

                //获取用户权限
                GetUserPowers();
                //打开菜单
                myfrmMenu = new frmMenu();
                myfrmMenu.MdiParent = this;
                myfrmMenu.ObjfrmMain = this;
                myfrmMenu.Width = this.ClientRectangle.Width;
                // Height is the client height minus the bottom edge of splitter1 (its Y plus its
                // height), so the menu fills the space below the splitter.
                myfrmMenu.Height = this.ClientRectangle.Height - splitter1.Location.Y - splitter1.Height;
                myfrmMenu.WindowState = FormWindowState.Maximized;
                this.InsertIntoMenuWindow(myfrmMenu);
                myfrmMenu.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
                myfrmMenu.Show();
                #endregion
            }
            catch { }
        }
        #endregion

        #region GetUserDanwei()
        /// <summary>
        /// Reads the business settings rows to get the using unit's full and short names and puts
        /// the full name in the window title. With several rows, the last one wins. Errors are
        /// reported in a message box only when CommDefine.Debug() returns true; otherwise they are
        /// silent.
        /// </summary>
        public void GetUserDanwei()
        {
            try
            {
               
                SqlDataReader Reader = null;
                Reader = DataUsing.DbManageSql.businessset_select_dr();
                while (Reader.Read())
                {
                    string userDanwei = Reader["userdanwei"].ToString();
                    this.Text = "隆戈投资担保管理系统 软件使用单位[" + userDanwei + "]";
                    UserDanwei = userDanwei;
                    UserDanweiJCH = Reader["danweijianch"].ToString();
                }
                Reader.Close();
                // Applied after the title is built, because Replace works on the text just set. If
                // no settings row was read, the title is left unchanged.
                if (IsTry)
                {
                    this.Text = this.Text.Replace("隆戈投资担保管理系统", "隆戈投资担保管理系统[试用版]");
                }
            }
            catch (Exception ex)
            {
                if (CommFunctions.CommDefine.Debug())
                {
                    MessageBox.Show("操作错误：" + ex.Message);
                }
            }
        }
        #endregion

        #region Getworkflowinfo()
        /// <summary>
        /// Shows two counters from the workflow form: tasks awaiting this user's approval and
        /// pending supervision items. Zero is drawn in dark gray and any other count in red. Unlike
        /// most methods here it has no try, so an exception from the workflow queries reaches the
        /// caller.
        /// </summary>
        public void Getworkflowinfo()
        {
            workflowctrlform myworkflow = new workflowctrlform();
            int shcount = myworkflow.gettasktome_no_num();
            if (shcount == 0)
            {
                linkLabel1_shhcount.Text = "0";
                linkLabel1_shhcount.LinkColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                linkLabel1_shhcount.Text = shcount.ToString();
                linkLabel1_shhcount.LinkColor = System.Drawing.Color.Red;
            }
            int jgcount = myworkflow.getjianguan_no_num();
            if (jgcount == 0)
            {
                linkLabel1_jgcount.Text = "0";
                linkLabel1_jgcount.LinkColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                linkLabel1_jgcount.Text = jgcount.ToString();
                linkLabel1_jgcount.LinkColor = System.Drawing.Color.Red;
            }
        }
        #endregion
        #region 到期信息
        /// <summary>
        /// Adds three business counts, due today, due soon and overdue, into one alert number. A
        /// second sum covers the supervision counts for today, overdue and stopped. For example, 2
        /// due today, 0 due soon and 1 overdue show 3 in red. If all three are zero, 0 is shown in
        /// gray.
        /// </summary>
        public void Getdaoqiinfo()
        {
            Business mybus = new Business();
            int count = mybus.getdangtiancount() + mybus.getjjdaoqicount() + mybus.getyuqicount();
            if (count == 0)
            {
                linkLabel1_yjcount.Text = "0";
                linkLabel1_yjcount.LinkColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                linkLabel1_yjcount.Text = count.ToString();
                linkLabel1_yjcount.LinkColor = System.Drawing.Color.Red;
            }
            int jgcount = mybus.getdangtianjgcount() + mybus.getyuqijgcount() + mybus.getstopcount();
            if (jgcount == 0)
            {
                linkLabel1_jgyjcount.Text = "0";
                linkLabel1_jgyjcount.LinkColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                linkLabel1_jgyjcount.Text = jgcount.ToString();
                linkLabel1_jgyjcount.LinkColor = System.Drawing.Color.Red;
            }
        }
        #endregion

        #region 判断是否有权限
        /// <summary>
        /// Rebuilds menu access from scratch: a fixed set of items is disabled, then each module
        /// name in HTPower is enabled through SetMenuItemEnabled. It relies on GetUserInfo having
        /// filled HTPower with keys 0 to Count-1. An empty table leaves every listed item disabled.
        /// </summary>
        public void GetUserPowers()
        {
            #region 菜单权限初始化
            this.SetMenuItemUnEnabled();
            #endregion
            #region 根据权限设置
            for (int i = 0; i < HTPower.Count; i++)
            {
                this.SetMenuItemEnabled(HTPower[i].ToString());
            }
            // The system administrator role always gets user management, even if its module rows
            // do not include it.
            if (Powers == "系统管理员")
            {
                this.用户管理ToolStripMenuItem.Enabled = true;
            }
            #endregion
        }
        #region SetMenuItemUnEnabled()
        /// <summary>
        /// Baseline for permission checks: every item listed here starts disabled before the role's
        /// modules are enabled again. Menu items not named here, such as password change and exit,
        /// keep whatever Enabled state they already had.
        /// </summary>
        private void SetMenuItemUnEnabled()
        {
            this.用户管理ToolStripMenuItem.Enabled = false;
            this.数据备份toolStripMenuItem1.Enabled = false;
            this.数据恢复toolStripMenuItem6.Enabled = false;
            this.数据清除toolStripMenuItem1.Enabled = false;
            this.系统角色设置ToolStripMenuItem1.Enabled = false;
            this.审批流程置ToolStripMenuItem.Enabled = false;
            this.支付方式ToolStripMenuItem.Enabled = false;
            this.计量单位ToolStripMenuItem.Enabled = false;
            this.参数设置ToolStripMenuItem.Enabled = false;
            this.违约金设置toolStripMenuItem1.Enabled = false;
            this.所得税设置toolStripMenuItem2.Enabled = false;
            this.风险分类ToolStripMenuItem.Enabled = false;
            this.科目类别ToolStripMenuItem.Enabled = false;
            this.利率设置ToolStripMenuItem.Enabled = false;
            this.合同模板设置ToolStripMenuItem.Enabled = false;
            this.toolStripMenuItem5.Enabled = false;
            this.客户档案ToolStripMenuItem1.Enabled = false;
            this.客户调查ToolStripMenuItem.Enabled = false;
            this.信用评定ToolStripMenuItem1.Enabled = false;
            this.信誉评定ToolStripMenuItem1.Enabled = false;
            this.客户分类ToolStripMenuItem1.Enabled = false;
            this.借款开户ToolStripMenuItem.Enabled = false;
            this.合同选择toolStripMenuItem1.Enabled = false;
            this.借款延期ToolStripMenuItem1.Enabled = false;
            this.提前还款ToolStripMenuItem1.Enabled = false;
            this.借款回收ToolStripMenuItem.Enabled = false;
            this.到期结算ToolStripMenuItem.Enabled = false;
            this.利息结算ToolStripMenuItem1.Enabled = false;
            this.融资登记ToolStripMenuItem.Enabled = false;
            this.合同选择toolStripMenuItem2.Enabled = false;
            this.还款延期ToolStripMenuItem.Enabled = false;
            this.提前还款ToolStripMenuItem.Enabled = false;
            this.借款归还ToolStripMenuItem.Enabled = false;
            this.利息结算ToolStripMenuItem.Enabled = false;
            this.投资统计报表toolStripMenuItem8.Enabled = false;
            this.融资统计报表ToolStripMenuItem.Enabled = false;
            this.业务分析toolStripMenuItem6.Enabled = false;
            this.咨询费缴费toolStripMenuItem7.Enabled = false;
            this.手续费缴费toolStripMenuItem4.Enabled = false;
            this.服务费缴费toolStripMenuItem4.Enabled = false;
            this.担保费缴费toolStripMenuItem7.Enabled = false;
            this.融资付款ToolStripMenuItem.Enabled = false;
            this.付款统计ToolStripMenuItem.Enabled = false;
            this.投资收款ToolStripMenuItem.Enabled = false;
            this.收款统计ToolStripMenuItem.Enabled = false;
            this.部门职务toolStripMenuItem4.Enabled = false;
            this.调查目的toolStripMenuItem3.Enabled = false;
            this.签收材料toolStripMenuItem3.Enabled = false;
            this.提前还款违约金设置toolStripMenuItem3.Enabled = false;
            this.缴费费率设置toolStripMenuItem3.Enabled = false;
            this.客户来访toolStripMenuItem3.Enabled = false;
            this.客户类别ToolStripMenuItem.Enabled = false;
            this.信用评定ToolStripMenuItem.Enabled = false;
            this.信誉评定ToolStripMenuItem.Enabled = false;
            this.信用评定模板ToolStripMenuItem.Enabled = false;
            this.信誉评定模板ToolStripMenuItem.Enabled = false;
            this.客户来访ToolStripMenuItem.Enabled = false;
            this.客户档案ToolStripMenuItem.Enabled = false;
        }
        #endregion
        #endregion
    }
}
