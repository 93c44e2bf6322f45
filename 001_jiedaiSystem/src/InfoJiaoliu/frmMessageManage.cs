/*
 * Lets the current user read received messages, list sent ones, send new ones and delete sent
 * ones. Load fills the recipient list and calls DataBind, which fills both grids through Query
 * using the logged-in name. The click handlers show message text through GetContent. Sending and
 * deleting write through DbManageSql and then rebind. When a main form was handed in through
 * ObjfrmMain, marking a message read or sending one also calls its Getmsginfo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;

namespace jiedaiSystem.InfoJiaoliu
{
    /// <summary>
    /// 窗体名称 frmMessageManage
    /// 功能介绍 消息管理：收到的消息（查看即为已读）、发出的消息，以及给其他用户发送消息
    /// </summary>
    public partial class frmMessageManage : Form
    {
        /// <summary>
        /// Main form set through ObjfrmMain; it may stay null, so each use checks it first.
        /// </summary>
        private frmMain myfrmMain = null;

        public frmMessageManage()
        {
            InitializeComponent();
        }

        public frmMain ObjfrmMain
        {
            set { myfrmMain = value; }
        }

        private void frmMessageManage_Load(object sender, EventArgs e)
        {
            FormControl.SetFormIcon(this);
            try
            {
                // Each user's 姓名 becomes a recipient choice. A failure leaves the list empty and
                // is shown only in debug mode, and the grids are still bound below.
                foreach (DataRow row in DbManageSql.usersinfo_select().Tables[0].Rows)
                {
                    comboBox1_jieshouren.Items.Add(row["姓名"].ToString());
                }
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
            DataBind();
        }

        private void DataBind()
        {
            try
            {
                // The received grid joins each message to its recipient rows on msgid and keeps
                // those for the current user, newest first. A readflag of '0' shows as 未读 and
                // anything else as 已读.
                dataGridView1_jsh.DataSource = Query("select tb_message.msgid as 编号,title as 标题,fasongren as 发送人,fasongtime as 发送时间,"
                    + "case when readflag='0' then '未读' else '已读' end as 状态 from tb_message,tb_messagejshlist "
                    + "where tb_message.msgid=tb_messagejshlist.msgid and jieshouren=@xm order by fasongtime desc").DefaultView;
                // The sent grid reads tb_message alone, so a message appears once however many
                // recipients it has.
                dataGridView2_fs.DataSource = Query("select msgid as 编号,title as 标题,fasongtime as 发送时间 from tb_message "
                    + "where fasongren=@xm order by fasongtime desc").DefaultView;
            }
            catch (Exception ex)
            {
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //当前用户（@xm）的消息
        private static DataTable Query(string sql)
        {
            // Both queries bind @xm to the logged-in name, passing an empty string when TrueName
            // is null.
            return Search.Query(sql, "@xm", frmMain.TrueName ?? "").Tables[0];
        }

        //显示消息内容；收到的未读消息标为已读
        private void dataGridView1_jsh_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dataGridView1_jsh.Rows[e.RowIndex];
            string msgid = row.Cells["编号"].Value.ToString();
            textBox1_content.Text = GetContent(msgid);
            // Only unread rows reach the database. The cell is set to 已读 in place rather than
            // rebinding, so the grid keeps its position and a second click makes no second update.
            if (row.Cells["状态"].Value.ToString() == "未读")
            {
                DbManageSql.message_read(msgid, frmMain.TrueName, "1");
                row.Cells["状态"].Value = "已读";
                if (myfrmMain != null)
                {
                    myfrmMain.Getmsginfo();
                }
            }
        }

        //显示发出的消息的接收人和内容
        private void dataGridView2_fs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string msgid = dataGridView2_fs.Rows[e.RowIndex].Cells["编号"].Value.ToString();
            string jieshouren = "";
            // Recipients are joined with trailing spaces, e.g. A and B give "A B ", and shown
            // above the content.
            SqlDataReader dr = DbManageSql.messagejshlist_select_bymsgid(msgid);
            while (dr.Read())
            {
                jieshouren += dr["jieshouren"].ToString() + " ";
            }
            dr.Close();
            textBox1_content.Text = "接收人：" + jieshouren + Environment.NewLine + GetContent(msgid);
        }

        private static string GetContent(string msgid)
        {
            string content = "";
            // If several rows come back, the last one's content wins; no row leaves content empty.
            SqlDataReader dr = DbManageSql.message_select_bymsgid(msgid);
            while (dr.Read())
            {
                content = dr["content"].ToString();
            }
            dr.Close();
            return content;
        }

        //发送消息：多个接收人用“|”分隔
        private void button1_send_Click(object sender, EventArgs e)
        {
            // Only recipient and content are required, and they are checked after trimming; the
            // title may be empty.
            if (comboBox1_jieshouren.Text.Trim() == "" || textBox3_content.Text.Trim() == "")
            {
                MessageBox.Show("接收人和消息内容不能为空！");
                return;
            }
            try
            {
                CommDefine comdefine = new CommDefine();
                // The id is a generated code followed by CommDefine's current time string. The
                // same id links the message row to every recipient row written below.
                string msgid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                // The message row is written once, with TrueName as sender, before any recipient
                // row.
                int i = DbManageSql.message_add(msgid, textBox2_title.Text.Trim(), "个人消息", textBox3_content.Text.Trim(), frmMain.TrueName,
                    DateTime.Now.ToString(), "0", "0", "", "", "");
                // Text such as "A|B|" splits into A, B and an empty piece. Each piece is trimmed
                // and blanks are skipped, so A and B each get a recipient row with readflag "0"
                // and show as 未读.
                foreach (string jieshouren in comboBox1_jieshouren.Text.Split('|'))
                {
                    if (jieshouren.Trim() != "")
                    {
                        i = DbManageSql.messagejshlist_add(msgid, jieshouren.Trim(), "0");
                    }
                }
                MessageBox.Show("发送成功！");
                // The recipient box is left as it is, so another message can go to the same
                // people.
                textBox2_title.Text = "";
                textBox3_content.Text = "";
                DataBind();
                if (myfrmMain != null)
                {
                    myfrmMain.Getmsginfo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("发送失败！");
                if (CommDefine.Debug()) MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        //删除发出的消息（连同接收记录和附件记录）
        private void button2_delete_Click(object sender, EventArgs e)
        {
            // Deleting works only on the sent tab (index 1) with a selected row; received messages
            // can't be deleted here.
            if (tabControl1.SelectedIndex != 1 || dataGridView2_fs.CurrentRow == null)
            {
                MessageBox.Show("请在发出的消息中选择要删除的消息！");
                return;
            }
            if (MessageBox.Show("您确定要删除该消息吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Deletes by the selected row's 编号, then clears the shown text, since it may belong to
            // the removed message, and rebinds both grids.
            DbManageSql.message_delete(dataGridView2_fs.CurrentRow.Cells["编号"].Value.ToString());
            textBox1_content.Text = "";
            DataBind();
        }

        private void button3_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
