/*
 * Connects to serverIp on the server upload port, sends the destination path as one UTF-8 line
 * ending in '\n', then sends the file's raw bytes. Closing the connection tells the receiver the
 * file has ended. A malformed IP string, a refused connection or an unreadable file all make the
 * method return false.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using CommFunctions;

namespace FileClient
{
    /// <summary>
    /// 文件服务器客户端：上传文件。连接服务器的上传端口（Config.ini 的 ServerUploadFilePort），
    /// 先发一行 UTF-8 的服务器端保存路径，再发文件内容。
    /// </summary>
    public class UploadFile
    {
        /// <summary>
        /// 服务器没有开启或文件读不出时返回 false。
        /// </summary>
        public bool SendFile(string localPath, string serverPath, string serverIp)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Parse(serverIp), CommDefine.ServerUploadFilePort());
                    using (NetworkStream ns = client.GetStream())
                    using (FileStream fs = new FileStream(localPath, FileMode.Open, FileAccess.Read))
                    {
                        // The receiver treats the first '\n' as the end of the header, so
                        // serverPath must not contain a newline.
                        byte[] head = Encoding.UTF8.GetBytes(serverPath + "\n");
                        ns.Write(head, 0, head.Length);
                        fs.CopyTo(ns);
                    }
                }
                // True only means every byte was written. No reply is read from the server.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
