/*
 * Menu click handlers for the main window. They open the settings, borrow, lend, statistics and
 * tool windows. Each handler that opens a form follows the same steps: create it, set string
 * switches such as OptionType and LoadDataType, set the caption and optional geometry, pass it to
 * InsertIntoMenuWindow, attach WindowFormClose to FormClosed, then show it. The strings pick the
 * side ("Borrow" or "Lend") and the action ("Add", "View", "Xiaohu"). The settings and
 * contract-selection forms open modally with ShowDialog and stay out of the taskbar. The business
 * and statistics forms open modelessly with Show, and most are sized to fill the client area below
 * menuStrip1 and splitter1. The tool handlers start external processes instead of forms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using jiedaiSystem.BasicInfo;
using CommFunctions;
using jiedaiSystem.StaticReport;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.LendBusiness;

namespace jiedaiSystem
{
	/// <summary>
    /// 系统主窗体
	/// </summary>
	public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the early-repayment penalty settings form as a modal dialog. FormClosed is
        /// subscribed before ShowDialog because ShowDialog does not return until the form has
        /// closed. A handler added after that call would never run for this instance, and
        /// WindowFormClose would miss the form that InsertIntoMenuWindow was given.
        /// </summary>
        private void 提前还款违约金设置toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmtiqianwy frmtiqianwyObj = new frmtiqianwy();
            frmtiqianwyObj.ShowInTaskbar = false;
            InsertIntoMenuWindow(frmtiqianwyObj);
            frmtiqianwyObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmtiqianwyObj.ShowDialog();
        }

        /// <summary>
        /// Uses the same modal sequence as the penalty settings. It also passes this main form to
        /// ObjfrmMain before showing, so code inside the dialog can reach this instance. It is the
        /// only form in this file given a reference back to the main window.
        /// </summary>
        private void 所得税设置toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmsuodeshui objfrmsuodeshui = new frmsuodeshui();
            objfrmsuodeshui.ObjfrmMain = this;
            objfrmsuodeshui.ShowInTaskbar = false;
            InsertIntoMenuWindow(objfrmsuodeshui);
            objfrmsuodeshui.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objfrmsuodeshui.ShowDialog();
        }

        /// <summary>
        /// Opens the risk classification settings modally. ShowInTaskbar is cleared, as in every
        /// ShowDialog handler here, so the blocking dialog does not add its own taskbar button next
        /// to the main window's.
        /// </summary>
        private void 风险分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRiskSet frmRiskSetObj = new frmRiskSet();
            frmRiskSetObj.ShowInTaskbar = false;
            InsertIntoMenuWindow(frmRiskSetObj);
            frmRiskSetObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmRiskSetObj.ShowDialog();
        }

        #region 基本信息管理菜单响应函数

        /// <summary>
        /// This basic-information handler opens the subject category form with the same create,
        /// register, subscribe, ShowDialog order. No size or position is set, so the form keeps the
        /// geometry it defines itself.
        /// </summary>
        private void 科目类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmKemuKind frmKemuKindObj = new frmKemuKind();
            frmKemuKindObj.ShowInTaskbar = false;
            InsertIntoMenuWindow(frmKemuKindObj);
            frmKemuKindObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmKemuKindObj.ShowDialog();
        }

        /// <summary>
        /// Opens the rate settings modally. The steps match the subject category handler; only the
        /// form class differs.
        /// </summary>
        private void 利率设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRateSet frmRateSetObj = new frmRateSet();
            frmRateSetObj.ShowInTaskbar = false;
            InsertIntoMenuWindow(frmRateSetObj);
            frmRateSetObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmRateSetObj.ShowDialog();
        }

        #endregion

        #region 工具菜单响应函数

        /// <summary>
        /// Opens contract selection modally with OptionType "Borrow". The lend menu opens the same
        /// frmhtcreate class with "Lend", so that string is the only difference between the two
        /// menu entries.
        /// </summary>
        private void 合同选择toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmhtcreate objfrmhtcreate = new frmhtcreate();
            objfrmhtcreate.OptionType = "Borrow";
            objfrmhtcreate.ShowInTaskbar = false;
            InsertIntoMenuWindow(objfrmhtcreate);
            objfrmhtcreate.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objfrmhtcreate.ShowDialog();
        }

        #endregion

        #region 借贷经营管理菜单响应函数

        /// <summary>
        /// Opens the borrow registration form in add mode as a modeless window. Unlike the list and
        /// settlement windows below, no Width, Height or Location is set here, so the form keeps
        /// its own size and position. The caption is a fixed string, while the lend counterpart
        /// builds its caption from CommDef.Lend().
        /// </summary>
        private void 借款开户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmJieKuanKH frmJieKuanKHObj = new frmJieKuanKH();
            frmJieKuanKHObj.OptionType = "Add";
            frmJieKuanKHObj.Text = "投资登记";
            InsertIntoMenuWindow(frmJieKuanKHObj);
            frmJieKuanKHObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmJieKuanKHObj.Show();
        }

        /// <summary>
        /// Opens the loan extension form modelessly and fits it to the main window. The same
        /// geometry block appears in most Show handlers in this file. Width equals this form's
        /// client width. Height is the client height less the heights of menuStrip1 and splitter1,
        /// so the child does not extend past the bottom of the client area.
        /// </summary>
        private void 借款延期ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoanExtensionForm frmJieKuanZHQObj = new LoanExtensionForm();
            frmJieKuanZHQObj.Text = "借款延期";
            frmJieKuanZHQObj.Width = this.ClientRectangle.Width;
            frmJieKuanZHQObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            // Location is an offset from this form's own Location, so the result is in screen
            // coordinates. X skips the left border. With an outer width of 1040 and a client width
            // of 1024, (1040 - 1024 - 2) / 2 + 1 = 8, which is half the 16 border pixels. With an
            // odd difference of 17, integer division gives 15 / 2 + 1 = 8. Y adds the vertical
            // chrome less 2, then the splitter's bottom edge. With an outer height of 800 and a
            // client height of 768 that gives 30; a splitter at Y 60 with height 3 gives
            // Location.Y + 93.
            frmJieKuanZHQObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmJieKuanZHQObj);
            frmJieKuanZHQObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmJieKuanZHQObj.Show();
        }

        /// <summary>
        /// Opens borrow-side interest settlement with OptionType "Borrow"; the lend menu opens the
        /// same class with "Lend". This unqualified frmRateCalc is not
        /// jiedaiSystem.Tools.frmRateCalc, because jiedaiSystem.Tools is not imported. The interest
        /// calculator tool below spells that other type out in full.
        /// </summary>
        private void 利息结算ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmRateCalc objfrmRateCalc = new frmRateCalc();
            objfrmRateCalc.OptionType = "Borrow";
            objfrmRateCalc.Text = "利息结算";
            objfrmRateCalc.Width = this.ClientRectangle.Width;
            objfrmRateCalc.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            objfrmRateCalc.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(objfrmRateCalc);
            objfrmRateCalc.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objfrmRateCalc.Show();
        }

        /// <summary>
        /// Opens maturity settlement for the borrow side. In this file it is reached only from the
        /// borrow menu; no lend handler opens frmDaoqiCalc. The caption is set explicitly and
        /// replaces whatever title the form defines.
        /// </summary>
        private void 到期结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDaoqiCalc objfrmDaoqiCalc = new frmDaoqiCalc();
            objfrmDaoqiCalc.OptionType = "Borrow";
            objfrmDaoqiCalc.Text = "到期计帐";
            objfrmDaoqiCalc.Width = this.ClientRectangle.Width;
            objfrmDaoqiCalc.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            objfrmDaoqiCalc.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(objfrmDaoqiCalc);
            objfrmDaoqiCalc.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objfrmDaoqiCalc.Show();
        }

        /// <summary>
        /// The early repayment request reuses the borrow registration list. LoadDataType
        /// "JiekuanHuishouTiQian" is what distinguishes this entry from the plain list opened by
        /// the statistics menu, which sets OptionType "View" and no LoadDataType.
        /// </summary>
        private void 提前还款ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmJieKuanKHList frmbkaihulistObj = new frmJieKuanKHList();
            frmbkaihulistObj.Text = "提前还款申请";
            frmbkaihulistObj.LoadDataType = "JiekuanHuishouTiQian";
            frmbkaihulistObj.Width = this.ClientRectangle.Width;
            frmbkaihulistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbkaihulistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height); 
            InsertIntoMenuWindow(frmbkaihulistObj);
            frmbkaihulistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmbkaihulistObj.Show();
        }

        /// <summary>
        /// Opens the deferred repayment request for the borrow side. The lend handler opens the
        /// same frmbyanqi and differs only in LoadDataType "Lend". The two handler names differ
        /// only by the extra trailing underscore, so renaming one must keep them distinct.
        /// </summary>
        private void 延期还款toolStripMenuItem7__Click(object sender, EventArgs e)
        {
            frmbyanqi frmbyanqiObj = new frmbyanqi();
            frmbyanqiObj.Text = "延期还款申请";
            frmbyanqiObj.LoadDataType = "Borrow";
            frmbyanqiObj.Width = this.ClientRectangle.Width;
            frmbyanqiObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbyanqiObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbyanqiObj);
            frmbyanqiObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbyanqiObj.Show();
        }

        /// <summary>
        /// Opens loan recovery. Only the caption and the standard geometry are set; no OptionType
        /// or LoadDataType is assigned before the form is shown.
        /// </summary>
        private void 借款回收ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmJiekuanHuishou frmJiekuanHuishouObj = new frmJiekuanHuishou();
            frmJiekuanHuishouObj.Text = "借款回收";

            frmJiekuanHuishouObj.Width = this.ClientRectangle.Width;
            frmJiekuanHuishouObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmJiekuanHuishouObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmJiekuanHuishouObj);
            frmJiekuanHuishouObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmJiekuanHuishouObj.Show();
        }

        /// <summary>
        /// Account closing uses the registration list again, with both OptionType and LoadDataType
        /// set to "Xiaohu". The three menus that open frmJieKuanKHList differ only in these two
        /// strings and the caption.
        /// </summary>
        private void 借款销户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmJieKuanKHList frmJieKuanKHListObj = new frmJieKuanKHList();
            frmJieKuanKHListObj.OptionType = "Xiaohu";
            frmJieKuanKHListObj.LoadDataType = "Xiaohu";
            frmJieKuanKHListObj.Text = "借款销户";
            frmJieKuanKHListObj.Width = this.ClientRectangle.Width;
            frmJieKuanKHListObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmJieKuanKHListObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmJieKuanKHListObj);
            frmJieKuanKHListObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmJieKuanKHListObj.Show();
        }
        #endregion

        #region 融资经营管理菜单响应函数

        /// <summary>
        /// Opens lend registration in add mode, the counterpart of the borrow registration handler.
        /// Like that handler it sets no geometry. The caption is built as CommDef.Lend() followed
        /// by the fixed suffix.
        /// </summary>
        private void 融资登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLenddj frmLenddjObj = new frmLenddj();
            frmLenddjObj.OptionType = "Add";
            frmLenddjObj.Text = CommDef.Lend() + "登记";
            InsertIntoMenuWindow(frmLenddjObj);
            frmLenddjObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmLenddjObj.Show();
        }

        /// <summary>
        /// Opens lend-side contract selection. It uses the same modal sequence and frmhtcreate
        /// class as the borrow entry, with OptionType "Lend".
        /// </summary>
        private void 合同选择toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmhtcreate objfrmhtcreate = new frmhtcreate();
            objfrmhtcreate.OptionType = "Lend";
            objfrmhtcreate.ShowInTaskbar = false;
            InsertIntoMenuWindow(objfrmhtcreate);
            objfrmhtcreate.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objfrmhtcreate.ShowDialog();
        }

        /// <summary>
        /// The lend-side early repayment request opens frmlenddjlist rather than the borrow list
        /// class. It still passes the same LoadDataType string, "JiekuanHuishouTiQian", that the
        /// borrow side uses.
        /// </summary>
        private void 提前还款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmlenddjlist frmlenddjlistObj = new frmlenddjlist();
            frmlenddjlistObj.Text = "提前还款申请";
            frmlenddjlistObj.LoadDataType = "JiekuanHuishouTiQian";
            frmlenddjlistObj.Width = this.ClientRectangle.Width;
            frmlenddjlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmlenddjlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height); 
            InsertIntoMenuWindow(frmlenddjlistObj);
            frmlenddjlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmlenddjlistObj.Show();
        }

        /// <summary>
        /// Opens the lend-side deferred repayment request. It matches the borrow handler except for
        /// LoadDataType "Lend"; the names are kept apart only by the single underscore.
        /// </summary>
        private void 延期还款toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            frmbyanqi frmbyanqiObj = new frmbyanqi();
            frmbyanqiObj.Text = "延期还款申请";
            frmbyanqiObj.LoadDataType = "Lend";
            frmbyanqiObj.Width = this.ClientRectangle.Width;
            frmbyanqiObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbyanqiObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbyanqiObj);
            frmbyanqiObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbyanqiObj.Show();
        }

        /// <summary>
        /// Opens lend repayment (returning borrowed funds). Only the caption and the standard
        /// geometry are set before the modeless Show.
        /// </summary>
        private void 借款归还ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLendBack frmLendBackObj = new frmLendBack();
            frmLendBackObj.Text = "借款归还";
            frmLendBackObj.Width = this.ClientRectangle.Width;
            frmLendBackObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmLendBackObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmLendBackObj);
            frmLendBackObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmLendBackObj.Show();
        }

        /// <summary>
        /// Opens lend-side interest settlement. It is the same class and steps as the borrow
        /// handler, with OptionType "Lend".
        /// </summary>
        private void 利息结算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRateCalc objfrmRateCalc = new frmRateCalc();
            objfrmRateCalc.OptionType = "Lend";
            objfrmRateCalc.Text = "利息结算";
            objfrmRateCalc.Width = this.ClientRectangle.Width;
            objfrmRateCalc.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            objfrmRateCalc.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(objfrmRateCalc);
            objfrmRateCalc.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objfrmRateCalc.Show();
        }
        #endregion

        #region 业务统计菜单响应函数

        //担保统计 坏账记录信息
        private void 坏账借款信息toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Every statistics handler in this region sets OptionType "View". Paired handlers for
            // the two sides differ in LoadDataType ("Borrow" or "Lend") and caption. This borrow
            // bad-debt list is the only borrow statistics window whose caption is a fixed string;
            // the others use a CommDef.Borrow() prefix.
            frmhzhlist frmhzhlistObj = new frmhzhlist();
            frmhzhlistObj.OptionType = "View";
            frmhzhlistObj.LoadDataType = "Borrow";
            frmhzhlistObj.Text = "投资统计 - 坏账记录信息";
            frmhzhlistObj.Width = this.ClientRectangle.Width;
            frmhzhlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmhzhlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmhzhlistObj);
            frmhzhlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmhzhlistObj.Show();
        }
        //担保统计 借款开户信息
        private void 借款开户信息toolStripMenuItem10_Click(object sender, EventArgs e)
        {

            // Opens the borrow registration list in View mode with no LoadDataType. It is the
            // plain form of the list that the early repayment and account closing handlers
            // specialise with extra strings. CommDef.Borrow() supplies both parts of the caption.
            frmJieKuanKHList frmbkaihulistObj = new frmJieKuanKHList();
            frmbkaihulistObj.OptionType = "View";
            frmbkaihulistObj.Text = CommDef.Borrow() + "统计 - " + CommDef.Borrow() + "登记信息";
            frmbkaihulistObj.Width = this.ClientRectangle.Width;
            frmbkaihulistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbkaihulistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbkaihulistObj);
            frmbkaihulistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbkaihulistObj.Show();
        }
        //担保统计 借款回收记录信息
        private void 借款回收信息toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Opens the borrow repayment records list. The lend counterpart opens the same
            // frmbacklist with LoadDataType "Lend" and a CommDef.Lend() prefix.
            frmbacklist frmbacklistObj = new frmbacklist();
            frmbacklistObj.OptionType = "View";
            frmbacklistObj.LoadDataType = "Borrow";
            frmbacklistObj.Text = CommDef.Borrow() + "统计 - " + "还款记录信息";
            frmbacklistObj.Width = this.ClientRectangle.Width;
            frmbacklistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbacklistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbacklistObj);
            frmbacklistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbacklistObj.Show();
        }

        private void 提前还款信息toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Opens the borrow early-repayment records list. It differs from the lend handler only
            // in LoadDataType and the caption prefix.
            frmbacktiqianlist frmbacktiqianlistObj = new frmbacktiqianlist();
            frmbacktiqianlistObj.OptionType = "View";
            frmbacktiqianlistObj.LoadDataType = "Borrow";
            frmbacktiqianlistObj.Text = CommDef.Borrow() + "统计 - 提前还款信息";
            frmbacktiqianlistObj.Width = this.ClientRectangle.Width;
            frmbacktiqianlistObj.Height = this.ClientRectangle.Height  - menuStrip1.Height - splitter1.Height;
            frmbacktiqianlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height); 
            InsertIntoMenuWindow(frmbacktiqianlistObj);
            frmbacktiqianlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmbacktiqianlistObj.Show();
        }

        private void 延期还款信息toolStripMenuItem7__Click(object sender, EventArgs e)
        {
            // Opens the borrow deferred-repayment list (frmbackyanqilist). The extension
            // statistics handler below opens the separate frmbackyanqi class, so the two similar
            // names must not be swapped. This handler's name has a double underscore that keeps it
            // apart from the lend handler's name.
            frmbackyanqilist frmbackyanqilistObj = new frmbackyanqilist();
            frmbackyanqilistObj.OptionType = "View";
            frmbackyanqilistObj.LoadDataType = "Borrow";
            frmbackyanqilistObj.Text = CommDef.Borrow() + "统计 - 延期还款信息";
            frmbackyanqilistObj.Width = this.ClientRectangle.Width;
            frmbackyanqilistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbackyanqilistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbackyanqilistObj);
            frmbackyanqilistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbackyanqilistObj.Show();
        }

        private void 借款延期信息_toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Opens the borrow loan extension records in frmbackyanqi. It is distinct from the
            // deferred-repayment list class used just above.
            frmbackyanqi frmbackyanqiObj = new frmbackyanqi();
            frmbackyanqiObj.OptionType = "View";
            frmbackyanqiObj.LoadDataType = "Borrow";
            frmbackyanqiObj.Text = CommDef.Borrow() + "统计 - 借款延期信息";
            frmbackyanqiObj.Width = this.ClientRectangle.Width;
            frmbackyanqiObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbackyanqiObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbackyanqiObj);
            frmbackyanqiObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbackyanqiObj.Show();
        }
        //担保统计 借款到期借款信息
        private void 即将到期借款信息toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // Opens the borrow list of loans nearing maturity, with LoadDataType "Borrow". The
            // lend menu opens the same class with "Lend".
            frmjjdaoqilist frmjjdaoqilistObj = new frmjjdaoqilist();
            frmjjdaoqilistObj.OptionType = "View";
            frmjjdaoqilistObj.LoadDataType = "Borrow";
            frmjjdaoqilistObj.Text = CommDef.Borrow() + "统计 - 即将到期提醒";
            frmjjdaoqilistObj.Width = this.ClientRectangle.Width;
            frmjjdaoqilistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmjjdaoqilistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmjjdaoqilistObj);
            frmjjdaoqilistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmjjdaoqilistObj.Show();
        }
        //担保统计 借款逾期借款信息
        private void 逾期借款信息toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            // Opens the borrow overdue list. The steps are the same as the other statistics
            // handlers; the form class sets the content.
            frmyuqilist frmyuqilistObj = new frmyuqilist();
            frmyuqilistObj.OptionType = "View";
            frmyuqilistObj.LoadDataType = "Borrow";
            frmyuqilistObj.Text = CommDef.Borrow() + "统计 - 逾期提醒";
            frmyuqilistObj.Width = this.ClientRectangle.Width;
            frmyuqilistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmyuqilistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmyuqilistObj);
             frmyuqilistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmyuqilistObj.Show();
        }
        //担保统计 借款当天到期借款信息
        private void 当天到期借款信息toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            // Opens the borrow due-today list. It pairs with the lend handler at the end of the
            // statistics region.
            frmdangtianlist frmdangtianlistObj = new frmdangtianlist();
            frmdangtianlistObj.OptionType = "View";
            frmdangtianlistObj.LoadDataType = "Borrow";
            frmdangtianlistObj.Text = CommDef.Borrow() + "统计 - 当天到期提醒";
            frmdangtianlistObj.Width = this.ClientRectangle.Width;
            frmdangtianlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmdangtianlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmdangtianlistObj);
            frmdangtianlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmdangtianlistObj.Show();
        }
        //融资统计 融资登记信息
        private void 融资登记信息toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Opens the lend registration list in View mode with no LoadDataType. It is the
            // counterpart of the borrow registration statistics. The caption uses CommDef.Lend()
            // for both parts.
            frmlenddjlist frmlenddjlistObj = new frmlenddjlist();
            frmlenddjlistObj.OptionType = "View";
            frmlenddjlistObj.Text = CommDef.Lend() + "统计 - " + CommDef.Lend() + "登记信息";
            frmlenddjlistObj.Width = this.ClientRectangle.Width;
            frmlenddjlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmlenddjlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmlenddjlistObj);
            frmlenddjlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmlenddjlistObj.Show();
        }
       
        /// <summary>
        /// Opens the lend bad-debt list with LoadDataType "Lend". Unlike its borrow counterpart,
        /// Text is not assigned here, so the window shows the caption frmhzhlist sets for itself.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmhzhlist frmhzhlistObj = new frmhzhlist();
            frmhzhlistObj.OptionType = "View";
            frmhzhlistObj.LoadDataType = "Lend";
            frmhzhlistObj.Width = this.ClientRectangle.Width;
            frmhzhlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmhzhlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmhzhlistObj);
            frmhzhlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmhzhlistObj.Show();
        }
        //融资统计 借款归还信息
        private void 借款归还信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens lend repayment records: the same frmbacklist as the borrow side, with
            // LoadDataType "Lend".
            frmbacklist frmbacklistObj = new frmbacklist();
            frmbacklistObj.OptionType = "View";
            frmbacklistObj.LoadDataType = "Lend";
            frmbacklistObj.Text = CommDef.Lend() + "统计 - " + "还款记录信息";
            frmbacklistObj.Width = this.ClientRectangle.Width;
            frmbacklistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbacklistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbacklistObj);
            frmbacklistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmbacklistObj.Show();
        }

        private void 提前还款信息toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Opens the lend early-repayment records list. It mirrors the borrow handler with
            // "Lend" and a CommDef.Lend() caption prefix.
            frmbacktiqianlist frmbacktiqianlistObj = new frmbacktiqianlist();
            frmbacktiqianlistObj.OptionType = "View";
            frmbacktiqianlistObj.LoadDataType = "Lend";
            frmbacktiqianlistObj.Text = CommDef.Lend() + "统计 - 提前还款信息";
            frmbacktiqianlistObj.Width = this.ClientRectangle.Width;
            frmbacktiqianlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbacktiqianlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height); 
            InsertIntoMenuWindow(frmbacktiqianlistObj);
            frmbacktiqianlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
             frmbacktiqianlistObj.Show();
        }

        private void 延期还款信息toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Opens the lend deferred-repayment list. It is the same frmbackyanqilist class and
            // steps as the borrow entry.
            frmbackyanqilist frmbackyanqilistObj = new frmbackyanqilist();
            frmbackyanqilistObj.OptionType = "View";
            frmbackyanqilistObj.LoadDataType = "Lend";
            frmbackyanqilistObj.Text = CommDef.Lend() + "统计 - 延期还款信息";
            frmbackyanqilistObj.Width = this.ClientRectangle.Width;
            frmbackyanqilistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbackyanqilistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbackyanqilistObj);
            frmbackyanqilistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbackyanqilistObj.Show();
        }

        private void 借款延期信息toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Opens lend loan extension records in frmbackyanqi with LoadDataType "Lend".
            frmbackyanqi frmbackyanqiObj = new frmbackyanqi();
            frmbackyanqiObj.OptionType = "View";
            frmbackyanqiObj.LoadDataType = "Lend";
            frmbackyanqiObj.Text = CommDef.Lend() + "统计 - 借款延期信息";
            frmbackyanqiObj.Width = this.ClientRectangle.Width;
            frmbackyanqiObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmbackyanqiObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmbackyanqiObj);
            frmbackyanqiObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmbackyanqiObj.Show();
        }
        //融资统计 借款到期借款信息
        private void 即将到期还款信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the lend list of loans nearing maturity. It mirrors the borrow handler except
            // for the side string and caption.
            frmjjdaoqilist frmjjdaoqilistObj = new frmjjdaoqilist();
            frmjjdaoqilistObj.OptionType = "View";
            frmjjdaoqilistObj.LoadDataType = "Lend";
            frmjjdaoqilistObj.Text = CommDef.Lend() + "统计 - 即将到期提醒";
            frmjjdaoqilistObj.Width = this.ClientRectangle.Width;
            frmjjdaoqilistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmjjdaoqilistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmjjdaoqilistObj);
            frmjjdaoqilistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmjjdaoqilistObj.Show();
        }
        //融资统计 借款逾期借款信息
        private void 逾期还款信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the lend overdue list with LoadDataType "Lend".
            frmyuqilist frmyuqilistObj = new frmyuqilist();
            frmyuqilistObj.OptionType = "View";
            frmyuqilistObj.LoadDataType = "Lend";
            frmyuqilistObj.Text = CommDef.Lend() + "统计 - 逾期提醒";
            frmyuqilistObj.Width = this.ClientRectangle.Width;
            frmyuqilistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmyuqilistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmyuqilistObj);
            frmyuqilistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmyuqilistObj.Show();
        }
        //融资统计 借款当天到期借款信息
        private void 当天到期还款信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the lend due-today list. It is the last of the mirrored statistics pairs.
            frmdangtianlist frmdangtianlistObj = new frmdangtianlist();
            frmdangtianlistObj.OptionType = "View";
            frmdangtianlistObj.LoadDataType = "Lend";
            frmdangtianlistObj.Text = CommDef.Lend() + "统计 - 当天到期提醒";
            frmdangtianlistObj.Width = this.ClientRectangle.Width;
            frmdangtianlistObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmdangtianlistObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmdangtianlistObj);
            frmdangtianlistObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmdangtianlistObj.Show();
        }

        
        #endregion

        #region 工具菜单响应函数

        //计算器
        private void 计算器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the system calculator by bare file name, so the operating system must locate
            // it. There is no try/catch here, so an exception raised when the process cannot start
            // leaves the click handler unhandled.
            Process p = new Process();
            p.StartInfo.FileName = "calc.exe";
            p.Start();
        }

        //记事本
        private void 记事本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the system text editor in the same way as the calculator, also without
            // exception handling.
            Process p = new Process();
            p.StartInfo.FileName = "notepad.exe";
            p.Start();
        }

        //利息计算器
        private void 利息计算器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The interest calculator tool is the jiedaiSystem.Tools type, written with its full
            // namespace so it is not taken for the settlement form of the same short name. It
            // opens modelessly with no size or position set, but it is still registered and
            // subscribed like the other windows.
            jiedaiSystem.Tools.frmRateCalc objRateCalc = new jiedaiSystem.Tools.frmRateCalc();
            InsertIntoMenuWindow(objRateCalc);
            objRateCalc.FormClosed += new FormClosedEventHandler(WindowFormClose);
            objRateCalc.Show();
        }

        //图片扫描器
        private void 图片扫描器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the image scanning tool from the ScaneTool namespace. It gets the same
            // full-width geometry below the splitter as the business windows.
            ScaneTool.frmTool frmToolObj = new ScaneTool.frmTool();
            frmToolObj.Width = this.ClientRectangle.Width;
            frmToolObj.Height = this.ClientRectangle.Height - menuStrip1.Height - splitter1.Height;
            frmToolObj.Location = new Point(this.Location.X + (this.Width - this.ClientRectangle.Width - 2) / 2 + 1,
                        this.Location.Y + (this.Height - this.ClientRectangle.Height - 2) + splitter1.Location.Y + splitter1.Height);
            InsertIntoMenuWindow(frmToolObj);
            frmToolObj.FormClosed += new FormClosedEventHandler(WindowFormClose);
            frmToolObj.Show();
        }

        //软件使用手册
        private void 帮助文件ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process p = new Process();

                // The manual executable must sit in the application's startup folder. StartupPath
                // is joined with a name that begins with a backslash, which supplies the path
                // separator.
                p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"\投资担保管理系统用户手册.exe";
               
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                // Shell execution is requested explicitly for launching the manual, together with
                // the maximized window style set just above.
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
            }
            catch
            {
                // Any exception from building or starting the process, for example when the manual
                // file is absent, ends in this single generic message. The exception details are
                // not shown.
                MessageBox.Show("打开文件失败！");
            }
        }

        //联系我们
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Opens a browser process with a fixed page address as its argument. The empty catch
            // ends the handler without any message if the process cannot start, unlike the help
            // handler, which reports failure.
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "iexplore.exe";
                p.StartInfo.Arguments = "http://www.vendorsite.example/liuyan.aspx";
                p.Start();
            }
            catch
            {

            }
        }

        #endregion
    }
}
