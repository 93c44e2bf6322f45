using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataUsing;
using jiedaiSystem.CustomerManage;
using Xunit;

namespace jiedaiSystem.Tests
{
    /// <summary>
    /// What the screen tests share: reaching a form's fields and handlers, clicking while the message boxes
    /// are answered as the user would, counting rows, and the records and form fillings several tests start from.
    /// </summary>
    internal static class Forms
    {
        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The named field of the form, looked up in its class and then in the classes it derives from.</summary>
        internal static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(form);
            }
        }

        internal static void Text(Form form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        /// <summary>Calls the form's handler as the event would (sender null, empty arguments unless given).</summary>
        internal static void Call(object form, string handler, object sender = null, EventArgs e = null)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs a click while a timer answers every message box it shows with OK (or, with close, closes it as
        /// its close button would) and keeps the boxes' texts; every other modal dialog it opens goes once to onDialog.
        /// </summary>
        internal static List<string> Answering(Action click, bool close = false, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (m.GetType().Name.Contains("MessageBox"))
                        {
                            texts.Add(Field<string>(m, "msgbox_text"));
                            if (close) m.Close(); else m.DialogResult = DialogResult.OK;
                        }
                        else if (onDialog != null && m.Modal && seen.Add(m)) onDialog(m);
                    }
                };
                t.Start();
                click();
            }
            // A dialog closed after ShowDialog is not disposed; left to the finalizer, Mono's forms fail on its thread.
            foreach (Form m in seen) m.Dispose();
            return texts;
        }

        /// <summary>Calls the form's click handler, the message boxes and dialogs it shows handled as by <see cref="Answering"/>.</summary>
        internal static List<string> Click(object form, string handler, bool close = false, Action<Form> onDialog = null)
        {
            return Answering(() => Call(form, handler), close, onDialog);
        }

        /// <summary>Clicks the button, the message boxes it shows handled as by <see cref="Answering"/>.</summary>
        internal static void Press(Form form, string button, bool close = false)
        {
            Answering(Field<Button>(form, button).PerformClick, close);
        }

        /// <summary>Clicks an enabled toolbar button; the message boxes it shows are closed.</summary>
        internal static void PressTool(Form form, string button)
        {
            ToolStripItem item = Field<ToolStripItem>(form, button);
            Assert.True(item.Enabled, button + " is disabled");
            Answering(item.PerformClick, close: true);
        }

        /// <summary>Whether a row's cell in the column holds the value.</summary>
        internal static bool Lists(DataGridView grid, string column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[column].Value.ToString() == value);
        }

        /// <summary>Makes the grid's current cell the first of the row whose cell in the column holds the value.</summary>
        internal static void Select(DataGridView grid, string column, string value)
        {
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[0];
        }

        internal static int Count(string sql)
        {
            return DbManageSql.SearchData(sql).Tables[0].Rows.Count;
        }

        internal static int Count(SqlDataReader dr)
        {
            int n = 0;
            while (dr.Read()) n++;
            dr.Close();
            return n;
        }

        internal static string Unique(string name, int length = 6)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, length);
        }

        /// <summary>An approved financing of two instalments, stored as the registration and approval leave it.</summary>
        internal static string RegisterLoan()
        {
            if (Count(DbManageSql.rateset_select_byid("R1")) == 0) DbManageSql.rateset_add("R1", "月息", 8, 0, "按月");
            foreach (string id in new[] { "CJ001", "JK001" })
                if (Count(DbManageSql.CustomerInfo_select_byCustomerId(id)) == 0)
                    DbManageSql.CustomerInfo_add(id, id == "CJ001" ? "出借人甲" : "借款人乙", "借款客户", "男", "身份证", "11010519491231002X", "010-12345678",
                        "13800138000", "", "北京市", "未婚", "", "", "", "", "", "", "", "", "", "", "测试员", "", 0, "保存");
            string htid = Unique("L", 10);
            DbManageSql.lenddengji_add(htid, "R1", "CJ001", "JK001", "2024-01-01", "2024-03-01", 10, "经营", "银行转账", "6222001", "6222002",
                "按月付息到期还本", "2024-01-01", "2024-03-01", "", "登记", "2024-01-01", "", "测试员", "审核通过", "", "");
            DbManageSql.borrowbackplan_add(htid, 1, 500, 0, 500, "2024-02-01", "第1期", "否");
            DbManageSql.borrowbackplan_add(htid, 2, 500, 100000, 100500, "2024-03-01", "第2期", "否");
            return htid;
        }

        /// <summary>Fills a new personal customer of the kind with the name; gives the id the form made for it.</summary>
        internal static string FillPersonalCustomer(frmCustomer f, string kind, string name)
        {
            Text(f, "comboBox1_leixing1", kind);
            string id = Field<TextBox>(f, "textBox1_id").Text;
            Text(f, "textBox2_xm", name);
            Text(f, "comboBox1_cardname", "身份证");
            Text(f, "textBox1_cardid", "11010519491231002X");
            Text(f, "textBox3_movetel", "13800138000");
            Text(f, "textBox3_othertel", "010-12345678");
            Text(f, "textBox4_address", "北京市");
            Text(f, "textBox1_djmoney", "10");
            return id;
        }

        /// <summary>Fills a new visit of the person xm for the customer csname of the kind; gives the visit's number.</summary>
        internal static string FillVisit(frmLaiFang f, string kind, string xm, string csname)
        {
            string lfdjid = Field<TextBox>(f, "textBox1_lfdjid").Text;
            f.textBox2_xm.Text = xm;
            f.textBox4_linktel.Text = "13800138000";
            f.textBox6_workplace.Text = "某单位";
            f.textBox7_address.Text = "北京市";
            f.textBox8_csname.Text = csname;
            f.comboBox4_cskind.Text = kind;
            f.comboBox5_csxingzhi.Text = "自然人";
            Text(f, "textBox9_djmoney", "5");
            f.textBox10_yuanyin.Text = "咨询借款";
            f.comboBox7_bkind.SelectedIndex = 0;
            f.comboBox6_csmanager.Text = "测试员";
            return lfdjid;
        }
    }
}
