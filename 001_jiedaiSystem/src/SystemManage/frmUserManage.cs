/*
 * Maintains operator accounts. On load it fills the role drop-down from the role table's stepmenid
 * column and binds the user grid. Clicking a grid row copies that user's fields into the edit
 * boxes. The add, update and delete buttons pass those boxes to DbManageSql and then rebind the
 * grid through GetUserList. Because row selection blanks the password box, an update changes the
 * password only when the operator types a new one. Exceptions from the data calls are caught in
 * each handler and shown in a message box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 用户管理：操作员的添加、修改、删除（tb_userinfo）。
    /// </summary>
    public partial class frmUserManage : Form
    {
        public frmUserManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Roles are loaded before the grid so the drop-down already holds its choices when a row
        /// is clicked; if reading roles throws, the grid is not bound and only the error message is
        /// shown.
        /// </summary>
        private void frmUserManage_Load(object sender, EventArgs e)
        {
            try
            {
                SqlDataReader dr = DbManageSql.userpower_select_dr();
                while (dr.Read())
                {
                    comboBox1_powers.Items.Add(dr["stepmenid"].ToString());
                }
                dr.Close();
                GetUserList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void GetUserList()
        {
            // Clearing the source first makes the grid rebuild from the freshly queried view
            // rather than keep the previous binding and columns.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = DbManageSql.usersinfo_select().Tables[0].DefaultView;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is clicked, and that row has no cells to copy.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCellCollection cells = dataGridView1.Rows[e.RowIndex].Cells;
            // Cells are looked up by the column names returned by usersinfo_select, so renaming a
            // column in that query makes these lookups throw.
            textBox1_userid.Text = cells["用户名"].Value.ToString();
            // The stored password is never shown; leaving this box empty tells the update handler
            // to keep the current password.
            textBox2_pwd.Text = "";
            textBox3_xm.Text = cells["姓名"].Value.ToString();
            textBox4_cardid.Text = cells["身份证号"].Value.ToString();
            comboBox1_powers.Text = cells["系统角色"].Value.ToString();
            textBox5_linktel.Text = cells["联系电话"].Value.ToString();
            textBox6_mobytel.Text = cells["手机"].Value.ToString();
            textBox7_email.Text = cells["电子信箱"].Value.ToString();
            textBox8_address.Text = cells["联系地址"].Value.ToString();
        }

        private void button1_add_Click(object sender, EventArgs e)
        {
            string userid = textBox1_userid.Text.Trim();
            if (userid == "" || comboBox1_powers.Text == "")
            {
                MessageBox.Show("用户名和系统角色不能为空！");
                return;
            }
            // A false result is reported as a taken user name; the name check below is read the
            // same way, so the form refuses to add a second operator with the same name.
            if (!IdOptions.UserIdValidate(userid))
            {
                MessageBox.Show("用户名已经存在,请使用其他的用户名！");
                return;
            }
            if (!IdOptions.UserXMValidate(textBox3_xm.Text.Trim()))
            {
                MessageBox.Show("姓名已经存在,请使用其他的姓名！");
                return;
            }
            try
            {
                // The password is passed untrimmed while every other text field is trimmed, so
                // leading or trailing spaces become part of the password.
                DbManageSql.usersinfo_add(userid, textBox2_pwd.Text, comboBox1_powers.Text, textBox3_xm.Text.Trim(), textBox4_cardid.Text.Trim(),
                    textBox8_address.Text.Trim(), textBox5_linktel.Text.Trim(), textBox6_mobytel.Text.Trim(), textBox7_email.Text.Trim());
                GetUserList();
                MessageBox.Show("用户信息保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button2_update_Click(object sender, EventArgs e)
        {
            string userid = textBox1_userid.Text.Trim();
            try
            {
                // The user is matched by the name in the text box, not by the grid selection. A
                // result of 0 is reported as no such user, and the password step below is then
                // skipped.
                if (DbManageSql.usersinfo_update(userid, comboBox1_powers.Text, textBox3_xm.Text.Trim(), textBox4_cardid.Text.Trim(),
                    textBox8_address.Text.Trim(), textBox5_linktel.Text.Trim(), textBox6_mobytel.Text.Trim(), textBox7_email.Text.Trim()) == 0)
                {
                    MessageBox.Show("没有该用户,请先选择要修改的用户！");
                    return;
                }
                //填写了密码时同时重设密码
                if (textBox2_pwd.Text != "")
                {
                    DbManageSql.usersinfo_pwdupdate(userid, textBox2_pwd.Text);
                }
                GetUserList();
                MessageBox.Show("用户信息修改成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button3_delete_Click(object sender, EventArgs e)
        {
            string userid = textBox1_userid.Text.Trim();
            if (userid == "")
            {
                MessageBox.Show("没有数据可以删除！");
                return;
            }
            // The user is deleted only when OK is pressed; Cancel or closing the dialog leaves the
            // data untouched.
            if (MessageBox.Show("您确定要删除用户[" + userid + "]吗?", "系统提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            try
            {
                DbManageSql.usersinfo_delete(userid);
                GetUserList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作错误：" + ex.Message);
            }
        }

        private void button4_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
