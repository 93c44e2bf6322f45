/*
 * Lets an operator tick data categories in a checked list and wipes each ticked one by calling its
 * DbManageSql clear method. The list labels and the clear delegates sit in two parallel arrays, so
 * the index of a checked item picks the delegate at the same index. Clearing runs only after a
 * non-empty selection and an OK confirmation, and any exception ends the run with a message.
 */
using System;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 数据清除：清空选中的各类数据（DbManageSql 的 clear_* 方法）。
    /// </summary>
    public partial class frmdataclear : Form
    {
        /// <summary>
        /// Labels loaded into the checked list; position i must describe what clears[i] removes, so
        /// both arrays have to change together.
        /// </summary>
        private readonly string[] names = { "用户信息(admin除外)", "系统角色(系统管理员除外)", "角色权限(系统管理员除外)", "审批流程设置", "登录记录",
            "客户档案", "客户分类", "来访登记", "支付方式", "借款用途", "调查目的", "客户类别", "利率设置", "科目类别", "合同模板",
            CommDefine.Lend() + "登记", CommDefine.Borrow() + "开户", "质押物信息", "抵押物信息", "合同列表", "签收材料设置", "评定标准", "评定模板",
            "评定结果", "担保信息", "借据", "还款计划", "借款回收", "借款延期", "收付款复核记录", "缴费记录", "放款单", "审批任务", "消息",
            "客户调查", "部门职务" };
        /// <summary>
        /// Parallel to names, with 36 entries each; adding or reordering one array without the
        /// other makes a ticked label run the wrong clear.
        /// </summary>
        private readonly Func<int>[] clears = { DbManageSql.clear_userinfo, DbManageSql.clear_userpower, DbManageSql.clear_userpowermodule,
            DbManageSql.clear_workflow, DbManageSql.clear_logininfo, DbManageSql.clear_customerinfo, DbManageSql.clear_customerkind,
            DbManageSql.clear_laifangdj, DbManageSql.clear_paidway, DbManageSql.clear_yongtu, DbManageSql.clear_dchmudi, DbManageSql.clear_cstype,
            DbManageSql.clear_rateset, DbManageSql.clear_kemukind, DbManageSql.clear_htmoban, DbManageSql.clear_lenddengji,
            DbManageSql.clear_borrowkaihu, DbManageSql.clear_zhiyawuinfo, DbManageSql.clear_diyawuinfo, DbManageSql.clear_htlist,
            DbManageSql.clear_ziliaoset, DbManageSql.clear_xinybzh, DbManageSql.clear_xinymoban, DbManageSql.clear_xinyjieguo,
            DbManageSql.clear_danbaoinfo, DbManageSql.clear_jiejulist, DbManageSql.clear_borrowbackplan, DbManageSql.clear_borrowhuishou,
            DbManageSql.clear_borrowyanqi, DbManageSql.clear_fuhe, DbManageSql.clear_jiaofei, DbManageSql.clear_fangkuanlist,
            DbManageSql.clear_task, DbManageSql.clear_message, DbManageSql.clear_customerdch, DbManageSql.clear_bumenduty };

        public frmdataclear()
        {
            InitializeComponent();
        }

        private void frmdataclear_Load(object sender, EventArgs e)
        {
            checkedListBox1_data.Items.AddRange(names);
        }

        private void button1_clear_Click(object sender, EventArgs e)
        {
            if (checkedListBox1_data.CheckedIndices.Count == 0)
            {
                MessageBox.Show("请选择要清除的数据！");
                return;
            }
            if (MessageBox.Show("清除的数据不能恢复,您确定要清除选中的数据吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // CheckedIndices comes in ascending order: ticking items 4 and 0 runs clears[0]
                // and then clears[4]. The int results are ignored, and an exception skips the
                // remaining items while those already run stay done.
                foreach (int i in checkedListBox1_data.CheckedIndices)
                {
                    clears[i]();
                }
                MessageBox.Show("数据清除完成！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
