namespace jiedaiSystem
{
    partial class frmMain
    {
        //锁定状态（frmMain.Toolbar.cs 的 Locked/UnLock/timer1_Tick 使用）
        private static bool IsLocked;
        private static bool SystemLockTimerEnabled;
        private static bool CanUnLocked;
        //导航窗口已关闭（frmMenu 关闭时置为 true）
        public static bool MenuClosed;

        private System.Windows.Forms.ToolStripMenuItem 网络连接toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 借款销户ToolStripMenuItem;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.ToolStripMenuItem NewMenuItem(string text, System.EventHandler click, params System.Windows.Forms.ToolStripItem[] items)
        {
            System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem(text);
            if (click != null)
            {
                item.Click += click;
            }
            item.DropDownItems.AddRange(items);
            return item;
        }

        private System.Windows.Forms.Button NewButton(string name, string text, int x, System.EventHandler click, System.EventHandler enter, System.EventHandler leave)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.Location = new System.Drawing.Point(x, 4);
            button.Name = name;
            button.Size = new System.Drawing.Size(72, 25);
            button.TabIndex = this.panel1.Controls.Count;
            button.Text = text;
            button.Click += click;
            button.MouseEnter += enter;
            button.MouseLeave += leave;
            this.panel1.Controls.Add(button);
            return button;
        }

        private System.Windows.Forms.LinkLabel NewLinkLabel(string name, string text, int x, System.Windows.Forms.LinkLabelLinkClickedEventHandler click)
        {
            System.Windows.Forms.LinkLabel link = new System.Windows.Forms.LinkLabel();
            link.AutoSize = true;
            link.Location = new System.Drawing.Point(x, 10);
            link.Name = name;
            link.TabIndex = this.panel1.Controls.Count;
            link.Text = text;
            link.LinkClicked += click;
            this.panel1.Controls.Add(link);
            return link;
        }

