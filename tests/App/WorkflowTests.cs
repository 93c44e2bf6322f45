using System;
using System.Linq;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;
using jiedaiSystem.Caiwu;
using jiedaiSystem.InfoJiaoliu;
using jiedaiSystem.LendBusiness;
using Xunit;
using static jiedaiSystem.Tests.Forms;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// The approval screens as the approver uses them: a task found in 业务审核 and approved in the
    /// detail screen it opens, a consulting-fee document paid, approved and then accepted by the fee
    /// check, and a message sent to another user.
    /// </summary>
    [Collection("Database")]
    public class WorkflowTests
    {
        public WorkflowTests(DatabaseFixture db)
        {
            frmMain.Powers = "系统管理员";
            frmMain.TrueName = "管理员";
            frmMain.HTPower.Clear();
        }

        /// <summary>Opens from 业务审核 the pending task of a record, as a double click on its row does.</summary>
        private static T OpenPendingTask<T>(frmshenhe shenhe, string infoid) where T : Form
        {
            DataGridView todo = Field<DataGridView>(shenhe, "dataGridView1_no");
            DataGridViewRow row = todo.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["信息编号"].Value.ToString() == infoid);
            todo.CurrentCell = row.Cells[0];
            Call(shenhe, "dataGridView_CellDoubleClick", todo, new DataGridViewCellEventArgs(0, row.Index));
            return Application.OpenForms.OfType<T>().Single();
        }

        private static bool Listed(frmshenhe shenhe, string grid, string infoid)
        {
            return Lists(Field<DataGridView>(shenhe, grid), "信息编号", infoid);
        }

        [Fact]
        public void RegistrationApprovedFromTheApproversListMovesToItsNextStep()
        {
            string htid = RegisterLoan();
            var wf = new workflowctrl();
            wf.infostate_update("tb_lenddengji", "lendhtid", htid, "提交待审核");
            workflowmen first = wf.getFirstworkflowmen(CommDefine.lenddjshenpi);
            wf.xm_add("XM" + htid, CommDefine.lenddjshenpi, "测试员", DateTime.Now.ToString(), "申请", htid, "tb_lenddengji");
            wf.task_add("XM" + htid, CommDefine.lenddjshenpi, first.Stepxh, first.Stepmenid, "待检出", htid, "tb_lenddengji");

            using (var shenhe = new frmshenhe())
            {
                shenhe.Show();
                frmLenddjInfo info = OpenPendingTask<frmLenddjInfo>(shenhe, htid);
                Field<ComboBox>(info, "comboBox1_result").SelectedItem = "审核通过";
                Field<TextBox>(info, "textBox1_advice").Text = "同意";
                Click(info, "toolStripButton1_shenhe_Click");
                info.Close();

                Assert.False(Listed(shenhe, "dataGridView1_no", htid));
                Assert.True(Listed(shenhe, "dataGridView2_ok", htid));
            }
            Assert.Equal(1, Count("select * from tb_lenddengji where lendhtid='" + htid + "' and state='审核通过'"));
            // No release step is configured, so the record goes on to post-loan supervision.
            Assert.Equal(1, Count("select * from wf_xm where infoid='" + htid + "' and workflowname='" + CommDefine.lendjianguan + "'"));
        }

        [Fact]
        public void ConsultingFeePassesTheFeeCheckOnlyOnceItsPaymentIsApproved()
        {
            if (new workflowctrl().getFirstworkflowmen(CommDefine.zixunfeijiaofei).Stepmenid == null)
                DbManageSql.workflow_add(CommDefine.zixunfeijiaofei, 1, "系统管理员");
            string lfid = Unique("LF", 8);
            string danjuid;
            using (var fee = new frmJiaoFei { OptionType = "Add", Workflowname = CommDefine.zixunfeijiaofei })
            {
                fee.Show();
                Field<TextBox>(fee, "textBox3_cashid").Text = "SJ" + lfid;
                Field<TextBox>(fee, "textBox4_djid").Text = lfid;
                Field<TextBox>(fee, "textBox7_rjmoney").Text = "200";
                Field<TextBox>(fee, "textBox8_shfmoney").Text = "200";
                Click(fee, "button2_submit_Click");
                danjuid = fee.textBox2_danjuid.Text;
            }

            var lenddj = new frmLenddj();
            Func<bool> check = () =>
            {
                lenddj.JiaoFeiValidate = false;
                using (var v = new frmJiaoFeiValidate { ObjfrmLenddj = lenddj, CurFormName = "frmLenddj", CusTomerId = "CJ001" })
                {
                    v.textBox1_id.Text = lfid;
                    v.Show();
                    Field<TextBox>(v, "textBox2_cashid").Text = "SJ" + lfid;
                    Click(v, "button1_ok_Click");
                }
                return Field<bool>(lenddj, "myJiaoFeiValidate");
            };
            Assert.False(check());

            using (var shenhe = new frmshenhe())
            {
                shenhe.Show();
                frmJiaoFei approval = OpenPendingTask<frmJiaoFei>(shenhe, danjuid);
                Field<ComboBox>(approval, "comboBox1_result").SelectedItem = "审核通过";
                Field<TextBox>(approval, "textBox1_advice").Text = "已收款";
                Click(approval, "button2_submit_Click");
                approval.Close();
            }
            Assert.True(check());
            Assert.Equal(1, Count("select * from tb_jiaofei where danjuid='" + danjuid + "' and customerid='CJ001'"));
            lenddj.Dispose();
        }

        /// <summary>The query behind frmMain.Getmsginfo: a user's unread messages.</summary>
        private static int Unread(string xm)
        {
            return Count("select tb_message.msgid from tb_message,tb_messagejshlist where tb_message.msgid=tb_messagejshlist.msgid and jieshouren='" + xm + "' and readflag='0' ");
        }

        [Fact]
        public void MessageSentReachesTheReceiverAndIsReadThere()
        {
            string receiver = Unique("接收人");
            using (var f = new frmMessageManage())
            {
                f.Show();
                Field<ComboBox>(f, "comboBox1_jieshouren").Text = receiver;
                Field<TextBox>(f, "textBox2_title").Text = "通知";
                Field<TextBox>(f, "textBox3_content").Text = "明天开会";
                Click(f, "button1_send_Click");
            }
            Assert.Equal(1, Unread(receiver));

            frmMain.TrueName = receiver;
            using (var f = new frmMessageManage())
            {
                f.Show();
                DataGridView inbox = Field<DataGridView>(f, "dataGridView1_jsh");
                Assert.Equal(1, inbox.RowCount);
                Call(f, "dataGridView1_jsh_CellClick", inbox, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("明天开会", Field<TextBox>(f, "textBox1_content").Text);
            }
            Assert.Equal(0, Unread(receiver));
        }
    }
}
