using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;
using jiedaiSystem.Caiwu;
using jiedaiSystem.InfoJiaoliu;
using jiedaiSystem.LendBusiness;
using Xunit;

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

        private static void Invoke(object form, string handler, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            m.Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>Runs a click and answers every message box it shows with OK.</summary>
        private static void Answer(Action click)
        {
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToList())
                        m.DialogResult = DialogResult.OK;
                };
                t.Start();
                click();
            }
        }

        /// <summary>Opens from 业务审核 the pending task of a record, as a double click on its row does.</summary>
        private static T OpenPendingTask<T>(frmshenhe shenhe, string infoid) where T : Form
        {
            DataGridView todo = LendTests.Field<DataGridView>(shenhe, "dataGridView1_no");
            DataGridViewRow row = todo.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["信息编号"].Value.ToString() == infoid);
            todo.CurrentCell = row.Cells[0];
            Invoke(shenhe, "dataGridView_CellDoubleClick", todo, new DataGridViewCellEventArgs(0, row.Index));
            return Application.OpenForms.OfType<T>().Single();
        }

        private static bool Listed(frmshenhe shenhe, string grid, string infoid)
        {
            return LendTests.Field<DataGridView>(shenhe, grid).Rows.Cast<DataGridViewRow>().Any(r => r.Cells["信息编号"].Value.ToString() == infoid);
        }

        private static int Count(string sql)
        {
            return DbManageSql.SearchData(sql).Tables[0].Rows.Count;
        }

        [Fact]
        public void RegistrationApprovedFromTheApproversListMovesToItsNextStep()
        {
            string htid = LendTests.RegisterLoan();
            var wf = new workflowctrl();
            wf.infostate_update("tb_lenddengji", "lendhtid", htid, "提交待审核");
            workflowmen first = wf.getFirstworkflowmen(CommDefine.lenddjshenpi);
            wf.xm_add("XM" + htid, CommDefine.lenddjshenpi, "测试员", DateTime.Now.ToString(), "申请", htid, "tb_lenddengji");
            wf.task_add("XM" + htid, CommDefine.lenddjshenpi, first.Stepxh, first.Stepmenid, "待检出", htid, "tb_lenddengji");

            using (var shenhe = new frmshenhe())
            {
                shenhe.Show();
                frmLenddjInfo info = OpenPendingTask<frmLenddjInfo>(shenhe, htid);
                LendTests.Field<ComboBox>(info, "comboBox1_result").SelectedItem = "审核通过";
                LendTests.Field<TextBox>(info, "textBox1_advice").Text = "同意";
                Answer(() => Invoke(info, "toolStripButton1_shenhe_Click"));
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
            string lfid = "LF" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string danjuid;
            using (var fee = new frmJiaoFei { OptionType = "Add", Workflowname = CommDefine.zixunfeijiaofei })
            {
                fee.Show();
                LendTests.Field<TextBox>(fee, "textBox3_cashid").Text = "SJ" + lfid;
                LendTests.Field<TextBox>(fee, "textBox4_djid").Text = lfid;
                LendTests.Field<TextBox>(fee, "textBox7_rjmoney").Text = "200";
                LendTests.Field<TextBox>(fee, "textBox8_shfmoney").Text = "200";
                Answer(() => Invoke(fee, "button2_submit_Click"));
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
                    LendTests.Field<TextBox>(v, "textBox2_cashid").Text = "SJ" + lfid;
                    Answer(() => Invoke(v, "button1_ok_Click"));
                }
                return LendTests.Field<bool>(lenddj, "myJiaoFeiValidate");
            };
            Assert.False(check());

            using (var shenhe = new frmshenhe())
            {
                shenhe.Show();
                frmJiaoFei approval = OpenPendingTask<frmJiaoFei>(shenhe, danjuid);
                LendTests.Field<ComboBox>(approval, "comboBox1_result").SelectedItem = "审核通过";
                LendTests.Field<TextBox>(approval, "textBox1_advice").Text = "已收款";
                Answer(() => Invoke(approval, "button2_submit_Click"));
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
            string receiver = "接收人" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var f = new frmMessageManage())
            {
                f.Show();
                LendTests.Field<ComboBox>(f, "comboBox1_jieshouren").Text = receiver;
                LendTests.Field<TextBox>(f, "textBox2_title").Text = "通知";
                LendTests.Field<TextBox>(f, "textBox3_content").Text = "明天开会";
                Answer(() => Invoke(f, "button1_send_Click"));
            }
            Assert.Equal(1, Unread(receiver));

            frmMain.TrueName = receiver;
            using (var f = new frmMessageManage())
            {
                f.Show();
                DataGridView inbox = LendTests.Field<DataGridView>(f, "dataGridView1_jsh");
                Assert.Equal(1, inbox.RowCount);
                Invoke(f, "dataGridView1_jsh_CellClick", inbox, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("明天开会", LendTests.Field<TextBox>(f, "textBox1_content").Text);
            }
            Assert.Equal(0, Unread(receiver));
        }
    }
}
