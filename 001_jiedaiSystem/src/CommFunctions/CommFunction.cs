/*
 * Reads the system settings through DbManageSql.systeminfo_select and copies the scan file folder
 * from the first row the reader returns into a new Systeminfo, then closes the reader before
 * returning it.
 */
using System.Data.SqlClient;
using DataUsing;
using jiedaiSystem.SystemManage;

namespace CommFunctions
{
    /// <summary>
    /// 系统信息读取。
    /// </summary>
    public class CommFunction
    {
        /// <summary>
        /// 取最新的系统信息；表中没有记录时各项为 null。
        /// </summary>
        public Systeminfo GetSysteminfo()
        {
            Systeminfo info = new Systeminfo();
            SqlDataReader dr = DbManageSql.systeminfo_select();
            if (dr.Read())
            {
                info.Scanefilefolder = dr["scanefilefolder"].ToString();
            }
            dr.Close();
            return info;
        }
    }
}
