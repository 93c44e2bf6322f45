/*
 * Opens the main form's child windows from menu items and link labels, runs two timer jobs, and
 * keeps a window menu in step with the forms that are open. Most handlers create a form, size and
 * place it over the main form's client area below the menu strip and splitter, register it with
 * InsertIntoMenuWindow, hook WindowFormClose to its FormClosed event, and then show it.
 * InsertIntoMenuWindow, WindowFormClose and WindowMenuClick share two pieces of state, both keyed
 * by the form's title: the drop-down items of the window menu and the HTOpenForm lookup. Because
 * of that key, a form's Text must be final before it is registered. timer2 checks INI flags and
 * record counts to open warning lists, and timer3 runs a repeated business update and counts the
 * runs in jizhcount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommFunctions;
using System.Diagnostics;
using jiedaiSystem.Caiwu;
using jiedaiSystem.SystemManage;
using jiedaiSystem.BasicInfo;
using jiedaiSystem.Hetong;
using System.Collections.Generic;
using System.Text;   

namespace jiedaiSystem
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        //网上商务平台
        #region 网上商务平台

        private void 隆戈主页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts an external browser process with a fixed address as its argument. Any failure
            // to start it, such as the executable not being found, is swallowed, so the click then
            // does nothing visible.
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "iexplore.exe";
                //调用IE的参数
                myProcess.StartInfo.Arguments = "http://www.vendor-home.example/";
                myProcess.Start();
            }
            catch
            {
            }
        }

        private void 意见反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same launch pattern as the handler above; only the address passed as the argument
            // differs, and a failure is just as silent.
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "iexplore.exe";
                //调用IE的参数
                myProcess.StartInfo.Arguments = "http://www.vendor-home.example/liuyan.aspx";
                myProcess.Start();
            }
            catch
            {
            }
        }

        private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dialog path: the form is kept off the taskbar and registered before ShowDialog.
            // ShowDialog blocks this handler until the form closes, and WindowFormClose then
            // removes the entry that was added here.
            frmAbout objAbout = new frmAbout();
            objAbout.ShowInTaskbar = false;
            // No Text is assigned here, so registration uses whatever title the form already has
            // after its constructor runs.
            InsertIntoMenuWindow(objAbout);
            objAbout.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objAbout.ShowDialog();
        }

        private void 网上业务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If building the form throws before InsertIntoMenuWindow, nothing is registered and
            // the click has no visible effect.
            try
            {
                BusinessCenter.frmNetBusiness objNetBusiness = new BusinessCenter.frmNetBusiness();
                // The title is set before InsertIntoMenuWindow because both the menu item text and
                // the HTOpenForm key are read from Text at that moment.
                objNetBusiness.Text = "隆戈融资365商务平台-网上业务";
                // The width matches the main form's client width, so the child spans the full
                // client area horizontally.
                objNetBusiness.Width = this.ClientRectangle.Width;
                // The height leaves out the menu strip and the splitter. For example, a client
                // height of 730, a 24-pixel menu and a 3-pixel splitter give a 703-pixel child.
                objNetBusiness.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                // X skips half the frame width. With Width 1024 and client width 1008 the offset
                // is (16 - 2) / 2 + 1 = 8. Y adds the top frame (Height minus client height minus
                // 2) plus the splitter's top and height. With heights 768 and 730 and a splitter
                // at 60 that is 3 tall, the offset is 36 + 60 + 3 = 99 below the main form's top.
                // Both values come from the main form's current Location, so the child follows
                // where the main form sits.
                objNetBusiness.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                InsertIntoMenuWindow(objNetBusiness);
                // The close hook is what removes this form's menu item and lookup entry, so it has
                // to be attached for every registered form.
                objNetBusiness.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                // Shown modelessly, so this window can stay open alongside others that are listed
                // in the window menu.
                objNetBusiness.Show();
            }
            catch
            { }
        }

        private void 信息中心ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same layout and registration steps as the previous handler, with a different
                // form and a different fixed title.
                BusinessCenter.frmDateCenter objDataCenter = new BusinessCenter.frmDateCenter();
                objDataCenter.Text = "隆戈融资365商务平台-信息中心";

                objDataCenter.Width = this.ClientRectangle.Width;
                objDataCenter.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                objDataCenter.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                InsertIntoMenuWindow(objDataCenter);
                objDataCenter.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                objDataCenter.Show();
            }
            catch
            { }
        }

        private void 金融论坛ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Again the same sequence: set the title, size and place the form, register it,
                // hook the close handler, then show it.
                BusinessCenter.frmCashLuntan objCashLuntan = new BusinessCenter.frmCashLuntan();
                objCashLuntan.Text = "隆戈融资365商务平台-金融论坛";

                objCashLuntan.Width = this.ClientRectangle.Width;
                objCashLuntan.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                objCashLuntan.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                InsertIntoMenuWindow(objCashLuntan);
                objCashLuntan.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                objCashLuntan.Show();
            }
            catch
            { }
        }

        private void 会员注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern; the title assigned on the next line becomes this window's key in
                // the window menu.
                BusinessCenter.frmHuiyuanZhuce objHuiyuanZhuce = new BusinessCenter.frmHuiyuanZhuce();
                objHuiyuanZhuce.Text = "隆戈融资365商务平台-会员注册";
                objHuiyuanZhuce.Width = this.ClientRectangle.Width;
                objHuiyuanZhuce.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                objHuiyuanZhuce.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                InsertIntoMenuWindow(objHuiyuanZhuce);
                objHuiyuanZhuce.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                objHuiyuanZhuce.Show();
            }
            catch
            { }
        }

        private void 会员登录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern. If another open form already has this title, the lookup keeps the
                // earlier form under that key.
                BusinessCenter.frmHuiyuanLogin objHuiyuanLogin = new BusinessCenter.frmHuiyuanLogin();
                objHuiyuanLogin.Text = "隆戈融资365商务平台-会员登录";
                objHuiyuanLogin.Width = this.ClientRectangle.Width;
                objHuiyuanLogin.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                objHuiyuanLogin.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                InsertIntoMenuWindow(objHuiyuanLogin);
                objHuiyuanLogin.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                objHuiyuanLogin.Show();
            }
            catch
            { }
        }

        #endregion

        //自动预警
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Both checks sit in one try block, so an exception in the first check also skips the
            // second. timer2 is disabled after the block in every case, so each enabling of the
            // timer gives at most one run.
            try
            {
                //获得自动预警设置信息
                StringBuilder name = new StringBuilder(256);
                // GetPrivateProfileString copies the value of the AutoYuJing key in the AutoYuJing
                // section of the INI file at CommDefine.INIFILEPATH into the 256-character buffer.
                // When the key is absent, the default text is copied instead; it never passes the
                // test below, so a missing setting means off.
                CommFunctions.OperatorIniFile.GetPrivateProfileString("AutoYuJing", "AutoYuJing", "Default AutoYuJing", name, name.Capacity, CommDefine.INIFILEPATH);
                // Only the exact spellings "True" and "true" switch this check on. Unlike the
                // second check, other casings such as "TRUE" are not accepted.
                if (name.ToString() == "True" || name.ToString() == "true")
                {
                    // A fresh Business object is created for the count queries each time the check
                    // runs.
                    Business objclass = new Business();
                    // The || short-circuits: the later count queries run only while the earlier
                    // ones return zero. The warning list opens when any of the three counts is
                    // positive.
                    if (objclass.getdangtiancount() > 0 || objclass.getjjdaoqicount() > 0 || objclass.getyuqicount() > 0)
                    {
                        frmYuJing objfrmYuJing = new frmYuJing();
                        // The form receives the option value "all" and a reference to this main
                        // form before it is sized, registered and shown.
                        objfrmYuJing.OptionType = "all";
                        objfrmYuJing.ObjfrmMain = this;

                        objfrmYuJing.Width = this.ClientRectangle.Width;
                        objfrmYuJing.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                        objfrmYuJing.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                        this.InsertIntoMenuWindow(objfrmYuJing);
                        objfrmYuJing.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                        objfrmYuJing.Show();
                    }
                }

                //获得自动预警设置信息
                StringBuilder name2 = new StringBuilder(256);
                // The second flag is read the same way from its own section and key. The default
                // "Default false" lowercases to something other than "true", so a missing setting
                // again means off.
                CommFunctions.OperatorIniFile.GetPrivateProfileString("AutoJGYuJing", "AutoJGYuJing", "Default false", name2, name2.Capacity, CommDefine.INIFILEPATH);
                // Lowercasing first makes this check accept any casing of true.
                if (name2.ToString().ToLower() == "true")
                {
                    Business objclass = new Business();
                    // Same short-circuit rule with a different three counts. This second warning
                    // form opens when any of them is positive, whether or not the first form
                    // opened.
                    if (objclass.getdangtianjgcount() > 0 || objclass.getyuqijgcount() > 0 || objclass.getstopcount() > 0)
                    {
                        // Both warning forms go through the same title-keyed registry, so each
                        // appears in the window menu under its own Text.
                        frmJianGuanYuJing objfrmYuJing = new frmJianGuanYuJing();
                        objfrmYuJing.OptionType = "all";
                        objfrmYuJing.ObjfrmMain = this;

                        objfrmYuJing.Width = this.ClientRectangle.Width;
                        objfrmYuJing.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
                        objfrmYuJing.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
                        this.InsertIntoMenuWindow(objfrmYuJing);
                        objfrmYuJing.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
                        objfrmYuJing.Show();
                    }
                }
            }
            catch
            { }
            // This line is outside the try block, so it runs even when a check failed.
            timer2.Enabled = false;
        }

        //自动计帐
        private void timer3_Tick(object sender, EventArgs e)
        {
            // There is no try block here. An exception from BRiskUpdate leaves jizhcount and the
            // final message unchanged and propagates out of the Tick handler.
            this.toolStripStatusLabel5_msg.Text = "系统开始自动计帐处理...";
            Business objclass = new Business();
            objclass.BRiskUpdate();
            // jizhcount is incremented only after BRiskUpdate returns, so the message counts
            // completed runs. After the third successful tick it shows 3.
            jizhcount = jizhcount + 1;
            this.toolStripStatusLabel5_msg.Text = " 系统第" + jizhcount.ToString() + "次自动计帐处理结束.";
        }

        #region 窗口信息
        /// <summary>
        /// Adds a menu item titled with the form's Text and records the form in HTOpenForm under
        /// that title. If the title is already recorded, the earlier form stays recorded. Any
        /// exception is swallowed, so a failed registration leaves the caller's form working but
        /// possibly unlisted.
        /// </summary>
        public void InsertIntoMenuWindow(System.Windows.Forms.Form CurrentForm)
        {
            try
            {
                // Add(string) creates a new item on every call, so two forms with the same title
                // produce two menu items.
                this.窗口信息toolStripMenuItem4.DropDownItems.Add(CurrentForm.Text);
                // The ContainsKey guard prevents Add from failing on a duplicate title. The first
                // form registered under a title keeps that key until it is removed.
                if (!HTOpenForm.ContainsKey(CurrentForm.Text))
                {
                    HTOpenForm.Add(CurrentForm.Text, CurrentForm);
                }

                // The new item has no Name yet. Each item whose text equals the title is given
                // that title as its Name, so the string indexer below, which finds items by Name,
                // can locate it.
                for (int i = 0; i < this.窗口信息toolStripMenuItem4.DropDownItems.Count; i++)
                {
                    if (this.窗口信息toolStripMenuItem4.DropDownItems[i].Text == CurrentForm.Text)
                    {
                        this.窗口信息toolStripMenuItem4.DropDownItems[i].Name = CurrentForm.Text;
                    }
                }

                // The string indexer returns the first item with that Name, so the Click handler
                // goes on the earliest item with this title. For a title not yet in the menu, that
                // is the item just added.
                this.窗口信息toolStripMenuItem4.DropDownItems[CurrentForm.Text].Click += new System.EventHandler(this.WindowMenuClick);
            }
            catch
            {
            }
        }
        #endregion

        #region 消除窗口信息
        /// <summary>
        /// Runs on FormClosed for each form hooked by the handlers above. sender.ToString() on a
        /// Form gives its type name followed by ", Text: " and the title. Element 1 of the split on
        /// ':' is " &lt;title&gt;" and is trimmed before comparing. For example, "ns.frmAbout,
        /// Text: About" yields "About". A title containing a colon keeps only the part before its
        /// first colon. Exceptions are swallowed.
        /// </summary>
        public void WindowFormClose(Object sender, System.EventArgs e)
        {
            try
            {
                int i = 0;
                int index = 0;
                string SenderUrl = sender.ToString();
                string[] strSearchUrl = SenderUrl.Split(':');
                string senderUrl = strSearchUrl[1];

                // The search stops at the first menu item whose trimmed text matches. index starts
                // at 0 and is changed only by a match.
                for (i = 0; i < this.窗口信息toolStripMenuItem4.DropDownItems.Count; i++)
                {
                    if (this.窗口信息toolStripMenuItem4.DropDownItems[i].Text.Trim() == senderUrl.Trim())
                    {
                        index = i;
                        break;
                    }
                }

                // Both the HTOpenForm entry and the menu item at index are dropped, which keeps
                // the menu and the lookup in step for a form that was registered once.
                HTOpenForm.Remove(senderUrl.Trim());
                this.窗口信息toolStripMenuItem4.DropDownItems.RemoveAt(index);
            }
            catch
            {
            }
        }
        #endregion

        #region 窗口打开
        private void WindowMenuClick(Object sender, System.EventArgs e)
        {
            // sender is the clicked menu item, and its ToString returns its Text. That text is the
            // title used as the HTOpenForm key when the form was registered.
            string windowobj = sender.ToString();
            Form thisform = (Form)HTOpenForm[windowobj];
            // A null result is ignored; otherwise the stored form is brought to the front with
            // Activate.
            if (thisform != null)
            {
                thisform.Activate();
            }
        }
        #endregion

        #region 手动数据清除
        private void 数据清除toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A modal tool window, registered before ShowDialog so it stays listed in the window
            // menu while open. The handler blocks until the form closes.
            jiedaiSystem.SystemManage.frmdataclear objdataclear = new frmdataclear();
            objdataclear.ShowInTaskbar = false;
            InsertIntoMenuWindow(objdataclear);
            objdataclear.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objdataclear.ShowDialog();
        }
        #endregion

        #region 手动数据更新
        private void 数据更新toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same dialog pattern. Registration, the close hook and ShowDialog come in this order,
            // so the close handler can clean up the entry.
            jiedaiSystem.SystemManage.frmdataupdate objdataupdate = new frmdataupdate();
            objdataupdate.ShowInTaskbar = false;
            InsertIntoMenuWindow(objdataupdate);
            objdataupdate.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objdataupdate.ShowDialog();
        }
        #endregion

        #region 系统角色设置
        private void 系统角色设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Dialog opened through the same registration and close-hook sequence as the data
            // tools above.
            frmUserPower objformpower2 = new frmUserPower();
            objformpower2.ShowInTaskbar = false;
            InsertIntoMenuWindow(objformpower2);
            objformpower2.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objformpower2.ShowDialog();
        }
        #endregion

        #region 审批流程设置

        private void 审批流程置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Dialog pattern again; its title, set by the form itself, becomes its window-menu
            // key.
            frmshhset objshhset = new frmshhset();
            objshhset.ShowInTaskbar = false;
            InsertIntoMenuWindow(objshhset);
            objshhset.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objshhset.ShowDialog();
        }

        #endregion

        #region 合同模板设置

        private void 合同模板设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same dialog pattern for this settings form.
            frmHtMoban objHtmb = new frmHtMoban();
            objHtmb.ShowInTaskbar = false;
            InsertIntoMenuWindow(objHtmb);
            objHtmb.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objHtmb.ShowDialog();
        }

        #endregion

        #region 付款条款设置

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Same dialog pattern; this handler is attached to a menu item that still carries its
            // generated name.
            frmfkstrset objtk = new frmfkstrset();
            objtk.ShowInTaskbar = false;
            InsertIntoMenuWindow(objtk);
            objtk.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objtk.ShowDialog();
        }

        #endregion

        #region 客户来访

        private void 客户来访toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The same list form is also opened by a second handler further down, with an
            // identical layout. No title is assigned here, so the form's own Text is used as its
            // key.
            jiedaiSystem.CustomerManage.frmLaiFangManage objLaiFangManage = new jiedaiSystem.CustomerManage.frmLaiFangManage();

            objLaiFangManage.Width = this.ClientRectangle.Width;
            objLaiFangManage.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objLaiFangManage.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objLaiFangManage);
            objLaiFangManage.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objLaiFangManage.Show();
        }

        #endregion

        #region 客户档案

        private void 客户档案ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            jiedaiSystem.CustomerManage.frmCustomerManage objCustomerManage = new jiedaiSystem.CustomerManage.frmCustomerManage();
            // A fixed title is set before registration. The second customer-file handler below
            // sets the same title, so opening the form from both produces two menu items with that
            // name.
            objCustomerManage.Text = "客户档案";
            objCustomerManage.Width = this.ClientRectangle.Width;
            objCustomerManage.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objCustomerManage.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objCustomerManage);
            objCustomerManage.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objCustomerManage.Show();
        }

        #endregion

        #region 客户分类

        private void 客户分类ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This dialog is not registered and gets no FormClosed hook, so it never appears in
            // the window menu.
            jiedaiSystem.CustomerManage.frmCustomClassify objCustomClassify = new jiedaiSystem.CustomerManage.frmCustomClassify();
            objCustomClassify.ShowInTaskbar = false;
            objCustomClassify.ShowDialog();
        }

        #endregion

        #region 咨询费缴费

        private void 咨询费缴费toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Modeless list window using the shared layout arithmetic; its own title is its
            // registry key.
            frmZXJiaoFeiList objzx = new frmZXJiaoFeiList();
            objzx.Width = this.ClientRectangle.Width;
            objzx.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objzx.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objzx);
            objzx.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objzx.Show();
        }

        #endregion

        #region 手续费缴费

        private void 手续费缴费toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Same modeless pattern for this fee list.
            frmJiaoFeiList objmag = new frmJiaoFeiList();
            objmag.Width = this.ClientRectangle.Width;
            objmag.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objmag.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objmag);
            objmag.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objmag.Show();
        }

        #endregion

        #region 服务费费缴费

        private void 服务费缴费toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Same modeless pattern; objmag is a local variable name reused by the handler above,
            // with no shared state between them.
            frmFuWuJiaoFeiList objmag = new frmFuWuJiaoFeiList();
            objmag.Width = this.ClientRectangle.Width;
            objmag.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objmag.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objmag);
            objmag.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objmag.Show();
        }

        #endregion

        #region 担保费缴费

        private void 担保费缴费toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Same modeless pattern for this fee list.
            frmDBJiaoFeiList objdb = new frmDBJiaoFeiList();
            objdb.Width = this.ClientRectangle.Width;
            objdb.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objdb.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objdb);
            objdb.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objdb.Show();
        }

        #endregion

        #region 还款管理

        private void 融资付款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmbacklist and frmbacktj are each opened in two modes chosen by OptionType. The two
            // handlers here pass "Lend", and the two below pass "Borrow". The value is assigned
            // before the form is registered and shown.
            frmbacklist objbacklist = new frmbacklist();
            objbacklist.OptionType = "Lend"; //借款
            objbacklist.Width = this.ClientRectangle.Width;
            objbacklist.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objbacklist.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objbacklist);
            objbacklist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objbacklist.Show();
        }

        private void 付款统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The statistics form receives the same "Lend" mode value as the list handler above.
            frmbacktj objbacklist = new frmbacktj();
            objbacklist.OptionType = "Lend"; //借款
            objbacklist.Width = this.ClientRectangle.Width;
            objbacklist.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objbacklist.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objbacklist);
            objbacklist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objbacklist.Show();
        }

        private void 投资收款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same list form as the first handler in this region, but opened with "Borrow" as its
            // mode.
            frmbacklist objbacklist = new frmbacklist();
            objbacklist.OptionType = "Borrow"; //投资
            objbacklist.Width = this.ClientRectangle.Width;
            objbacklist.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objbacklist.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objbacklist);
            objbacklist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objbacklist.Show();
        }

        private void 收款统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The statistics form opened with "Borrow", mirroring the "Lend" statistics handler
            // above.
            frmbacktj objbacklist = new frmbacktj();
            objbacklist.OptionType = "Borrow"; //投资
            objbacklist.Width = this.ClientRectangle.Width;
            objbacklist.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objbacklist.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objbacklist);
            objbacklist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objbacklist.Show();
        }

        #endregion

        #region 客户类别

        private void 客户类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the classify dialog, this form is shown modally without registration or a close
            // hook.
            jiedaiSystem.BasicInfo.frmcstype objcstype = new frmcstype();
            objcstype.ShowInTaskbar = false;
            objcstype.ShowDialog();
        }

        #endregion

        #region 信用评定标准设置

        private void 信用评定标准ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modeless window using the shared layout steps; nothing is passed to it besides size
            // and position.
            jiedaiSystem.BasicInfo.frmbzhxinyong objbzhxinyong = new frmbzhxinyong();
            objbzhxinyong.Width = this.ClientRectangle.Width;
            objbzhxinyong.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objbzhxinyong.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objbzhxinyong);
            objbzhxinyong.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objbzhxinyong.Show();
        }

        private void 信誉评定标准ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same modeless pattern for the companion standard form.
            jiedaiSystem.BasicInfo.frmbzhxinyu objbzhxinyu = new frmbzhxinyu();
            objbzhxinyu.Width = this.ClientRectangle.Width;
            objbzhxinyu.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objbzhxinyu.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objbzhxinyu);
            objbzhxinyu.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objbzhxinyu.Show();
        }

        #endregion

        #region 信用评定模板设置
        private void 信用评定模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same modeless pattern for the template form.
            jiedaiSystem.BasicInfo.frmmbxinyong objmbxinyong = new frmmbxinyong();
            objmbxinyong.Width = this.ClientRectangle.Width;
            objmbxinyong.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objmbxinyong.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objmbxinyong);
            objmbxinyong.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objmbxinyong.Show();
        }

        private void 信誉评定模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same modeless pattern for the companion template form.
            jiedaiSystem.BasicInfo.frmmbxinyu objmbxinyu = new frmmbxinyu();
            objmbxinyu.Width = this.ClientRectangle.Width;
            objmbxinyu.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objmbxinyu.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objmbxinyu);
            objmbxinyu.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objmbxinyu.Show();
        }

        #endregion

        #region 数据刷新（菜单刷新）

        /// <summary>
        /// Public, and called here by the refresh menu item. It runs the four loaders in sequence,
        /// passing the current UserName to the last one.
        /// </summary>
        public void DataRefresh()
        {
            Getworkflowinfo();
            Getdaoqiinfo();
            Getmsginfo();
            GetOnlineInfo(UserName);
        }

        public void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRefresh();
        }
        #endregion

        #region

        private void 客户来访ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Duplicates the visit-list handler in the earlier region step for step; both register
            // the form under its own title.
            jiedaiSystem.CustomerManage.frmLaiFangManage objLaiFangManage = new jiedaiSystem.CustomerManage.frmLaiFangManage();
            objLaiFangManage.Width = this.ClientRectangle.Width;
            objLaiFangManage.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objLaiFangManage.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objLaiFangManage);
            objLaiFangManage.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objLaiFangManage.Show();
        }

        private void 客户档案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the same fixed title as the earlier customer-file handler, so both paths share
            // one lookup key.
            jiedaiSystem.CustomerManage.frmCustomerManage objCustomerManage = new jiedaiSystem.CustomerManage.frmCustomerManage();
            objCustomerManage.Text = "客户档案";
            objCustomerManage.Width = this.ClientRectangle.Width;
            objCustomerManage.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objCustomerManage.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objCustomerManage);
            objCustomerManage.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objCustomerManage.Show();
        }

        private void 客户调查ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modeless window with the shared layout; its title comes from the form itself.
            jiedaiSystem.CustomerManage.frmCustomerDiaochalist objCustomerDiaocha = new jiedaiSystem.CustomerManage.frmCustomerDiaochalist();
            objCustomerDiaocha.Width = this.ClientRectangle.Width;
            objCustomerDiaocha.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objCustomerDiaocha.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objCustomerDiaocha);
            objCustomerDiaocha.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objCustomerDiaocha.Show();
        }

        private void 信用评定ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // frmCustomerXinYlist is opened in two modes chosen by Kind. The value is set here and
            // in the next handler before registration and Show.
            jiedaiSystem.CustomerManage.frmCustomerXinYlist objfrmCustomerXinYlist = new jiedaiSystem.CustomerManage.frmCustomerXinYlist();
            objfrmCustomerXinYlist.Kind = "信用评定";
            objfrmCustomerXinYlist.Width = this.ClientRectangle.Width;
            objfrmCustomerXinYlist.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objfrmCustomerXinYlist.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objfrmCustomerXinYlist);
            objfrmCustomerXinYlist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objfrmCustomerXinYlist.Show();
        }

        private void 信誉评定ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same list form opened with the other Kind value.
            jiedaiSystem.CustomerManage.frmCustomerXinYlist objfrmCustomerXinYlist = new jiedaiSystem.CustomerManage.frmCustomerXinYlist();
            objfrmCustomerXinYlist.Kind = "信誉评定";
            objfrmCustomerXinYlist.Width = this.ClientRectangle.Width;
            objfrmCustomerXinYlist.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objfrmCustomerXinYlist.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objfrmCustomerXinYlist);
            objfrmCustomerXinYlist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objfrmCustomerXinYlist.Show();
        }



        private void linkLabel1_onlinecount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This dialog is shown modally without registration or a close hook, so it is never
            // listed in the window menu.
            frmOnlinePep objfrmOnlinePep = new frmOnlinePep();
            objfrmOnlinePep.ShowInTaskbar = false;
            objfrmOnlinePep.ShowDialog();
        }

        private void linkLabel3_message_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            jiedaiSystem.InfoJiaoliu.frmMessageManage objfrmMessageManage = new jiedaiSystem.InfoJiaoliu.frmMessageManage();
            // The message form receives a reference to this main form before it is shown.
            objfrmMessageManage.ObjfrmMain = this;

            objfrmMessageManage.Width = this.ClientRectangle.Width;
            objfrmMessageManage.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objfrmMessageManage.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objfrmMessageManage);
            objfrmMessageManage.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objfrmMessageManage.Show();
            // Getmsginfo runs after Show so the message indicator on the main form is reloaded.
            // The menu-item path below does not do this.
            Getmsginfo();
        }

        private void 消息管理器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same message form as the link handler above, but without the reload of the message
            // indicator after Show.
            jiedaiSystem.InfoJiaoliu.frmMessageManage objfrmMessageManage = new jiedaiSystem.InfoJiaoliu.frmMessageManage();
            objfrmMessageManage.ObjfrmMain = this;
            objfrmMessageManage.Width = this.ClientRectangle.Width;
            objfrmMessageManage.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objfrmMessageManage.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            InsertIntoMenuWindow(objfrmMessageManage);
            objfrmMessageManage.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objfrmMessageManage.Show();
        }

        #endregion

        #region 统计分析
        private void 客户来访分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Statistics window opened with the same layout and registration steps as the list
            // forms.
            jiedaiSystem.StaticFenxi.frmcslaifangfx objfrmcslaifangfx = new jiedaiSystem.StaticFenxi.frmcslaifangfx();
            objfrmcslaifangfx.Width = this.ClientRectangle.Width;
            objfrmcslaifangfx.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objfrmcslaifangfx.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objfrmcslaifangfx);
            objfrmcslaifangfx.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objfrmcslaifangfx.Show();
        }

        private void 客户建档分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern for the second statistics window; it is closed out through
            // WindowFormClose like every other registered form.
            jiedaiSystem.StaticFenxi.frmcsjiandanfx objfrmcsjiandanfx = new jiedaiSystem.StaticFenxi.frmcsjiandanfx();
            objfrmcsjiandanfx.Width = this.ClientRectangle.Width;
            objfrmcsjiandanfx.Height = this.ClientRectangle.Height - this.menuStrip1.Height - this.splitter1.Height;
            objfrmcsjiandanfx.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1, this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + this.splitter1.Location.Y + this.splitter1.Height);
            this.InsertIntoMenuWindow(objfrmcsjiandanfx);
            objfrmcsjiandanfx.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WindowFormClose);
            objfrmcsjiandanfx.Show();
        }

        #endregion
    }
}