        private System.Windows.Forms.Label NewLabel(string name, string text, int x)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, 10);
            label.Name = name;
            label.Text = text;
            this.panel1.Controls.Add(label);
            return label;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 系统管理
            // 
            this.用户管理ToolStripMenuItem = NewMenuItem("用户管理", this.用户管理ToolStripMenuItem_Click);
            this.密码修改ToolStripMenuItem1 = NewMenuItem("密码修改", this.密码修改ToolStripMenuItem1_Click);
            this.用户切换toolStripMenuItem1 = NewMenuItem("用户切换", this.用户切换toolStripMenuItem1_Click);
            this.系统设置ToolStripMenuItem = NewMenuItem("系统设置", this.系统设置ToolStripMenuItem_Click);
            this.网络连接toolStripMenuItem1 = NewMenuItem("网络连接", this.网络连接toolStripMenuItem1_Click);
            this.系统角色设置ToolStripMenuItem1 = NewMenuItem("系统角色设置", this.系统角色设置ToolStripMenuItem1_Click);
            this.审批流程置ToolStripMenuItem = NewMenuItem("审批流程设置", this.审批流程置ToolStripMenuItem_Click);
            this.数据备份toolStripMenuItem1 = NewMenuItem("数据备份", this.数据备份toolStripMenuItem1_Click);
            this.数据恢复toolStripMenuItem6 = NewMenuItem("数据恢复", this.数据恢复toolStripMenuItem6_Click);
            this.数据清除toolStripMenuItem1 = NewMenuItem("数据清除", this.数据清除toolStripMenuItem1_Click);
            this.数据更新toolStripMenuItem2 = NewMenuItem("数据更新", this.数据更新toolStripMenuItem2_Click);
            this.系统锁定toolStripMenuItem2 = NewMenuItem("系统锁定", this.系统锁定toolStripMenuItem2_Click);
            this.退出程序ToolStripMenuItem = NewMenuItem("退出程序", this.退出程序ToolStripMenuItem_Click);
            this.系统管理ToolStripMenuItem = NewMenuItem("系统管理", null, this.用户管理ToolStripMenuItem, this.密码修改ToolStripMenuItem1, this.用户切换toolStripMenuItem1, this.toolStripSeparator24,
                this.系统设置ToolStripMenuItem, this.网络连接toolStripMenuItem1, this.系统角色设置ToolStripMenuItem1, this.审批流程置ToolStripMenuItem, this.toolStripSeparator10,
                this.数据备份toolStripMenuItem1, this.数据恢复toolStripMenuItem6, this.数据清除toolStripMenuItem1, this.数据更新toolStripMenuItem2, this.toolStripSeparator4,
                this.系统锁定toolStripMenuItem2, this.退出程序ToolStripMenuItem);
            // 
            // 基础资料
            // 
            this.支付方式ToolStripMenuItem = NewMenuItem("支付方式", this.支付方式ToolStripMenuItem_Click);
            this.计量单位ToolStripMenuItem = NewMenuItem("借款用途", this.计量单位ToolStripMenuItem_Click);
            this.调查目的toolStripMenuItem3 = NewMenuItem("调查目的", this.调查目的toolStripMenuItem3_Click);
            this.签收材料toolStripMenuItem3 = NewMenuItem("签收材料设置", this.签收材料toolStripMenuItem3_Click);
            this.部门职务toolStripMenuItem4 = NewMenuItem("部门职务", this.部门职务toolStripMenuItem4_Click);
            this.客户类别ToolStripMenuItem = NewMenuItem("客户类别", this.客户类别ToolStripMenuItem_Click);
            this.参数设置ToolStripMenuItem = NewMenuItem("参数设置", this.参数设置ToolStripMenuItem_Click);
            this.缴费费率设置toolStripMenuItem3 = NewMenuItem("缴费费率设置", this.缴费费率设置toolStripMenuItem3_Click);
            this.违约金设置toolStripMenuItem1 = NewMenuItem("逾期违约金设置", this.违约金设置toolStripMenuItem1_Click);
            this.提前还款违约金设置toolStripMenuItem3 = NewMenuItem("提前还款违约金设置", this.提前还款违约金设置toolStripMenuItem3_Click);
            this.所得税设置toolStripMenuItem2 = NewMenuItem("所得税设置", this.所得税设置toolStripMenuItem2_Click);
            this.风险分类ToolStripMenuItem = NewMenuItem("风险分类", this.风险分类ToolStripMenuItem_Click);
            this.科目类别ToolStripMenuItem = NewMenuItem("科目类别", this.科目类别ToolStripMenuItem_Click);
            this.利率设置ToolStripMenuItem = NewMenuItem("利率设置", this.利率设置ToolStripMenuItem_Click);
            this.合同模板设置ToolStripMenuItem = NewMenuItem("合同模板设置", this.合同模板设置ToolStripMenuItem_Click);
            this.toolStripMenuItem5 = NewMenuItem("放款单设置", this.toolStripMenuItem5_Click);
            this.信用评定ToolStripMenuItem = NewMenuItem("信用评定标准", this.信用评定标准ToolStripMenuItem_Click);
            this.信誉评定ToolStripMenuItem = NewMenuItem("信誉评定标准", this.信誉评定标准ToolStripMenuItem_Click);
            this.客户评定标准ToolStripMenuItem = NewMenuItem("客户评定标准", null, this.信用评定ToolStripMenuItem, this.信誉评定ToolStripMenuItem);
            this.信用评定模板ToolStripMenuItem = NewMenuItem("信用评定模板", this.信用评定模板ToolStripMenuItem_Click);
            this.信誉评定模板ToolStripMenuItem = NewMenuItem("信誉评定模板", this.信誉评定模板ToolStripMenuItem_Click);
            this.客户评定模板ToolStripMenuItem = NewMenuItem("客户评定模板", null, this.信用评定模板ToolStripMenuItem, this.信誉评定模板ToolStripMenuItem);
            this.基础资料ToolStripMenuItem = NewMenuItem("基础资料", null, this.支付方式ToolStripMenuItem, this.计量单位ToolStripMenuItem, this.调查目的toolStripMenuItem3,
                this.签收材料toolStripMenuItem3, this.部门职务toolStripMenuItem4, this.客户类别ToolStripMenuItem, this.toolStripSeparator1,
                this.参数设置ToolStripMenuItem, this.缴费费率设置toolStripMenuItem3, this.违约金设置toolStripMenuItem1, this.提前还款违约金设置toolStripMenuItem3,
                this.所得税设置toolStripMenuItem2, this.风险分类ToolStripMenuItem, this.科目类别ToolStripMenuItem, this.利率设置ToolStripMenuItem, this.toolStripSeparator12,
                this.合同模板设置ToolStripMenuItem, this.toolStripMenuItem5, this.客户评定标准ToolStripMenuItem, this.客户评定模板ToolStripMenuItem);
            // 
            // 客户管理
            // 
            this.客户来访ToolStripMenuItem = NewMenuItem("客户来访", this.客户来访ToolStripMenuItem_Click);
            this.客户档案ToolStripMenuItem = NewMenuItem("客户档案", this.客户档案ToolStripMenuItem_Click);
            this.客户调查ToolStripMenuItem = NewMenuItem("客户调查", this.客户调查ToolStripMenuItem_Click);
            this.信用评定ToolStripMenuItem1 = NewMenuItem("信用评定", this.信用评定ToolStripMenuItem1_Click);
            this.信誉评定ToolStripMenuItem1 = NewMenuItem("信誉评定", this.信誉评定ToolStripMenuItem1_Click);
            this.客户分类ToolStripMenuItem1 = NewMenuItem("客户分类", this.客户分类ToolStripMenuItem1_Click);
            this.toolStripMenuItem3 = NewMenuItem("客户管理", null, this.客户来访ToolStripMenuItem, this.客户档案ToolStripMenuItem, this.客户调查ToolStripMenuItem,
                this.信用评定ToolStripMenuItem1, this.信誉评定ToolStripMenuItem1, this.客户分类ToolStripMenuItem1);
            //以下两项在 SetMenuItemUnEnabled 中禁用且从不启用，不放入菜单
            this.客户来访toolStripMenuItem3 = NewMenuItem("客户来访", this.客户来访toolStripMenuItem3_Click);
            this.客户档案ToolStripMenuItem1 = NewMenuItem("客户档案", this.客户档案ToolStripMenuItem1_Click);
            // 
            // 投资业务（文字在 frmMain_Load 中按 CommDef.Borrow() 设置）
            // 
            this.借款开户ToolStripMenuItem = NewMenuItem("借款开户", this.借款开户ToolStripMenuItem_Click);
            this.合同选择toolStripMenuItem1 = NewMenuItem("合同选择", this.合同选择toolStripMenuItem1_Click);
            this.借款延期ToolStripMenuItem1 = NewMenuItem("借款延期", this.借款延期ToolStripMenuItem1_Click);
            this.提前还款ToolStripMenuItem1 = NewMenuItem("提前还款", this.提前还款ToolStripMenuItem1_Click);
            this.延期还款toolStripMenuItem7_ = NewMenuItem("延期还款", this.延期还款toolStripMenuItem7__Click);
            this.借款回收ToolStripMenuItem = NewMenuItem("借款回收", this.借款回收ToolStripMenuItem_Click);
            this.到期结算ToolStripMenuItem = NewMenuItem("到期结算", this.到期结算ToolStripMenuItem_Click);
            this.利息结算ToolStripMenuItem1 = NewMenuItem("利息结算", this.利息结算ToolStripMenuItem1_Click);
            this.借款销户ToolStripMenuItem = NewMenuItem("借款销户", this.借款销户ToolStripMenuItem_Click);
            this.投资业务toolStripMenuItem5 = NewMenuItem("投资业务", null, this.借款开户ToolStripMenuItem, this.合同选择toolStripMenuItem1, this.借款延期ToolStripMenuItem1,
                this.提前还款ToolStripMenuItem1, this.延期还款toolStripMenuItem7_, this.借款回收ToolStripMenuItem, this.到期结算ToolStripMenuItem, this.利息结算ToolStripMenuItem1,
                this.借款销户ToolStripMenuItem);
            // 
            // 融资业务（文字在 frmMain_Load 中按 CommDef.Lend() 设置）
            // 
            this.融资登记ToolStripMenuItem = NewMenuItem("融资登记", this.融资登记ToolStripMenuItem_Click);
            this.合同选择toolStripMenuItem2 = NewMenuItem("合同选择", this.合同选择toolStripMenuItem2_Click);
            this.还款延期ToolStripMenuItem = NewMenuItem("还款延期", null);
            this.提前还款ToolStripMenuItem = NewMenuItem("提前还款", this.提前还款ToolStripMenuItem_Click);
            this.延期还款toolStripMenuItem7 = NewMenuItem("延期还款", this.延期还款toolStripMenuItem7_Click);
            this.借款归还ToolStripMenuItem = NewMenuItem("借款归还", this.借款归还ToolStripMenuItem_Click);
            this.利息结算ToolStripMenuItem = NewMenuItem("利息结算", this.利息结算ToolStripMenuItem_Click);
            this.融资业务toolStripMenuItem1 = NewMenuItem("融资业务", null, this.融资登记ToolStripMenuItem, this.合同选择toolStripMenuItem2, this.还款延期ToolStripMenuItem,
                this.提前还款ToolStripMenuItem, this.延期还款toolStripMenuItem7, this.借款归还ToolStripMenuItem, this.利息结算ToolStripMenuItem);
            // 
            // 还款管理
            // 
            this.融资付款ToolStripMenuItem = NewMenuItem("融资付款", this.融资付款ToolStripMenuItem_Click);
            this.付款统计ToolStripMenuItem = NewMenuItem("付款统计", this.付款统计ToolStripMenuItem_Click);
            this.投资收款ToolStripMenuItem = NewMenuItem("投资收款", this.投资收款ToolStripMenuItem_Click);
            this.收款统计ToolStripMenuItem = NewMenuItem("收款统计", this.收款统计ToolStripMenuItem_Click);
            this.toolStripMenuItem1 = NewMenuItem("还款管理", null, this.融资付款ToolStripMenuItem, this.付款统计ToolStripMenuItem, this.toolStripSeparator14,
                this.投资收款ToolStripMenuItem, this.收款统计ToolStripMenuItem);
            // 
            // 缴费管理
            // 
            this.咨询费缴费toolStripMenuItem7 = NewMenuItem("咨询费缴费", this.咨询费缴费toolStripMenuItem7_Click);
            this.手续费缴费toolStripMenuItem4 = NewMenuItem("手续费缴费", this.手续费缴费toolStripMenuItem4_Click);
            this.服务费缴费toolStripMenuItem4 = NewMenuItem("服务费缴费", this.服务费缴费toolStripMenuItem4_Click);
            this.担保费缴费toolStripMenuItem7 = NewMenuItem("担保费缴费", this.担保费缴费toolStripMenuItem7_Click);
            this.toolStripMenuItem6 = NewMenuItem("缴费管理", null, this.咨询费缴费toolStripMenuItem7, this.手续费缴费toolStripMenuItem4, this.服务费缴费toolStripMenuItem4,
                this.担保费缴费toolStripMenuItem7);
            // 
            // 投资统计
            // 
            this.借款开户信息toolStripMenuItem10 = NewMenuItem("借款开户信息", this.借款开户信息toolStripMenuItem10_Click);
            this.坏账借款信息toolStripMenuItem8 = NewMenuItem("坏账记录信息", this.坏账借款信息toolStripMenuItem8_Click);
            this.借款回收信息toolStripMenuItem14 = NewMenuItem("借款回收信息", this.借款回收信息toolStripMenuItem14_Click);
            this.提前还款信息toolStripMenuItem15 = NewMenuItem("提前还款信息", this.提前还款信息toolStripMenuItem15_Click);
            this.延期还款信息toolStripMenuItem7_ = NewMenuItem("延期还款信息", this.延期还款信息toolStripMenuItem7__Click);
            this.借款延期信息_toolStripMenuItem6 = NewMenuItem("借款延期信息", this.借款延期信息_toolStripMenuItem6_Click);
            this.即将到期借款信息toolStripMenuItem18 = NewMenuItem("即将到期借款信息", this.即将到期借款信息toolStripMenuItem18_Click);
            this.逾期借款信息toolStripMenuItem19 = NewMenuItem("逾期借款信息", this.逾期借款信息toolStripMenuItem19_Click);
            this.当天到期借款信息toolStripMenuItem20 = NewMenuItem("当天到期借款信息", this.当天到期借款信息toolStripMenuItem20_Click);
            this.投资统计报表toolStripMenuItem8 = NewMenuItem("投资统计", null, this.借款开户信息toolStripMenuItem10, this.坏账借款信息toolStripMenuItem8,
                this.借款回收信息toolStripMenuItem14, this.提前还款信息toolStripMenuItem15, this.延期还款信息toolStripMenuItem7_, this.借款延期信息_toolStripMenuItem6,
                this.toolStripSeparator13, this.即将到期借款信息toolStripMenuItem18, this.逾期借款信息toolStripMenuItem19, this.当天到期借款信息toolStripMenuItem20);
            // 
            // 融资统计
            // 
            this.融资登记信息toolStripMenuItem6 = NewMenuItem("融资登记信息", this.融资登记信息toolStripMenuItem6_Click);
            this.toolStripMenuItem2 = NewMenuItem("坏账记录信息", this.toolStripMenuItem2_Click);
            this.借款归还信息ToolStripMenuItem = NewMenuItem("借款归还信息", this.借款归还信息ToolStripMenuItem_Click);
            this.提前还款信息toolStripMenuItem6 = NewMenuItem("提前还款信息", this.提前还款信息toolStripMenuItem6_Click);
            this.延期还款信息toolStripMenuItem7 = NewMenuItem("延期还款信息", this.延期还款信息toolStripMenuItem7_Click);
            this.借款延期信息toolStripMenuItem6 = NewMenuItem("借款延期信息", this.借款延期信息toolStripMenuItem6_Click);
            this.即将到期还款信息ToolStripMenuItem = NewMenuItem("即将到期还款信息", this.即将到期还款信息ToolStripMenuItem_Click);
            this.逾期还款信息ToolStripMenuItem = NewMenuItem("逾期还款信息", this.逾期还款信息ToolStripMenuItem_Click);
            this.当天到期还款信息ToolStripMenuItem = NewMenuItem("当天到期还款信息", this.当天到期还款信息ToolStripMenuItem_Click);
            this.融资统计报表ToolStripMenuItem = NewMenuItem("融资统计", null, this.融资登记信息toolStripMenuItem6, this.toolStripMenuItem2,
                this.借款归还信息ToolStripMenuItem, this.提前还款信息toolStripMenuItem6, this.延期还款信息toolStripMenuItem7, this.借款延期信息toolStripMenuItem6,
                this.toolStripSeparator5, this.即将到期还款信息ToolStripMenuItem, this.逾期还款信息ToolStripMenuItem, this.当天到期还款信息ToolStripMenuItem);
            // 
            // 业务分析
            // 
            this.客户来访分析ToolStripMenuItem = NewMenuItem("客户来访分析", this.客户来访分析ToolStripMenuItem_Click);
            this.客户建档分析ToolStripMenuItem = NewMenuItem("客户建档分析", this.客户建档分析ToolStripMenuItem_Click);
            this.业务登记分析ToolStripMenuItem = NewMenuItem("业务登记分析", null);
            this.还款统计分析ToolStripMenuItem = NewMenuItem("还款统计分析", null);
            this.提前还款分析ToolStripMenuItem = NewMenuItem("提前还款分析", null);
            this.延期还款分析ToolStripMenuItem = NewMenuItem("延期还款分析", null);
            this.财务缴费分析ToolStripMenuItem = NewMenuItem("财务缴费分析", null);
            //与上面的“延期还款分析”重复，无处理函数，不放入菜单
            this.延期还款分析toolStripMenuItem7 = NewMenuItem("延期还款分析", null);
            this.业务分析toolStripMenuItem6 = NewMenuItem("业务分析", null, this.客户来访分析ToolStripMenuItem, this.客户建档分析ToolStripMenuItem, this.toolStripSeparator2,
                this.业务登记分析ToolStripMenuItem, this.还款统计分析ToolStripMenuItem, this.提前还款分析ToolStripMenuItem, this.延期还款分析ToolStripMenuItem,
                this.toolStripSeparator3, this.财务缴费分析ToolStripMenuItem);
            // 
            // 实用工具
            // 
            this.计算器ToolStripMenuItem = NewMenuItem("计算器", this.计算器ToolStripMenuItem_Click);
            this.记事本ToolStripMenuItem = NewMenuItem("记事本", this.记事本ToolStripMenuItem_Click);
            this.利息计算器ToolStripMenuItem = NewMenuItem("利息计算器", this.利息计算器ToolStripMenuItem_Click);
            this.图片扫描器ToolStripMenuItem = NewMenuItem("图片扫描器", this.图片扫描器ToolStripMenuItem_Click);
            this.消息管理器ToolStripMenuItem = NewMenuItem("消息管理器", this.消息管理器ToolStripMenuItem_Click);
            this.实用工具ToolStripMenuItem = NewMenuItem("实用工具", null, this.计算器ToolStripMenuItem, this.记事本ToolStripMenuItem, this.利息计算器ToolStripMenuItem,
                this.图片扫描器ToolStripMenuItem, this.消息管理器ToolStripMenuItem);
            // 
            // 会员中心
            // 
            this.网上业务ToolStripMenuItem = NewMenuItem("网上业务", this.网上业务ToolStripMenuItem_Click);
            this.信息中心ToolStripMenuItem = NewMenuItem("信息中心", this.信息中心ToolStripMenuItem_Click);
            this.金融论坛ToolStripMenuItem = NewMenuItem("金融论坛", this.金融论坛ToolStripMenuItem_Click);
            this.会员注册ToolStripMenuItem = NewMenuItem("会员注册", this.会员注册ToolStripMenuItem_Click);
            this.会员登录ToolStripMenuItem = NewMenuItem("会员登录", this.会员登录ToolStripMenuItem_Click);
            this.会员中心ToolStripMenuItem = NewMenuItem("会员中心", null, this.网上业务ToolStripMenuItem, this.信息中心ToolStripMenuItem, this.金融论坛ToolStripMenuItem,
                this.会员注册ToolStripMenuItem, this.会员登录ToolStripMenuItem);
            // 
            // 窗口信息（下拉项由 InsertIntoMenuWindow 运行时加入）
            // 
            this.窗口信息toolStripMenuItem4 = NewMenuItem("窗口信息", null);
            // 
            // 帮助文件
            // 
            this.帮助文件ToolStripMenuItem1 = NewMenuItem("软件使用手册", this.帮助文件ToolStripMenuItem1_Click);
            this.隆戈主页ToolStripMenuItem = NewMenuItem("公司主页", this.隆戈主页ToolStripMenuItem_Click);
            this.意见反馈ToolStripMenuItem = NewMenuItem("意见反馈", this.意见反馈ToolStripMenuItem_Click);
            this.toolStripMenuItem4 = NewMenuItem("联系我们", this.toolStripMenuItem4_Click);
            this.关于我们ToolStripMenuItem = NewMenuItem("关于我们", this.关于我们ToolStripMenuItem_Click);
            this.帮助文件ToolStripMenuItem = NewMenuItem("帮助", null, this.帮助文件ToolStripMenuItem1, this.隆戈主页ToolStripMenuItem, this.意见反馈ToolStripMenuItem,
                this.toolStripMenuItem4, this.toolStripSeparator6, this.关于我们ToolStripMenuItem);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.系统管理ToolStripMenuItem, this.基础资料ToolStripMenuItem, this.toolStripMenuItem3, this.投资业务toolStripMenuItem5, this.融资业务toolStripMenuItem1,
                this.toolStripMenuItem1, this.toolStripMenuItem6, this.投资统计报表toolStripMenuItem8, this.融资统计报表ToolStripMenuItem, this.业务分析toolStripMenuItem6,
                this.实用工具ToolStripMenuItem, this.会员中心ToolStripMenuItem, this.窗口信息toolStripMenuItem4, this.帮助文件ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.刷新ToolStripMenuItem = NewMenuItem("刷新", this.刷新ToolStripMenuItem_Click);
            this.contextMenuStrip1.Items.Add(this.刷新ToolStripMenuItem);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // panel1
            // 
            this.panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 34);
            this.panel1.TabIndex = 1;
            this.button1_ShowMenu = NewButton("button1_ShowMenu", "隐藏导航", 4, this.button1_ShowMenu_Click, this.button1_ShowMenu_MouseEnter, this.button1_ShowMenu_MouseLeave);
            this.button2_kehu = NewButton("button2_kehu", "客户档案", 80, this.button2_kehu_Click, this.button2_kehu_MouseEnter, this.button2_kehu_MouseLeave);
            this.button2_khlf = NewButton("button2_khlf", "客户来访", 156, this.button2_khlf_Click, this.button2_khlf_MouseEnter, this.button2_khlf_MouseLeave);
            this.button5_yewushh = NewButton("button5_yewushh", "业务审核", 232, this.button5_yewushh_Click, this.button5_yewushh_MouseEnter, this.button5_yewushh_MouseLeave);
            this.linkLabel1_shhcount = NewLinkLabel("linkLabel1_shhcount", "0", 306, this.linkLabel1_shhcount_LinkClicked);
            this.button1_jianguan = NewButton("button1_jianguan", "事后监管", 336, this.button1_jianguan_Click, this.button1_jianguan_MouseEnter, this.button1_jianguan_MouseLeave);
            this.linkLabel1_jgcount = NewLinkLabel("linkLabel1_jgcount", "0", 410, this.linkLabel1_jgcount_LinkClicked);
            this.button3_jiechuwarm = NewButton("button3_jiechuwarm", "到期预警", 440, this.button3_jiechuwarm_Click, this.button3_jijiang_MouseEnter, this.button3_jijiang_MouseLeave);
            this.linkLabel1_yjcount = NewLinkLabel("linkLabel1_yjcount", "0", 514, this.linkLabel1_yjcount_LinkClicked);
            this.button1_jianguanyj = NewButton("button1_jianguanyj", "监管预警", 544, this.button1_jianguanyj_Click, this.button1_jianguanyj_MouseEnter, this.button1_jianguanyj_MouseLeave);
            this.linkLabel1_jgyjcount = NewLinkLabel("linkLabel1_jgyjcount", "0", 618, this.linkLabel1_jgyjcount_LinkClicked);
            this.button6_apply = NewButton("button6_apply", "我的申请", 648, this.button6_apply_Click, this.button6_apply_MouseEnter, this.button6_apply_MouseLeave);
            this.button1_doing = NewButton("button1_doing", "已办事项", 724, this.button1_doing_Click, this.button1_doing_MouseEnter, this.button1_doing_MouseLeave);
            this.label3 = NewLabel("label3", "消息：", 804);
            this.linkLabel3_message = NewLinkLabel("linkLabel3_message", "0条", 842, this.linkLabel3_message_LinkClicked);
            this.label1 = NewLabel("label1", "在线：", 880);
            this.linkLabel1_onlinecount = NewLinkLabel("linkLabel1_onlinecount", "0人", 918, this.linkLabel1_onlinecount_LinkClicked);
            this.button9_Lock = NewButton("button9_Lock", "系统锁定", 956, this.button9_Lock_Click, this.button9_Lock_MouseEnter, this.button9_Lock_MouseLeave);
            this.button10_exit = NewButton("button10_exit", "退出系统", 1032, this.button10_exit_Click, this.button10_exit_MouseEnter, this.button10_exit_MouseLeave);
            this.button10_exit.MouseHover += new System.EventHandler(this.button10_exit_MouseHover);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1016, 3);
            this.splitter1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel("欢迎使用！");
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5_power = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5_msg = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripStatusLabel5_power, this.toolStripStatusLabel3, this.toolStripStatusLabel4,
                this.toolStripStatusLabel5_msg});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 3;
            // 
            // timer1（时钟、自动锁定）
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2（启动后自动预警，执行一次）
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 5000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3（自动计帐）
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 3600000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1016, 700);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "借贷系统";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
