/*
 * Runs the main window's toolbar, menus and status bar. Button and menu handlers open forms in one
 * of two ways: modeless, sized and placed below the splitter, or as modal dialogs. Each opened
 * form goes through InsertIntoMenuWindow and has WindowFormClose attached to its FormClosed event.
 * A timer tick reads flags from the INI file at CommDefine.INIFILEPATH to lock the screen after
 * idle time, run a one-shot data refresh, finish a pending unlock and update the clock and date
 * labels. Locking and unlocking share static flags and the HTOpenForm table, whose keys are the
 * captions in the window-information menu.
 */
namespace jiedaiSystem {
    using CommFunctions;
    using ScaneAndPrint;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmMain : Form {
        /// <summary>
        /// Turns on the menu item or items bound to one module name. It only ever enables, so items
        /// whose names are not passed keep their current state, and an unknown name changes
        /// nothing. Several names map to one item (for example, the four analysis names all enable
        /// 业务分析toolStripMenuItem6), so repeated calls are harmless and call order does not matter.
        /// </summary>
        private void SetMenuItemEnabled(string modulename) {
            if (modulename == "用户管理")
            {
                this.用户管理ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "数据备份")
            {
                this.数据备份toolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "数据恢复")
            {
                this.数据恢复toolStripMenuItem6.Enabled = true;
            }
            else if (modulename == "清除数据")
            {
                this.数据清除toolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "系统角色")
            {
                this.系统角色设置ToolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "审批流程")
            {
                this.审批流程置ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "支付方式")
            {
                this.支付方式ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "借款用途")
            {
                // The name "借款用途" turns on 计量单位ToolStripMenuItem, whose click handler opens
                // frmYongtu.
                this.计量单位ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "参数设置")
            {
                this.参数设置ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "逾期违约金设置")
            {
                this.违约金设置toolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "所得税设置")
            {
                this.所得税设置toolStripMenuItem2.Enabled = true;
            }
            else if (modulename == "风险分类")
            {
                this.风险分类ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "科目类别")
            {
                this.科目类别ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "利率设置")
            {
                this.利率设置ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "合同模板")
            {
                this.合同模板设置ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "放款单设置")
            {
                this.toolStripMenuItem5.Enabled = true;
            }
            else if (modulename == "客户分类")
            {
                this.客户分类ToolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "调查目的")
            {
                this.调查目的toolStripMenuItem3.Enabled = true;
            }
            else if (modulename == "签收材料设置")
            {
                this.签收材料toolStripMenuItem3.Enabled = true;
            }
            else if (modulename == "提前还款违约金设置")
            {
                this.提前还款违约金设置toolStripMenuItem3.Enabled = true;
            }
            else if (modulename == "缴费费率设置")
            {
                this.缴费费率设置toolStripMenuItem3.Enabled = true;
            }
            else if (modulename == "客户类别")
            {
                this.客户类别ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "信用评定标准")
            {
                this.信用评定ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "信誉评定标准")
            {
                this.信誉评定ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "信用评定模板")
            {
                this.信用评定模板ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "信誉评定模板")
            {
                this.信誉评定模板ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "客户来访")
            {
                this.客户来访ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "客户档案")
            {
                // This single module name enables four items: the archive, the survey and both
                // rating entries.
                this.客户档案ToolStripMenuItem.Enabled = true;
                this.客户调查ToolStripMenuItem.Enabled = true;
                this.信用评定ToolStripMenuItem1.Enabled = true;
                this.信誉评定ToolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "部门职务")
            {
                this.部门职务toolStripMenuItem4.Enabled = true;
            }
            else if (modulename == "投资登记")
            {
                // The name "投资登记" enables 借款开户ToolStripMenuItem.
                this.借款开户ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "投资合同选择")
            {
                this.合同选择toolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "借款延期")
            {
                this.借款延期ToolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "提前还款")
            {
                this.提前还款ToolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "延期还款")
            {
                // Two separate 延期还款 fields exist, differing by a trailing underscore; "延期还款"
                // enables the underscored one and "融资延期还款" enables the other.
                this.延期还款toolStripMenuItem7_.Enabled = true;
            }
            else if (modulename == "借款回收")
            {
                this.借款回收ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "到期计账")
            {
                this.到期结算ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "借出利息结算")
            {
                this.利息结算ToolStripMenuItem1.Enabled = true;
            }
            else if (modulename == "融资登记")
            {
                this.融资登记ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "融资合同选择")
            {
                this.合同选择toolStripMenuItem2.Enabled = true;
            }
            else if (modulename == "还款延期")
            {
                this.还款延期ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "融资提前还款")
            {
                this.提前还款ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "融资延期还款")
            {
                this.延期还款toolStripMenuItem7.Enabled = true;
            }
            else if (modulename == "借款归还")
            {
                this.借款归还ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "借入利息结算")
            {
                this.利息结算ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "咨询费缴费")
            {
                this.咨询费缴费toolStripMenuItem7.Enabled = true;
            }
            else if (modulename == "手续费缴费")
            {
                this.手续费缴费toolStripMenuItem4.Enabled = true;
            }
            else if (modulename == "服务费缴费")
            {
                this.服务费缴费toolStripMenuItem4.Enabled = true;
            }
            else if (modulename == "担保费缴费")
            {
                this.担保费缴费toolStripMenuItem7.Enabled = true;
            }
            else if (modulename == "融资付款")
            {
                this.融资付款ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "查看所有融资付款记录")
            {
                // The payment name and its view-all variant enable the same item; the receipt pair
                // below does the same.
                this.融资付款ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "付款统计")
            {
                this.付款统计ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "投资收款")
            {
                this.投资收款ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "查看所有投资收款记录")
            {
                this.投资收款ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "收款统计")
            {
                this.收款统计ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "投资统计")
            {
                this.投资统计报表toolStripMenuItem8.Enabled = true;
            }
            else if (modulename == "融资统计")
            {
                this.融资统计报表ToolStripMenuItem.Enabled = true;
            }
            else if (modulename == "投资业务分析")
            {
                this.业务分析toolStripMenuItem6.Enabled = true;
            }
            else if (modulename == "融资业务分析")
            {
                this.业务分析toolStripMenuItem6.Enabled = true;
            }
            else if (modulename == "查看所有投资业务分析")
            {
                this.业务分析toolStripMenuItem6.Enabled = true;
            }
            else if (modulename == "查看所有融资业务分析")
            {
                this.业务分析toolStripMenuItem6.Enabled = true;
            }
            // These two checks sit outside the else-if chain, so they run even after a chain
            // branch matched. They build their target names at call time from CommDefine.Borrow()
            // and CommDefine.Lend(). Each enables the same report item that 投资统计 or 融资统计 enables.
            if (modulename == ("查看所有" + CommDefine.Borrow() + "统计记录"))
            {
                this.投资统计报表toolStripMenuItem8.Enabled = true;
            }
            if (modulename == ("查看所有" + CommDefine.Lend() + "统计记录"))
            {
                this.融资统计报表ToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the clock as H:M:S without zero padding, so 9 hours 5 minutes 3 seconds shows as
        /// "9:5:3". Called on every timer tick.
        /// </summary>
        private void getStatusBarTime() {
            this.toolStripStatusLabel4.Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();
        }

        /// <summary>
        /// Rebuilds the date label and stores the day key in PreTime. timer1_Tick compares against
        /// PreTime so this work is redone only when the day changes.
        /// </summary>
        private void getStatusBarDate() {
            string str;
            // The parts are joined without padding: month 3 and day 5 give a key ending in "35".
            // timer1_Tick builds the same expression, and the two must stay identical or the label
            // would be rebuilt on every tick.
            this.PreTime = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
            this.toolStripStatusLabel3.Text = "当前时间：今天是  " + DateTime.Now.Year.ToString() + "年" + DateTime.Now.Month.ToString() + "月" + DateTime.Now.Day.ToString() + "日  ";
            // DayOfWeek.ToString() yields the English enum name, which the switch maps to a
            // Chinese weekday suffix. All seven values are covered, and enum ToString never
            // returns null, so the null test always passes.
            str = DateTime.Now.DayOfWeek.ToString();
            if (str != null) {
                switch (str) {
                    case "Friday": {
                        this.toolStripStatusLabel3.Text += "  星期五  ";
                        break;
                    }
                    case "Monday": {
                        this.toolStripStatusLabel3.Text += "  星期一  ";
                        break;
                    }
                    case "Saturday": {
                        this.toolStripStatusLabel3.Text += "  星期六  ";
                        break;
                    }
                    case "Sunday": {
                        this.toolStripStatusLabel3.Text += "  星期日  ";
                        break;
                    }
                    case "Thursday": {
                        this.toolStripStatusLabel3.Text += "  星期四  ";
                        break;
                    }
                    case "Tuesday": {
                        this.toolStripStatusLabel3.Text += "  星期二  ";
                        break;
                    }
                    case "Wednesday": {
                        this.toolStripStatusLabel3.Text += "  星期三  ";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Periodic housekeeping. Each step reads its setting fresh from the INI file, so values
        /// written by other windows take effect on the next tick. Any exception is swallowed, which
        /// also skips the remaining steps for that tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            StringBuilder lpReturnedString;
            StringBuilder builder2;
            StringBuilder builder3;
            try {
                lpReturnedString = new StringBuilder(0x100);
                // Reads into a 256-character buffer; a missing key yields the default text passed
                // as the third argument.
                OperatorIniFile.GetPrivateProfileString("AutoLock", "AutoLock", "Default AutoLock", lpReturnedString, lpReturnedString.Capacity, CommDefine.INIFILEPATH);
                // Only the exact spellings "True" and "true" enable auto-lock; the default text
                // for a missing key matches neither.
                if ((lpReturnedString.ToString() == "True") || (lpReturnedString.ToString() == "true")) {
                    builder2 = new StringBuilder(0x100);
                    OperatorIniFile.GetPrivateProfileString("LockTime", "LockTime", "Default LockTime", builder2, builder2.Capacity, CommDefine.INIFILEPATH);
                    // Idle time is divided by 60000, truncated, and must equal LockTime exactly.
                    // With LockTime 5, an idle value of 330000 gives 5 and the screen locks.
                    // Because the test is equality, locking happens only in ticks that fall within
                    // that minute. A non-numeric LockTime makes Convert.ToInt32 throw, which lands
                    // in the catch.
                    if (Convert.ToInt32(ScreenMonitor.GetLastInputTime() / 60000L) == Convert.ToInt32(builder2.ToString())) {
                        this.Locked();
                    }
                }
                builder3 = new StringBuilder(0x100);
                OperatorIniFile.GetPrivateProfileString("CanUpdate", "CanUpdate", "Default CanUpdate", builder3, builder3.Capacity, CommDefine.INIFILEPATH);
                // A one-shot refresh request. The flag is compared case-insensitively, then
                // written back as "false" after the refresh, so each "true" written to the file
                // causes exactly one refresh.
                if (builder3.ToString().ToLower() == "true") {
                    this.DataRefresh();
                    // The desk refresh runs only when both the navigation window and its desk
                    // exist; otherwise only DataRefresh runs.
                    if ((this.myfrmMenu != null) && (this.myfrmMenu.desk != null)) {
                        this.myfrmMenu.desk.刷新ToolStripMenuItem_Click(sender, e);
                    }
                    OperatorIniFile.WritePrivateProfileString("CanUpdate", "CanUpdate", "false", CommDefine.INIFILEPATH);
                }
                // Completes an unlock requested through the static UnLock. That method only sets
                // flags; the controls and hidden windows are restored here, inside the tick. The
                // flag is then cleared so this block runs once per request.
                if (SystemLockTimerEnabled) {
                    this.UnLocked();
                    SystemLockTimerEnabled = false;
                }
                this.getStatusBarTime();
                // Rebuilds the day key in the same unpadded format as getStatusBarDate and
                // refreshes the date label only when the key differs from PreTime.
                if (((DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString()) + DateTime.Now.Day.ToString()) != this.PreTime) {
                    this.getStatusBarDate();
                }
                // Keeps the toggle button's caption in step with MenuClosed, because
                // button1_ShowMenu_Click decides what to do from that caption.
                if (MenuClosed) {
                    this.button1_ShowMenu.Text = "显示导航";
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Shows the unlock dialog modally and keeps it out of the taskbar; the call blocks until
        /// the dialog closes.
        /// </summary>
        public static void StartUnLocked() {
            jiedaiSystem.frmUnLock unlock = new jiedaiSystem.frmUnLock();
            unlock.ShowInTaskbar = false;
            unlock.ShowDialog();
        }

        /// <summary>
        /// Only flips the shared static flags, so it needs no frmMain instance. The UI is
        /// re-enabled later, when timer1_Tick sees SystemLockTimerEnabled and calls UnLocked.
        /// </summary>
        public static void UnLock() {
            IsLocked = false;
            SystemLockTimerEnabled = true;
            CanUnLocked = true;
        }

        /// <summary>
        /// Reverses Locked: enables every top-level control of this form and shows again each
        /// window listed in the window-information menu.
        /// </summary>
        private void UnLocked() {
            for (int i = 0; i <= (this.Controls.Count - 1); i++) {
                this.Controls[i].Enabled = true;
            }
            // splitter1 is disabled after the blanket enable, so it stays disabled after every
            // unlock.
            this.splitter1.Enabled = false;
            for (int j = 0; j < this.窗口信息toolStripMenuItem4.DropDownItems.Count; j++) {
                // Each dropdown caption is used as a key into HTOpenForm; entries whose lookup
                // gives null are skipped.
                Form form = (Form) HTOpenForm[this.窗口信息toolStripMenuItem4.DropDownItems[j].Text];
                if (form != null) {
                    form.Show();
                }
            }
        }

        /// <summary>
        /// Sets IsLocked, clears CanUnLocked and disables every top-level control. It then hides
        /// each open window found through the window-information captions in HTOpenForm. Hide keeps
        /// the windows alive, so UnLocked can show them again.
        /// </summary>
        private void Locked() {
            IsLocked = true;
            CanUnLocked = false;
            for (int i = 0; i <= (this.Controls.Count - 1); i++) {
                this.Controls[i].Enabled = false;
            }
            for (int j = 0; j < this.窗口信息toolStripMenuItem4.DropDownItems.Count; j++) {
                Form form = (Form) HTOpenForm[this.窗口信息toolStripMenuItem4.DropDownItems[j].Text];
                if (form != null) {
                    form.Hide();
                }
            }
        }

        /// <summary>
        /// While the controls are disabled, a click on the form surface is the way back. When
        /// locked, the user confirms with OK and then the modal unlock dialog opens.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e) {
            if (IsLocked && MessageBox.Show("系统已经锁定！您确定要解除锁定吗？", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.OK)) {
                StartUnLocked();
            }
        }

        private void button10_exit_MouseHover(object sender, EventArgs e) {
            this.toolTip1.Show("点击退出系统", this.button10_exit);
        }

        /// <summary>
        /// Toggles the navigation window, using the button caption as its state: "显示导航" means show,
        /// "隐藏导航" means hide, and any other caption does nothing. The window is created once as an
        /// MDI child; after that it is only hidden and shown again. Exceptions are swallowed.
        /// </summary>
        private void button1_ShowMenu_Click(object sender, EventArgs e) {
            try {
                if (this.button1_ShowMenu.Text == "显示导航") {
                    // MenuClosed is cleared only when showing; hiding leaves it unchanged.
                    MenuClosed = false;
                    if (this.myfrmMenu != null) {
                        this.myfrmMenu.Show();
                    }
                    else {
                        this.myfrmMenu = new frmMenu();
                        // MdiParent makes the navigation window a child of this form, and
                        // ObjfrmMain gives it a reference back to this main window.
                        this.myfrmMenu.MdiParent = this;
                        this.myfrmMenu.ObjfrmMain = this;
                        this.myfrmMenu.Width = base.ClientRectangle.Width;
                        // The height fills the client area below the splitter. It is set before
                        // WindowState is changed to Maximized.
                        this.myfrmMenu.Height = (base.ClientRectangle.Height - this.splitter1.Location.Y) - this.splitter1.Height;
                        this.myfrmMenu.WindowState = FormWindowState.Maximized;
                        this.InsertIntoMenuWindow(this.myfrmMenu);
                        this.myfrmMenu.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
                        this.myfrmMenu.Show();
                    }
                    this.button1_ShowMenu.Text = "隐藏导航";
                }
                else if (this.button1_ShowMenu.Text == "隐藏导航") {
                    if (this.myfrmMenu != null) {
                        this.myfrmMenu.Hide();
                    }
                    this.button1_ShowMenu.Text = "显示导航";
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Opens the visitor management form modeless, spanning the main form's client width below
        /// the splitter. The handlers that follow repeat the same sizing and placement.
        /// </summary>
        private void button2_khlf_Click(object sender, EventArgs e) {
            jiedaiSystem.CustomerManage.frmLaiFangManage form = new jiedaiSystem.CustomerManage.frmLaiFangManage();
            form.Width = base.ClientRectangle.Width;
            // The height subtracts the menu strip and splitter heights from the client height.
            form.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            // Location is derived from the main form's own position. X adds half of (border width
            // minus 2), plus 1. Y adds the non-client height minus 2, plus the splitter's top and
            // its height. Example: Width 1024 with client width 1008 gives X + 8. Height 768 with
            // client height 730, a splitter at Y 60 and 3 pixels high gives Y + 36 + 60 + 3 = Y +
            // 99.
            form.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(form);
            form.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            form.Show();
        }

        private void button2_kehu_Click(object sender, EventArgs e) {
            jiedaiSystem.CustomerManage.frmCustomerManage form = new jiedaiSystem.CustomerManage.frmCustomerManage();
            form.Text = "客户档案";
            form.Width = base.ClientRectangle.Width;
            form.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            form.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(form);
            form.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            form.Show();
        }

        private void button3_jiechuwarm_Click(object sender, EventArgs e) {
            frmYuJing ying = new frmYuJing();
            // The warning form receives OptionType "all"; frmJianGuanYuJing below receives the
            // same value.
            ying.OptionType = "all";
            // ObjfrmMain gives the opened form a reference back to this main window.
            ying.ObjfrmMain = this;
            ying.Width = base.ClientRectangle.Width;
            ying.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            ying.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(ying);
            ying.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            ying.Show();
        }

        /// <summary>
        /// Each count link reuses its button's handler, passing the link event args along as plain
        /// EventArgs.
        /// </summary>
        private void linkLabel1_yjcount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.button3_jiechuwarm_Click(sender, e);
        }

        private void button1_jianguanyj_Click(object sender, EventArgs e) {
            frmJianGuanYuJing ying = new frmJianGuanYuJing();
            ying.OptionType = "all";
            ying.ObjfrmMain = this;
            ying.Width = base.ClientRectangle.Width;
            ying.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            ying.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(ying);
            ying.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            ying.Show();
        }

        private void linkLabel1_jgyjcount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.button1_jianguanyj_Click(sender, e);
        }

        private void button1_jianguan_Click(object sender, EventArgs e) {
            frmJianGuan guan = new frmJianGuan();
            guan.ObjfrmMain = this;
            guan.Width = base.ClientRectangle.Width;
            guan.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            guan.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(guan);
            guan.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            guan.Show();
        }

        private void linkLabel1_jgcount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.button1_jianguan_Click(sender, e);
        }

        private void button5_yewushh_Click(object sender, EventArgs e) {
            frmshenhe shenhe = new frmshenhe();
            shenhe.ObjfrmMain = this;
            shenhe.Width = base.ClientRectangle.Width;
            shenhe.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            shenhe.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(shenhe);
            shenhe.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            shenhe.Show();
        }

        private void linkLabel1_shhcount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.button5_yewushh_Click(sender, e);
        }

        private void button6_apply_Click(object sender, EventArgs e) {
            frmapply apply = new frmapply();
            apply.Width = base.ClientRectangle.Width;
            apply.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            apply.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(apply);
            apply.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            apply.Show();
        }

        private void button1_doing_Click(object sender, EventArgs e) {
            frmprocess process = new frmprocess();
            process.Width = base.ClientRectangle.Width;
            process.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            process.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(process);
            process.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            process.Show();
        }

        /// <summary>
        /// Locks at once, the same as the menu lock command and the idle timeout.
        /// </summary>
        private void button9_Lock_Click(object sender, EventArgs e) {
            this.Locked();
        }

        /// <summary>
        /// _Exit is shared with the exit menu command.
        /// </summary>
        private void button10_exit_Click(object sender, EventArgs e) {
            this._Exit();
        }

        /// <summary>
        /// Hover feedback: entering a button switches it to Popup style and leaving restores Flat.
        /// Each toolbar button has such a pair.
        /// </summary>
        private void button1_ShowMenu_MouseEnter(object sender, EventArgs e) {
            this.button1_ShowMenu.FlatStyle = FlatStyle.Popup;
        }

        private void button1_ShowMenu_MouseLeave(object sender, EventArgs e) {
            this.button1_ShowMenu.FlatStyle = FlatStyle.Flat;
        }

        private void button2_khlf_MouseEnter(object sender, EventArgs e) {
            this.button2_khlf.FlatStyle = FlatStyle.Popup;
        }

        private void button2_khlf_MouseLeave(object sender, EventArgs e) {
            this.button2_khlf.FlatStyle = FlatStyle.Flat;
        }

        private void button2_kehu_MouseEnter(object sender, EventArgs e) {
            this.button2_kehu.FlatStyle = FlatStyle.Popup;
        }

        private void button2_kehu_MouseLeave(object sender, EventArgs e) {
            this.button2_kehu.FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// This pair drives the style of button3_jiechuwarm.
        /// </summary>
        private void button3_jijiang_MouseEnter(object sender, EventArgs e) {
            this.button3_jiechuwarm.FlatStyle = FlatStyle.Popup;
        }

        private void button3_jijiang_MouseLeave(object sender, EventArgs e) {
            this.button3_jiechuwarm.FlatStyle = FlatStyle.Flat;
        }

        private void button1_jianguanyj_MouseEnter(object sender, EventArgs e) {
            this.button1_jianguanyj.FlatStyle = FlatStyle.Popup;
        }

        private void button1_jianguanyj_MouseLeave(object sender, EventArgs e) {
            this.button1_jianguanyj.FlatStyle = FlatStyle.Flat;
        }

        private void button1_jianguan_MouseEnter(object sender, EventArgs e) {
            this.button1_jianguan.FlatStyle = FlatStyle.Popup;
        }

        private void button1_jianguan_MouseLeave(object sender, EventArgs e) {
            this.button1_jianguan.FlatStyle = FlatStyle.Flat;
        }

        private void button5_yewushh_MouseEnter(object sender, EventArgs e) {
            this.button5_yewushh.FlatStyle = FlatStyle.Popup;
        }

        private void button5_yewushh_MouseLeave(object sender, EventArgs e) {
            this.button5_yewushh.FlatStyle = FlatStyle.Flat;
        }

        private void button6_apply_MouseEnter(object sender, EventArgs e) {
            this.button6_apply.FlatStyle = FlatStyle.Popup;
        }

        private void button6_apply_MouseLeave(object sender, EventArgs e) {
            this.button6_apply.FlatStyle = FlatStyle.Flat;
        }

        private void button1_doing_MouseEnter(object sender, EventArgs e) {
            this.button1_doing.FlatStyle = FlatStyle.Popup;
        }

        private void button1_doing_MouseLeave(object sender, EventArgs e) {
            this.button1_doing.FlatStyle = FlatStyle.Flat;
        }

        private void button9_Lock_MouseEnter(object sender, EventArgs e) {
            this.button9_Lock.FlatStyle = FlatStyle.Popup;
        }

        private void button9_Lock_MouseLeave(object sender, EventArgs e) {
            this.button9_Lock.FlatStyle = FlatStyle.Flat;
        }

        private void button10_exit_MouseEnter(object sender, EventArgs e) {
            this.button10_exit.FlatStyle = FlatStyle.Popup;
        }

        private void button10_exit_MouseLeave(object sender, EventArgs e) {
            this.button10_exit.FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// The system-management commands open modal dialogs. ShowDialog blocks until the dialog
        /// closes, so FormClosed is attached beforehand, and InsertIntoMenuWindow is called first,
        /// as in the modeless handlers.
        /// </summary>
        private void 用户管理ToolStripMenuItem_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmUserManage manage = new jiedaiSystem.SystemManage.frmUserManage();
            this.InsertIntoMenuWindow(manage);
            manage.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            manage.ShowDialog();
        }

        private void 密码修改ToolStripMenuItem1_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmChangePassword password = new jiedaiSystem.SystemManage.frmChangePassword();
            password.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(password);
            password.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            password.ShowDialog();
        }

        private void 用户切换toolStripMenuItem1_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmUserChange change = new jiedaiSystem.SystemManage.frmUserChange();
            change.ShowInTaskbar = false;
            // ObjForm passes this main window to the user-switch dialog.
            change.ObjForm = this;
            this.InsertIntoMenuWindow(change);
            change.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            change.ShowDialog();
        }

        private void 系统设置ToolStripMenuItem_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmSystemSet set = new jiedaiSystem.SystemManage.frmSystemSet();
            set.ObjfrmMain = this;
            set.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(set);
            set.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            set.ShowDialog();
        }

        private void 网络连接toolStripMenuItem1_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmServerSet set = new jiedaiSystem.SystemManage.frmServerSet();
            set.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(set);
            set.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            set.ShowDialog();
        }

        /// <summary>
        /// Restore and backup open the same frmDataRe class. The caption set here is the only thing
        /// these two handlers set differently.
        /// </summary>
        private void 数据恢复toolStripMenuItem6_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmDataRe re = new jiedaiSystem.SystemManage.frmDataRe();
            re.Text = "数据恢复";
            re.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(re);
            re.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            re.ShowDialog();
        }

        private void 数据备份toolStripMenuItem1_Click(object sender, EventArgs e) {
            jiedaiSystem.SystemManage.frmDataRe re = new jiedaiSystem.SystemManage.frmDataRe();
            re.Text = "数据备份";
            re.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(re);
            re.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            re.ShowDialog();
        }

        /// <summary>
        /// The same lock as the toolbar button.
        /// </summary>
        private void 系统锁定toolStripMenuItem2_Click(object sender, EventArgs e) {
            this.Locked();
        }

        private void 退出程序ToolStripMenuItem_Click(object sender, EventArgs e) {
            this._Exit();
        }

        /// <summary>
        /// The basic-information dialogs follow the same modal pattern and are kept out of the
        /// taskbar.
        /// </summary>
        private void 支付方式ToolStripMenuItem_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmPaidWay way = new jiedaiSystem.BasicInfo.frmPaidWay();
            way.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(way);
            way.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            way.ShowDialog();
        }

        private void 计量单位ToolStripMenuItem_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmYongtu yongtu = new jiedaiSystem.BasicInfo.frmYongtu();
            yongtu.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(yongtu);
            yongtu.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            yongtu.ShowDialog();
        }

        private void 调查目的toolStripMenuItem3_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmdchmudi dchmudi = new jiedaiSystem.BasicInfo.frmdchmudi();
            dchmudi.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(dchmudi);
            dchmudi.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            dchmudi.ShowDialog();
        }

