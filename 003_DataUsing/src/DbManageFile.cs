/*
 * Moves file contents between local disk and a SQL Server column, and opens a fetched document in
 * Word. SaveFileToDB reads a whole file into a byte array and binds it as the one parameter of a
 * statement the caller supplies. Both ReadFileFromDB overloads build a path under the
 * application's startup folder, or a subfolder of it, check with IsInsideFolder that the path
 * stays there, replace any existing file, and write the first column of the query's first row to
 * it. OpenWordFile calls the first overload and hands the result to Word. Errors are swallowed:
 * the save returns 0 and the reads return an empty string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using Word = Microsoft.Office.Interop.Word;

namespace DataUsing
{
    public class DbManageFile
    {
        /// <summary>
        /// 将二进制码流存储到数据库中
        /// </summary>
        /// <param name="DataType">数据类型</param>
        /// <param name="strSQL">对应SQL语句</param>
        /// <param name="strFileKeyParam">SQL语句中代替二进制数组的参数，如"@File"</param>
        /// <param name="filepath">本地文件路径（文件名带路径）</param> 
        public int SaveFileToDB(SqlDbType DataType, string strSQL, string strFileKeyParam, string filepath)
        {
            // Stays 0 when the file is missing or anything below throws; otherwise it takes the
            // ExecuteNonQuery result.
            int ret = 0;

            // The empty catch turns IO, connection and SQL errors alike into a return of 0, with
            // no message shown.
            try
            {
                // 判断文件是否存在
                if (!File.Exists(filepath))
                {
                    System.Windows.Forms.MessageBox.Show("无法读取本地文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ret;
                }
                DbObjectSql db = new DbObjectSql();
                FileStream fs = new FileStream(filepath, FileMode.Open);
                // The whole file is held in memory as one array sized from the stream length.
                byte[] myData = new Byte[fs.Length];
                fs.Read(myData, 0, (int)fs.Length);
                fs.Close();
                SqlConnection cnn2 = db.CreateConnection();
                cnn2.Open();
                SqlCommand cmd2 = new SqlCommand();
                cmd2.CommandType = CommandType.Text;
                cmd2.CommandText = strSQL;
                cmd2.Connection = cnn2;
                // The parameter name must match the placeholder in strSQL, e.g. "@File" in "insert
                // into t(f) values(@File)"; its size is the array length and its value the array
                // itself.
                SqlParameter paraFile = new SqlParameter(strFileKeyParam, DataType, myData.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, myData);
                cmd2.Parameters.Add(paraFile);
                // ExecuteNonQuery gives the number of rows affected, so a successful single-row
                // insert returns 1.
                ret = cmd2.ExecuteNonQuery();
                cnn2.Close();
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// 将数据库中存储的二进制数组写成本地文件,文件名由数据库查询获得
        /// </summary>
        /// <param name="SQLFile">从数据库取得文件的SQL语句</param>
        /// <param name="SQLFileName">查询文件名的SQL语句</param>
        /// <param name="strFileKey">SQL语句中对应文件的数组</param>
        /// <param name="strFileNameKey">SQL语句中对应文件名数组</param>
        /// <param name="strFileFolder">文件的路径,默认带路径</param>
        public string ReadFileFromDB(string SQLFile, string SQLFileName, string strFileKey, string strFileNameKey, string strFileFolder)
        {
            // An empty string is the failure result; OpenWordFile tests it with File.Exists.
            string filepath = "";
            try
            {
                DbObjectSql db = new DbObjectSql();
                string strFileName = "";
                SqlConnection cnn = db.CreateConnection();
                cnn.Open();
                SqlCommand cmd2 = new SqlCommand();
                cmd2.CommandType = CommandType.Text;
                cmd2.CommandText = SQLFileName;
                cmd2.Connection = cnn;
                SqlDataReader reader = cmd2.ExecuteReader();
                // If the name query returns several rows, the last one's value is kept; with no
                // rows the name stays empty.
                while (reader.Read())
                {
                    strFileName = reader[strFileNameKey].ToString();
                }
                reader.Close();
                // baseDir is the folder the final path must resolve inside; it narrows to the
                // subfolder when one is given.
                string baseDir = Application.StartupPath;
                if (strFileFolder != "")
                {
                    string fileDir = Application.StartupPath + "\\" + strFileFolder;
                    if (!Directory.Exists(fileDir))
                    {
                        Directory.CreateDirectory(fileDir);
                    }
                    filepath = fileDir + "\\" + strFileName;
                    baseDir = fileDir;
                }
                else
                {
                    filepath = Application.StartupPath + "\\" + strFileName;
                }

                // A stored name such as "..\\x.doc" resolves outside baseDir, so the method
                // returns "" before any file is deleted or written.
                if (!IsInsideFolder(filepath, baseDir))
                {
                    cnn.Close();
                    return "";
                }

                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                // The same command and connection are reused; the name reader was closed first
                // because a connection normally allows only one open reader.
                cmd2.CommandText = SQLFile;
                SqlDataReader dr = cmd2.ExecuteReader();
                // Only column 0 of the first row is read; with no row, GetBytes throws and the
                // catch returns "".
                dr.Read();
                // GetBytes with a null buffer returns the field's total length, which sizes the
                // array; the second call copies the bytes, e.g. a 2048-byte value gives a
                // 2048-byte array.
                byte[] blob = new Byte[Convert.ToInt32(dr.GetBytes(0, 0, null, 0, int.MaxValue))];
                dr.GetBytes(0, 0, blob, 0, blob.Length);
                dr.Close();
                cnn.Close();
                FileStream fs2 = new FileStream(filepath, FileMode.Create);
                fs2.Write(blob, 0, blob.Length);
                fs2.Close();
            }
            catch
            {
                filepath = "";
            }
            return filepath;
        }

        /// <summary>
        /// 将数据库中存储的二进制数组写成本地文件，文件名指定
        /// </summary>
        /// <param name="SQLFile">从数据库表中取出文件的SQL语句</param>
        /// <param name="strFileKey">数据库文件字段名数组</param>
        /// <param name="strFileName">存为本地的文件名称</param>
        /// <param name="strFileFolder">文件的路径,默认带路径</param>
        public string ReadFileFromDB(string SQLFile, string strFileKey, string strFileName, string strFileFolder)
        {
            string filepath = "";
            try
            {
                // Same steps as the first overload, except that the caller supplies the file name
                // and no name query runs.
                DbObjectSql db = new DbObjectSql();
                SqlConnection cnn = db.CreateConnection();
                cnn.Open();
                SqlCommand cmd2 = new SqlCommand();
                cmd2.CommandType = CommandType.Text;
                cmd2.Connection = cnn;
                string baseDir = Application.StartupPath;
                if (strFileFolder != "")
                {
                    string fileDir = Application.StartupPath + "\\" + strFileFolder;
                    if (!Directory.Exists(fileDir))
                    {
                        Directory.CreateDirectory(fileDir);
                    }
                    filepath = fileDir + "\\" + strFileName;
                    baseDir = fileDir;
                }
                else
                {
                    filepath = Application.StartupPath + "\\" + strFileName;
                }

                // The same containment check guards a caller-supplied name that climbs out with
                // "..".
                if (!IsInsideFolder(filepath, baseDir))
                {
                    cnn.Close();
                    return "";
                }

                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                cmd2.CommandText = SQLFile;
                SqlDataReader dr = cmd2.ExecuteReader();
                dr.Read();
                byte[] blob = new Byte[Convert.ToInt32(dr.GetBytes(0, 0, null, 0, int.MaxValue))];
                dr.GetBytes(0, 0, blob, 0, blob.Length);
                dr.Close();
                cnn.Close();
                FileStream fs2 = new FileStream(filepath, FileMode.Create);
                fs2.Write(blob, 0, blob.Length);
                fs2.Close();
            }
            catch
            {
                filepath = "";
            }
            return filepath;

        }

        /// <summary>
        /// Resolves both paths to absolute form and checks that the path begins with the folder
        /// plus one separator, ignoring case. Trimming then re-adding the separator stops
        /// "C:\\App\\Files2\\a" from passing for folder "C:\\App\\Files". For folder
        /// "C:\\App\\Files", "C:\\App\\Files\\..\\a.doc" resolves to "C:\\App\\a.doc", which fails
        /// against root "C:\\App\\Files\\".
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string full = Path.GetFullPath(path);
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 打开附件Word文件
        /// </summary>
        public void OpenWordFile(string SQLFile, string SQLFileName, string strFileKey, string strFileNameKey, string strFileFolder)
        {
            //从数据库中读取文件
            string fileName = ReadFileFromDB(SQLFile, SQLFileName, strFileKey, strFileNameKey, strFileFolder);

            // A failed read returns "", which File.Exists reports as false, so the error message
            // is shown.
            if (File.Exists(fileName))
            {
                object filename = fileName;
                object missing = System.Reflection.Missing.Value;
                Word.Application oWord = new Word.ApplicationClass();
                // Documents.Add uses the file as a template, so Word shows a new document based on
                // it rather than the file itself; Missing.Value fills the optional COM arguments.
                Word.Document oDoc = oWord.Documents.Add(ref filename, ref missing, ref missing, ref missing);
                // The Word instance is made visible and left running; nothing here closes it.
                oWord.Visible = true;
                oDoc.Activate();
            }
            else
            {
                MessageBox.Show("读取文件失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
