/*
 * Dialog that records an early repayment against one loan contract. The caller must set LendhtId
 * and ObjfrmLendBackTiQian before showing it, because OK depends on both. On load it fills the
 * payment-way list, and leaving either amount box recomputes the total. OK validates, recomputes,
 * saves through DbManageSql.tiqianhaikuan_add and, on success, has the parent rebind its grids
 * before closing.
 */
using System;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;

namespace jiedaiSystem.LendBusiness {
    public partial class frmLendBackTiQianCaoZuo : Form {
        /// <summary>
        /// A successful save calls two methods on this parent, so it must be set before the user
        /// clicks OK.
        /// </summary>
        frmLendBackTiQian myfrmLendBackTiQian;
        public frmLendBackTiQian ObjfrmLendBackTiQian {
            set { myfrmLendBackTiQian = value; }
        }

        //回收编号
        public string Id {
            set { id = value; }
        }

        //借款合同编号
        public string LendhtId {
            set { lendhtid = value; }
        }

        //回收的操作类型，如提前归还、延期归还
        public string OptionType {
            set { strOptionType = value; }
        }

        private string id = "";
        private string lendhtid = "";
        private string strOptionType = "";
        public frmLendBackTiQianCaoZuo() {
            InitializeComponent();
            // Both amount boxes run SumBenxi on Leave, so the total refreshes whenever focus moves
            // off either one.
            myNumberTextBox1_benjin.Leave += SumBenxi;
            myNumberTextBox3_backlixi.Leave += SumBenxi;
        }

        //合计本息 = 本金 + 利息
        private void SumBenxi(object sender, EventArgs e) {
            myNumberTextBox2_benxi.InputText = (Convert.ToDouble(myNumberTextBox1_benjin.InputText) + Convert.ToDouble(myNumberTextBox3_backlixi.InputText)).ToString("F2");
        }

        //加载窗体
        private void frmJiekuanHuishouCaoZuoTiQian_Load(object sender, EventArgs e) {
            FormControl.SetFormIcon(this);
            Comm.GetPaidWay(comboBox1_paidway);
        }

        //点击确定按钮
        private void button1_ok_Click(object sender, EventArgs e) {
            if (comboBox1_paidway.Text == "") {
                MessageBox.Show("支付方式不能为空!");
                return;
            }
            // lendhtid starts empty, so this stops the save when the caller never set LendhtId.
            if (lendhtid == "") {
                MessageBox.Show("借款编号不能为空!");
                return;
            }
            if (textBox7_caozuoren.Text.Trim() == "") {
                MessageBox.Show("操作员不能为空!");
                return;
            }
            // Recomputed just before saving so the stored total is principal plus interest even if
            // the total box was edited directly.
            SumBenxi(sender, e);
            // Amounts are converted again from the box texts, and any positive return counts as
            // success.
            int i = DbManageSql.tiqianhaikuan_add("lend", lendhtid, comboBox1_paidway.Text, Convert.ToDouble(myNumberTextBox1_benjin.InputText), Convert.ToDouble(myNumberTextBox3_backlixi.InputText), Convert.ToDouble(myNumberTextBox2_benxi.InputText), myDate1.Date, textBox7_caozuoren.Text.Trim(), richTextBox1_remark.Text.Trim());
            if (i > 0) {
                MessageBox.Show("提前回收成功!");
                // Rebinding both grids on the parent by contract id makes the new record visible
                // before this dialog closes.
                myfrmLendBackTiQian.DataGridViewBackPlanDataBind(lendhtid);
                myfrmLendBackTiQian.DataGridViewBackJiluDataBind(lendhtid);
                this.Close();
            } else {
                MessageBox.Show("提前回收失败!");
            }
        }

        //点击取消按钮
        private void button2_cancle_Click(object sender, EventArgs e) {
            this.Close();
        }

        //窗体被激活时执行
        private void frmLendBackTiQianCaoZuo_Activated(object sender, EventArgs e) {
            // Puts the cursor in the principal box each time the dialog is activated.
            myNumberTextBox1_benjin.Focus();
        }

    }
}