        /// <summary>
        /// Unlike its neighbours, this dialog is sized and placed like the modeless workspace forms
        /// but is still shown modally, and its taskbar setting is left unchanged.
        /// </summary>
        private void 签收材料toolStripMenuItem3_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmziliaoset set = new jiedaiSystem.BasicInfo.frmziliaoset();
            set.Width = base.ClientRectangle.Width;
            set.Height = (base.ClientRectangle.Height - this.menuStrip1.Height) - this.splitter1.Height;
            set.Location = new Point((base.Location.X + (((base.Width - base.ClientRectangle.Width) - 2) / 2) + 1), ((base.Location.Y + ((base.Height - base.ClientRectangle.Height) - 2)) + this.splitter1.Location.Y) + this.splitter1.Height);
            this.InsertIntoMenuWindow(set);
            set.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            set.ShowDialog();
        }

        private void 部门职务toolStripMenuItem4_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmBumenDuty duty = new jiedaiSystem.BasicInfo.frmBumenDuty();
            duty.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(duty);
            duty.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            duty.ShowDialog();
        }

        private void 缴费费率设置toolStripMenuItem3_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmjiaofeiset set = new jiedaiSystem.BasicInfo.frmjiaofeiset();
            set.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(set);
            set.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            set.ShowDialog();
        }

        /// <summary>
        /// The parameter dialog, and the penalty dialog below, receive ObjfrmMain, which gives each
        /// a reference back to this window.
        /// </summary>
        private void 参数设置ToolStripMenuItem_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmWarmingSet set = new jiedaiSystem.BasicInfo.frmWarmingSet();
            set.ObjfrmMain = this;
            set.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(set);
            set.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            set.ShowDialog();
        }

        private void 违约金设置toolStripMenuItem1_Click(object sender, EventArgs e) {
            jiedaiSystem.BasicInfo.frmyuqiwy yuqiwy = new jiedaiSystem.BasicInfo.frmyuqiwy();
            yuqiwy.ObjfrmMain = this;
            yuqiwy.ShowInTaskbar = false;
            this.InsertIntoMenuWindow(yuqiwy);
            yuqiwy.FormClosed += new FormClosedEventHandler(this.WindowFormClose);
            yuqiwy.ShowDialog();
        }
    }
}
