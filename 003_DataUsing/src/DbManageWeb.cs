/*
 * Builds an insert statement for tb_test by replacing a placeholder with a quote-doubled value,
 * then passes it to a DbObjectWeb instance and returns that call's int result.
 */
using System;
using System.Windows.Forms;

namespace DataUsing
{
    public class DbManageWeb
    {
        public DbManageWeb()
        {

        }
        public static int test(string test)
        {

            string[] key = { "@test" };
            // Single quotes are doubled so the value stays inside the SQL literal, e.g. O'Neil
            // becomes O''Neil; a null argument throws here.
            string[] value = { test.ToString().Replace("'", "''") };
            string cmd = "insert into tb_test(strtest) values('@test')";

            // key and value are paired by index, so both arrays must have equal length.
            for (int i = 0; i < value.Length; i++)
            {
                cmd = cmd.Replace(key[i], value[i]);
            }

            DataAccess.DbObjectWeb dbObj = new DataAccess.DbObjectWeb();




            return dbObj.ExcuteSuccess(cmd);
        }

    }
}
