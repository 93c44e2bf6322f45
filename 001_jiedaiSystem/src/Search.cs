/*
 * Provides SQL text and DataView filters for the list windows. The static strings are query
 * beginnings that callers extend with their own conditions. Query runs parameterized SQL into a
 * DataSet on a new connection. The filter helpers quote values and build RowFilter expressions
 * that And combines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using DataAccess;
using DataUsing;

namespace jiedaiSystem
{
    /// <summary>
    /// 业务查询：各列表的查询语句开头，调用处在其后接上条件。
    /// </summary>
    public class Search
    {
        /// <summary>
        /// 借款开户列表。以内连接结尾，后面既可接 " where ..."，也可接 " and ..."（并入连接条件）。
        /// 第 0 列为合同编号，第 4 列为业务状态，第 16 列为审批状态；列标题即 Comm.GetBorrowKeys 的查询项。
        /// </summary>
        public static string borrow = "select tb_borrowkaihu.borrowhtid as 借款合同编号,tb_borrowkaihu.csjieruid as 客户编号," +
            "view_csborrowjieru.借款客户 as 客户名称,tb_borrowkaihu.borrowsum as 借款总额,tb_borrowkaihu.borrowstate as 业务状态," +
            "tb_borrowkaihu.borrowdate as 借款日期,tb_borrowkaihu.enddate as 截止日期,tb_kemukind.kemukind as 科目类别," +
            "tb_rateset.ratename as 利率名称,tb_rateset.rate as 借款利率,tb_rateset.yuqirate as 逾期利率,tb_rateset.ratekind as 期限分类," +
            "tb_borrowkaihu.borrowytu as 借款用途,tb_borrowkaihu.backway as 还款方式,tb_borrowkaihu.fivefx as 五级分类," +
            "tb_borrowkaihu.fourfx as 四级分类,tb_borrowkaihu.state as 审批状态,tb_borrowkaihu.caozuoren as 操作员," +
            "tb_borrowkaihu.kaihudate as 登记日期,tb_borrowkaihu.remark as 备注 " +
            "from tb_borrowkaihu inner join view_csborrowjieru on tb_borrowkaihu.csjieruid=view_csborrowjieru.借款客户编号 " +
            "inner join tb_kemukind on tb_borrowkaihu.kemuid=tb_kemukind.id " +
            "inner join tb_rateset on tb_borrowkaihu.rateid=tb_rateset.rateid";

        /// <summary>
        /// The aliases match lendcols except the first column's, so the other seven column names
        /// work on both borrow and lend results. The trailing space lets "where" follow directly.
        /// </summary>
        private const string borrowcols = "select tb_borrowkaihu.borrowhtid as 借款合同编号,tb_borrowkaihu.csjieruid as 借款客户编号," +
            "tb_borrowkaihu.csjiechuid as 出借客户编号,tb_borrowkaihu.borrowsum as 借款总额,tb_borrowkaihu.borrowdate as 借款日期," +
            "tb_borrowkaihu.enddate as 截止日期,tb_borrowkaihu.borrowstate as 业务状态,tb_borrowkaihu.caozuoren as 客户经理 from tb_borrowkaihu ";

        /// <summary>
        /// Both prefixes end with a space after the table name, which the derived strings depend on
        /// when appending "where".
        /// </summary>
        private const string lendcols = "select tb_lenddengji.lendhtid as 融资合同编号,tb_lenddengji.csjieruid as 借款客户编号," +
            "tb_lenddengji.csjiechuid as 出借客户编号,tb_lenddengji.lendsum as 借款总额,tb_lenddengji.lenddate as 借款日期," +
            "tb_lenddengji.enddate as 截止日期,tb_lenddengji.lendstate as 业务状态,tb_lenddengji.caozuoren as 客户经理 from tb_lenddengji ";

        /// <summary>
        /// 未结清的借款，调用处接上逾期条件。
        /// </summary>
        public static string borrowyuqi = borrowcols + "where borrowstate in ('登记','延期','坏账')";

        /// <summary>
        /// 未结清的借款，调用处接上即将到期条件。
        /// </summary>
        public static string borrowjjdaoqi = borrowcols + "where borrowstate in ('登记','延期')";

        /// <summary>
        /// 未结清的融资，调用处接上逾期条件。
        /// </summary>
        public static string lendyuqi = lendcols + "where lendstate in ('登记','延期')";

        /// <summary>
        /// 未结清的融资，调用处接上即将到期条件。
        /// </summary>
        public static string lendjjdaoqi = lendcols + "where lendstate in ('登记','延期')";

        /// <summary>
        /// Passes raw SQL through with no parameters. Any values must already be in the text.
        /// </summary>
        public DataSet SearchData(string sql)
        {
            return DbManageSql.SearchData(sql);
        }

        /// <summary>
        /// 执行带参数的查询，参数按 名称, 值 成对给出（各列表、审批、缴费和消息窗口共用）
        /// </summary>
        internal static DataSet Query(string sql, params object[] nameValues)
        {
            // The connection is disposed when the using block ends. SqlDataAdapter.Fill opens a
            // closed connection itself and closes it again afterwards.
            DataSet ds = new DataSet();
            using (SqlConnection conn = new DbObjectSql().CreateConnection())
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                // Arguments are read in name/value pairs, and an odd trailing name is ignored. For
                // example, three arguments bind only the first pair. With no extra arguments the
                // loop is skipped and the SQL runs unparameterized.
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                {
                    // Each name must be a string that includes the "@". Any other type throws
                    // InvalidCastException. AddWithValue infers the SQL type from the value.
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                }
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        #region 列表筛选（DataView.RowFilter 条件，各列表共用）
        internal static string Equal(string column, string value)
        {
            // Single quotes are doubled, so O'Neil becomes [col] = 'O''Neil'.
            return "[" + column + "] = '" + value.Replace("'", "''") + "'";
        }

        internal static string Like(string column, string value)
        {
            // "[" is escaped first so the brackets added around "*" and "%" are not escaped again.
            // For example, "50%" gives LIKE '%50[%]%'. Converting to string lets number and date
            // columns be matched by text.
            string v = value.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            return "Convert([" + column + "], 'System.String') LIKE '%" + v + "%'";
        }

        internal static string And(string a, string b)
        {
            // An empty side is dropped so chained calls never produce a stray " and ". For
            // example, And("", "x") returns "x".
            if (a == "") return b;
            if (b == "") return a;
            return a + " and " + b;
        }

        /// <summary>
        /// 查询字段（列名或列名开头）上的条件；值为空或没有该列时不加条件。
        /// </summary>
        internal static string KeyFilter(DataTable dt, string key, string value, string op)
        {
            // An empty key or a blank value returns "", which means no filter.
            if (string.IsNullOrEmpty(key) || value == null || value.Trim() == "")
            {
                return "";
            }
            foreach (DataColumn c in dt.Columns)
            {
                // Only the first column whose name starts with the key is used. Later matches are
                // ignored.
                if (!c.ColumnName.StartsWith(key))
                {
                    continue;
                }
                // Only double, int and decimal columns are compared as numbers. Every other type,
                // including dates and long, goes through Like.
                if (c.DataType == typeof(double) || c.DataType == typeof(int) || c.DataType == typeof(decimal))
                {
                    double d;
                    if (!double.TryParse(value.Trim(), out d))
                    {
                        // Text that does not parse in a numeric column gives "false", a filter
                        // that hides every row instead of showing all of them.
                        return "false";
                    }
                    // The operator defaults to "=". Invariant culture keeps "." as the decimal
                    // point in the filter. For example, " 5000 " with ">=" gives [col] >= 5000.
                    return "[" + c.ColumnName + "] " + (string.IsNullOrEmpty(op) ? "=" : op) + " " + d.ToString(CultureInfo.InvariantCulture);
                }
                return Like(c.ColumnName, value.Trim());
            }
            return "";
        }
        #endregion
    }
}
