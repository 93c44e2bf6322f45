/*
 * Tests the approval flow as it runs through frmshenhe. A test sets up a record and its workflow
 * position, opens the pending task by double clicking its row, acts in the detail form, and checks
 * the tables and wf_ rows left behind. WithSteps adds one-step workflows for 系统管理员 around an
 * action, so that release and payment check have a step to go to. Static frmMain fields decide the
 * approver's name, role and rights, so the constructor resets them for every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;
using jiedaiSystem.BorrowBusiness;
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
        /// <summary>
        /// HTPower is cleared because other classes in the collection add rights to this shared
        /// static dictionary.
        /// </summary>
        public WorkflowTests(DatabaseFixture db)
        {
            frmMain.Powers = "系统管理员";
            frmMain.TrueName = "管理员";
            frmMain.HTPower.Clear();
        }

        /// <summary>Opens from 业务审核 the pending task of a record, as a double click on its row does.</summary>
        private static T OpenPendingTask<T>(frmshenhe shenhe, string infoid) where T : Form
        {
            // dataGridView1_no is the approver's grid of pending tasks.
            DataGridView todo = Field<DataGridView>(shenhe, "dataGridView1_no");
            // Single fails the test when the record has no pending task, or more than one.
            DataGridViewRow row = todo.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["信息编号"].Value.ToString() == infoid);
            // The current cell is set to the row the event names, as it is during a real double
            // click.
            todo.CurrentCell = row.Cells[0];
            Call(shenhe, "dataGridView_CellDoubleClick", todo, new DataGridViewCellEventArgs(0, row.Index));
            // Single also fails if a detail form of the same type is still open, which is why each
            // test closes its forms.
            return Application.OpenForms.OfType<T>().Single();
        }

        private static bool Listed(frmshenhe shenhe, string grid, string infoid)
        {
            // Checks whether the record's id appears in the 信息编号 column of the named grid.
            return Lists(Field<DataGridView>(shenhe, grid), "信息编号", infoid);
        }

        [Fact]
        public void RegistrationApprovedFromTheApproversListMovesToItsNextStep()
        {
            string htid = RegisterLoan();
            var wf = new workflowctrl();
            // These calls put the registration into the state a submission leaves it in: the state
            // 提交待审核, a project XM plus the id, and a task 待检出 at the first step of lenddjshenpi.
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
                // Approval is triggered by calling the toolbar button's click handler directly.
                Click(info, "toolStripButton1_shenhe_Click");
                info.Close();

                // After approval the task leaves the pending grid and appears in the done grid.
                Assert.False(Listed(shenhe, "dataGridView1_no", htid));
                Assert.True(Listed(shenhe, "dataGridView2_ok", htid));
            }
            Assert.Equal(1, Count("select * from tb_lenddengji where lendhtid='" + htid + "' and state='审核通过'"));
            // No release step is configured, so the record goes on to post-loan supervision.
            Assert.Equal(1, Count("select * from wf_xm where infoid='" + htid + "' and workflowname='" + CommDefine.lendjianguan + "'"));
        }

        /// <summary>Gives each workflow one step for 系统管理员 while the action runs, then removes them, so the other tests keep the seeded workflows.</summary>
        private static void WithSteps(Action action, params string[] workflows)
        {
            // Adds step 1 for 系统管理员 to each named workflow.
            foreach (string w in workflows) DbManageSql.workflow_add(w, 1, "系统管理员");
            try { action(); }
            finally
            {
                // Deletes every wf_workflow row with one of these names. For example, ("A", "B")
                // builds in ('A','B'). The finally block runs even when the action fails.
                foreach (DataRow r in DbManageSql.SearchData("select id from wf_workflow where workflowname in ('" + string.Join("','", workflows) + "')").Tables[0].Rows)
                    DbManageSql.workflow_delete(Convert.ToInt32(r[0]));
            }
        }

        [Fact]
        public void ReleaseFromTheFormSavesVoucherAndNoticeAndHandsTheBusinessToItsCheck()
        {
            string htid = RegisterLoan();
            WithSteps(() =>
            {
                // Finishing lenddjshenpi moves the registration into the release workflow that
                // WithSteps has just configured.
                new workflowctrlform().shenpiafter("tb_lenddengji", "lendhtid", htid, CommDefine.lenddjshenpi);
                using (var shenhe = new frmshenhe())
                {
                    shenhe.Show();
                    frmLenddjInfo info = OpenPendingTask<frmLenddjInfo>(shenhe, htid);
                    Field<ComboBox>(info, "comboBox1_jiandu").Text = "监督员";
                    // The first release attempt is refused because the release notice has not been
                    // printed. Click returns the message that was shown.
                    Assert.Contains("放款通知书未打印，不能放款确认！", Click(info, "toolStripButton1_fk_Click"));
                    // Printing opens a dialog, which is closed through BeginInvoke so the call can
                    // return.
                    Click(info, "toolStripButton1_printfk_Click", onDialog: d => d.BeginInvoke(new Action(d.Close)));
                    Click(info, "toolStripButton1_fk_Click");
                    info.Close();
                }
            }, CommDefine.lendfangkuan, CommDefine.lendfangkuanfuhe);
            // The voucher records the supervisor chosen above, the account manager 测试员 and the
            // operator 管理员 taken from TrueName.
            Assert.Equal(1, Count("select * from tb_jiejulist where djid='" + htid + "' and jiandu='监督员' and khjli='测试员' and caozuoyuan='管理员'"));
            Assert.Equal(1, Count("select * from tb_fangkuanlist where djid='" + htid + "' and cormmen='管理员'"));
            // After release the registration waits for review (待复核), with a task in
            // lendfangkuanfuhe.
            Assert.Equal(1, Count("select * from tb_lenddengji where lendhtid='" + htid + "' and state='待复核'"));
            Assert.Equal(1, Count("select * from wf_xm,wf_task where wf_xm.xmid=wf_task.xmid and infoid='" + htid + "' and workflowname='" + CommDefine.lendfangkuanfuhe + "'"));
        }

        [Fact]
        public void PaymentCheckFromTheFormHandsTheBusinessToItsSupervisor()
        {
            RegisterLoan();
            string htid = Unique("B", 10);
            // Adds a released investment account with a unique id, for customer CJ001 and 100000.
            DbManageSql.borrowkaihu_add(0, htid, "R1", "CJ001", "JK001", "2024-01-01", "2024-03-01", 100000, "经营", "银行转账", "", "", "到期还本付息",
                "2024-01-01", "2024-03-01", "", "2024-01-01", "", "登记", "正常", "正常", "管理员", "已放款", "", "");
            // The voucher names 监督员 as supervisor, and the payment check must pass the business to
            // that user.
            DbManageSql.jiejulist_add(htid, "JJ" + htid, "2024-01-01", "监督员", "管理员", "复核员", "管理员");
            WithSteps(() =>
            {
                // Moves the account into the payment step, so its payment check is pending.
                new workflowctrlform().shenpiafter("tb_borrowkaihu", "borrowhtid", htid, CommDefine.borrowfangkuan);
                using (var shenhe = new frmshenhe())
                {
                    shenhe.Show();
                    frmJieKuanKHInfo info = OpenPendingTask<frmJieKuanKHInfo>(shenhe, htid);
                    var fuhe = Field<ToolStripDropDownButton>(info, "toolStripDropDownButton1_fuhe");
                    // Picks the first item of the 复核 drop-down, with any dialogs it raises handled
                    // by Answering.
                    Answering(() => Call(info, "toolStripDropDownButton1_fuhe_DropDownItemClicked", fuhe, new ToolStripItemClickedEventArgs(fuhe.DropDownItems[0])));
                    info.Close();
                }
            }, CommDefine.borrowfangkuanfuhe);
            Assert.Equal(1, Count("select * from tb_borrowkaihu where borrowhtid='" + htid + "' and state='审核通过'"));
            // The check is recorded in wf_taskhistory as 已复核, with the remark 银行回单.
            Assert.Equal(1, Count("select * from wf_taskhistory where result='已复核' and remark='银行回单' and xmid in (select xmid from wf_xm where infoid='" + htid + "')"));
            Assert.Equal(1, Count("select * from wf_xm,wf_task where wf_xm.xmid=wf_task.xmid and infoid='" + htid + "' and workflowname='" + CommDefine.borrowjianguan + "' and stepmenid='监督员'"));
        }

        [Fact]
        public void StopFromTheSupervisionTaskStoresItsRecordAndEndsTheBusiness()
        {
            string htid = RegisterLoan();
            // Finishing release review puts the registration into supervision, so frmJianGuan
            // lists it.
            new workflowctrlform().shenpiafter("tb_lenddengji", "lendhtid", htid, CommDefine.lendfangkuanfuhe);
            using (var list = new frmJianGuan())
            {
                list.Show();
                DataGridView grid = Field<DataGridView>(list, "dataGridView1");
                Select(grid, "信息编号", htid);
                Field<ToolStripItem>(list, "toolStripButton2_view").PerformClick();
                frmLenddjInfo info = Application.OpenForms.OfType<frmLenddjInfo>().Single();
                // Stopping shows a dialog, which is closed so the handler can finish.
                Click(info, "toolStripButton1_stop_Click", onDialog: d => d.BeginInvoke(new Action(d.Close)));
                info.Close();
            }
            Assert.Equal(1, Count("select * from tb_bsstop where djid='" + htid + "' and stopmen='管理员'"));
            Assert.Equal(1, Count("select * from tb_lenddengji where lendhtid='" + htid + "' and lendstate='终止'"));
            // Stopping removes every remaining task of the record.
            Assert.Equal(0, Count("select * from wf_xm,wf_task where wf_xm.xmid=wf_task.xmid and infoid='" + htid + "'"));
        }

        [Fact]
        public void ConsultingFeePassesTheFeeCheckOnlyOnceItsPaymentIsApproved()
        {
            // The fee workflow gets a first step only when it has none.
            if (new workflowctrl().getFirstworkflowmen(CommDefine.zixunfeijiaofei).Stepmenid == null)
                DbManageSql.workflow_add(CommDefine.zixunfeijiaofei, 1, "系统管理员");
            // The unique fee id is used for both the document and the receipt number SJ plus the
            // id, which the check must match.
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
                // The document id is read only after submission, when the form has filled it in.
                danjuid = fee.textBox2_danjuid.Text;
            }

            var lenddj = new frmLenddj();
            Func<bool> check = () =>
            {
                // Each check starts with the flag cleared, so its result can't carry over from an
                // earlier call.
                lenddj.JiaoFeiValidate = false;
                using (var v = new frmJiaoFeiValidate { ObjfrmLenddj = lenddj, CurFormName = "frmLenddj", CusTomerId = "CJ001" })
                {
                    // The id is set before Show and the receipt number after it.
                    v.textBox1_id.Text = lfid;
                    v.Show();
                    Field<TextBox>(v, "textBox2_cashid").Text = "SJ" + lfid;
                    Click(v, "button1_ok_Click");
                }
                // The check's outcome is read from the private flag myJiaoFeiValidate on the
                // frmLenddj instance.
                return Field<bool>(lenddj, "myJiaoFeiValidate");
            };
            // A submitted but unapproved fee must fail the check.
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
            // The same check passes once the payment document is approved.
            Assert.True(check());
            // Exactly one fee row carries both the document id and the customer CJ001.
            Assert.Equal(1, Count("select * from tb_jiaofei where danjuid='" + danjuid + "' and customerid='CJ001'"));
            lenddj.Dispose();
        }

        /// <summary>The query behind frmMain.Getmsginfo: a user's unread messages.</summary>
        private static int Unread(string xm)
        {
            // Counts messages joined to this receiver's rows whose readflag is still '0'.
            return Count("select tb_message.msgid from tb_message,tb_messagejshlist where tb_message.msgid=tb_messagejshlist.msgid and jieshouren='" + xm + "' and readflag='0' ");
        }

        [Fact]
        public void MessageSentReachesTheReceiverAndIsReadThere()
        {
            // A unique receiver name means the unread count starts at zero.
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

            // The inbox belongs to frmMain.TrueName, so the second form opens as the receiver.
            frmMain.TrueName = receiver;
            using (var f = new frmMessageManage())
            {
                f.Show();
                DataGridView inbox = Field<DataGridView>(f, "dataGridView1_jsh");
                Assert.Equal(1, inbox.RowCount);
                // Clicking the first inbox row shows its content, and that click is what marks the
                // message read.
                Call(f, "dataGridView1_jsh_CellClick", inbox, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("明天开会", Field<TextBox>(f, "textBox1_content").Text);
            }
            Assert.Equal(0, Unread(receiver));
        }
    }
}
