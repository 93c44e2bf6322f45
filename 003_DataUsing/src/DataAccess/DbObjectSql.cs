/*
 * Builds a SQL Server connection string from Config.ini beside the program and runs each statement
 * on a fresh connection per call. ConnectionString rereads the file every time, so edited settings
 * apply to the next call. Every method except ExcuteReader closes its connection before returning.
 * The reader's connection closes together with the reader, so callers must close it. DbObjectWeb
 * forwards to a new DbObjectSql and so uses the same settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using CommFunctions;

namespace DataAccess
{
    /// <summary>
    /// 数据访问层: 连接 SQL Server, 执行语句
    /// 服务器地址, 端口, 数据库, 用户和密码从 Config.ini 读取 (网络连接 设置的键)
    /// </summary>
    public class DbObjectSql
    {
        public static string INIFILEPATH = Application.StartupPath + "\\Config.ini";

        public DbObjectSql()
        {
        }

        private static string ReadIni(string key, string defaultValue)
        {
            StringBuilder temp = new StringBuilder(256);
            // The key is used as both the section and the key name, so each setting sits in its
            // own section; values longer than the 255 characters that fit the buffer are cut.
            OperatorIniFile.GetPrivateProfileString(key, key, defaultValue, temp, temp.Capacity, INIFILEPATH);
            return temp.ToString();
        }

        public static string ConnectionString()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            string port = ReadIni("ServerPort", "");
            // A non-empty ServerPort is appended after a comma, as SQL Server expects: a host with
            // port 1433 becomes "host,1433".
            sb.DataSource = ReadIni("ServerIP", "127.0.0.1") + (port == "" ? "" : "," + port);
            sb.InitialCatalog = ReadIni("DataBase", "jiedaidata");
            // Setting a user and password makes the connection use SQL Server authentication
            // rather than Windows authentication.
            sb.UserID = ReadIni("DBUser", "sa");
            sb.Password = ReadIni("DBPassword", "");
            return sb.ConnectionString;
        }

        /// <summary>
        /// 新建连接 (未打开)
        /// </summary>
        public SqlConnection CreateConnection()
        {
            return new SqlConnection(ConnectionString());
        }

        /// <summary>
        /// 执行语句, 返回影响的行数
        /// </summary>
        public int ExcuteSuccess(string sql)
        {
            using (SqlConnection conn = CreateConnection())
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询, 返回的 reader 关闭时连接一起关闭
        /// </summary>
        public SqlDataReader ExcuteReader(string sql)
        {
            SqlConnection conn = CreateConnection();
            conn.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                // CloseConnection ties the connection's life to the reader, so the caller must
                // close or dispose the reader.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // If the command fails, no reader exists, so the connection is closed here before
                // rethrowing.
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 执行查询, 返回数据集
        /// </summary>
        public DataSet ExcuteDataSet(string sql)
        {
            using (SqlConnection conn = CreateConnection())
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                DataSet ds = new DataSet();
                // Fill opens and closes the unopened connection by itself.
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行插入, 返回新行的编号
        /// </summary>
        public int IndertData(string sql)
        {
            using (SqlConnection conn = CreateConnection())
            {
                conn.Open();
                // SCOPE_IDENTITY runs in the same batch, so it returns the identity created by
                // this insert and not one created by a trigger's insert into another table.
                SqlCommand cmd = new SqlCommand(sql + ";select SCOPE_IDENTITY()", conn);
                object id = cmd.ExecuteScalar();
                // When there is no identity value, as when the statement inserts into a table
                // without an identity column, the result is 0.
                return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
            }
        }
    }

    /// <summary>
    /// 网络平台数据访问: 与 DbObjectSql 相同的连接
    /// </summary>
    public class DbObjectWeb
    {
        public DbObjectWeb()
        {
        }

        public int ExcuteSuccess(string sql)
        {
            return new DbObjectSql().ExcuteSuccess(sql);
        }
    }
}
