/*
 * Helpers for moving files. They split a Windows path into a file name and an extension, upload a
 * local file by HTTP PUT through WebClient or through MyClient, and fetch a patch file through
 * MyServer. DownloadFile reads a folder from an INI file, builds the local target path from a data
 * reader's rows and passes it to ReceiveFile.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CommFunctions
{
    public class UpDownloadFile
    {
        #region 构造
        public UpDownloadFile()
        {
            
        }
        #endregion


        #region 获取Win操作系统文件名
     
       /// <summary>
        ///  获取Win操作系统文件名
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public string GetFileName(string FilePath) 
        {
            // A path with no backslash gives -1 + 1 = 0, so the whole string is returned;
            // C:\a\b.txt gives b.txt.
            int index = FilePath.LastIndexOf("\\") + 1;
            string name = FilePath.Substring(index);
            return name;
        }

        #endregion

        #region 获取文件类型
        /// <summary>
        /// 获取文件类型
        /// </summary>
        public string GetFileType(string FilePath) 
        {
            // The result keeps the dot: "b.txt" gives ".txt". A path with no dot gives an empty
            // string.
            int index = FilePath.LastIndexOf(".");
            if (index < 0)
            {
                return "";
            }
            string type = FilePath.Substring(index);
            return type;
        }

          #endregion   

        #region 上传

        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="filePath">本地数据路径</param>
        /// <param name="uploadfilepath">上传后远程路径</param>
        /// <returns></returns>
        public  bool UpLoadFile(string filePath, string uploadfilepath)
        {
            bool uploadOK = true;

          
            WebClient webClient = new WebClient();
            webClient.Credentials = CredentialCache.DefaultCredentials;

            // The file is opened before the try block, so a missing or locked file throws to the
            // caller instead of returning false.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            try
            {
                // The whole file is read into memory in one buffer sized from fs.Length.
                byte[] postArray = r.ReadBytes((int)fs.Length);
                Stream postStream = webClient.OpenWrite(uploadfilepath, "PUT");
                if (postStream.CanWrite)
                {
                    postStream.Write(postArray, 0, postArray.Length);
                }
                else
                {
                    // A stream that can't be written only shows a warning; the method still
                    // returns true.
                    MessageBox.Show("文件目前不可写!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                postStream.Close();
            }
            catch 
            {
                // Any failure while reading the file or opening and writing the remote stream sets
                // the result to false and shows an error box.
                uploadOK = false;
                MessageBox.Show("文件上传失败，请稍候重试!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return uploadOK;
        }

        #endregion



        #region 上传文件2
        /// <summary>
        /// 上传文件2
        /// </summary>
        public bool UploadFile2(string LocalFilePath, string ServerIP)
        {
            bool uploadOK;
            MyClient client = new MyClient();
            // The result is whatever MyClient.SendFile returns for this file and server.
            uploadOK = client.SendFile(LocalFilePath,ServerIP);
            return uploadOK;
        }

        #endregion


        #region windows socket 下载

    

        /// <summary>
        /// 下载补丁文件
        /// </summary>
        /// <returns></returns>
        public bool DownloadFile()
        {
            bool DownLoad = false;
            MyServer server = new MyServer();
            SqlDataReader DReader = null;

            #region 获取补丁文件名
            //获取补丁文件名
            string LocalFileName = "";
            string serverIP = "";

            System.Text.StringBuilder SPath = new System.Text.StringBuilder(256);

            // Reads the SuggestionFile key from the SuggestionFile section of the INI file at
            // CommDefine.INIFILEPATH into SPath, falling back to "Default SuggestionFile".
            OperatorIniFile.GetPrivateProfileString("SuggestionFile", "SuggestionFile", "Default SuggestionFile", SPath, SPath.Capacity, CommDefine.INIFILEPATH);

            try
            {

                // Each row overwrites LocalFileName, so only the last row's path is used.
                while (DReader.Read())
                {
                    //文件存放的本地路径


                    serverIP = DReader["id"].ToString();
                    LocalFileName = SPath + "\\" + DReader["filepath"].ToString();

                }
                DReader.Close();
            }
            catch (Exception)
            {

            }
            #endregion


            #region 下载补丁
            // An empty name means no row was read, so no download is tried and false is returned.
            if (LocalFileName != "")
            {
                DownLoad = server.ReceiveFile(LocalFileName);

            }
            #endregion
            return DownLoad;



        }

        #endregion
    }
}
