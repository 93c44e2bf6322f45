/*
 * Manages roles and the set of modules each role may use. On load the fixed module list fills the
 * checked list and the role grid is bound. Clicking a role copies its name, department and duty
 * into the boxes, unticks every module, and then ticks the ones the database stores for that role.
 * Save replaces the role's module rows wholesale, keyed by the role name in the text box. Delete
 * works from the grid's current row, removing the role by its 编号 value and its module rows by
 * name.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 系统角色设置：角色（tb_userpower）和角色的模块权限（tb_userpowermodule）。
    /// </summary>
    public partial class frmUserPower : Form
    {
        //程序按这些模块名开放菜单和操作（frmMain.SetMenuItemEnabled 及各窗口的 HTPower 检查）
        private static readonly string[] modules = { "用户管理", "数据备份", "数据恢复", "清除数据", "系统角色", "审批流程", "支付方式",
            "借款用途", "参数设置", "逾期违约金设置", "所得税设置", "风险分类", "科目类别", "利率设置", "合同模板", "放款单设置", "客户分类",
            "调查目的", "签收材料设置", "提前还款违约金设置", "缴费费率设置", "客户类别", "信用评定标准", "信誉评定标准", "信用评定模板",
            "信誉评定模板", "客户来访", "客户档案", "部门职务", "投资登记", "投资合同选择", "借款延期", "提前还款", "延期还款", "借款回收",
            "到期计账", "借出利息结算", "融资登记", "融资合同选择", "还款延期", "融资提前还款", "融资延期还款", "借款归还", "借入利息结算",
            "咨询费缴费", "手续费缴费", "服务费缴费", "担保费缴费", "融资付款", "查看所有融资付款记录", "付款统计", "投资收款",
            "查看所有投资收款记录", "收款统计", "投资统计", "融资统计", "投资业务分析", "融资业务分析", "查看所有投资业务分析",
            "查看所有融资业务分析", "查看所有" + CommDefine.Borrow() + "统计记录", "查看所有" + CommDefine.Lend() + "统计记录",
            "投资直接收款", "融资直接付款" };

        public frmUserPower()
        {
            InitializeComponent();
        }

        private void frmUserPower_Load(object sender, EventArgs e)
        {
            // Items are added once per load as plain strings, so IndexOf in the cell-click handler
            // matches stored module names by exact text.
            checkedListBox1_module.Items.AddRange(modules);
            try
            {
                GetPowerList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void GetPowerList()
        {
            dataGridView1.DataSource = null;
            // Passing null first makes the grid drop its old binding and regenerate columns from
            // the new view.
            dataGridView1.DataSource = DbManageSql.userpower_select().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCellCollection cells = dataGridView1.Rows[e.RowIndex].Cells;
            textBox1_stepmenid.Text = cells["系统角色"].Value.ToString();
            textBox2_bumen.Text = cells["对应部门"].Value.ToString();
            textBox3_duty.Text = cells["对应职务"].Value.ToString();
            // Every box is unticked first so that ticks from a previously clicked role do not
            // carry over to this one.
            for (int i = 0; i < checkedListBox1_module.Items.Count; i++)
            {
                checkedListBox1_module.SetItemChecked(i, false);
            }
            try
            {
                SqlDataReader dr = DbManageSql.userpowermodule_select_bypowers(textBox1_stepmenid.Text);
                while (dr.Read())
                {
                    // A stored name that is not in modules gives -1 and is ignored. Such rows are
                    // not shown, and they disappear at the next save, because save deletes all of
                    // the role's rows and writes back only the ticked items.
                    int index = checkedListBox1_module.Items.IndexOf(dr["modulename"].ToString());
                    if (index >= 0)
                    {
                        checkedListBox1_module.SetItemChecked(index, true);
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            string stepmenid = textBox1_stepmenid.Text.Trim();
            if (stepmenid == "")
            {
                MessageBox.Show("角色名称不能为空！");
                return;
            }
            // Adding writes only the role row; the ticked modules are stored only after the save
            // button is pressed.
            if (IdOptions.UserPowerIsExist(stepmenid))
            {
                MessageBox.Show("该系统角色已经存在！");
                return;
            }
            try
            {
                DbManageSql.userpower_add(stepmenid, textBox2_bumen.Text.Trim(), textBox3_duty.Text.Trim());
                GetPowerList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            // The name comes from the grid's current row, not the text box, so an edited box does
            // not change which role is deleted.
            string stepmenid = dataGridView1.CurrentRow.Cells["系统角色"].Value.ToString();
            if (MessageBox.Show("您确定要删除系统角色[" + stepmenid + "]及其权限吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The role row goes by its 编号 number and the module rows by role name. If the
                // first call throws, the second is not reached.
                DbManageSql.userpower_delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["编号"].Value));
                DbManageSql.userpowermodule_delete(stepmenid);
                GetPowerList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_save_Click(object sender, EventArgs e)
        {
            string stepmenid = textBox1_stepmenid.Text.Trim();
            // The role typed in the box must already exist, so a new role has to be added with the
            // add button before its modules can be saved.
            if (!IdOptions.UserPowerIsExist(stepmenid))
            {
                MessageBox.Show("请先选择或添加系统角色！");
                return;
            }
            try
            {
                // Deleting first means that unticked modules are removed. With nothing ticked, the
                // role is left with no module rows. Example: ticking 用户管理 and 数据备份 leaves exactly
                // those two rows for the role.
                DbManageSql.userpowermodule_delete(stepmenid);
                foreach (object module in checkedListBox1_module.CheckedItems)
                {
                    DbManageSql.userpowermodule_add(stepmenid, module.ToString());
                }
                MessageBox.Show("角色权限保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }
    }
}
