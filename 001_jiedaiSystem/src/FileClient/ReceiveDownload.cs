/*
 * Waits for a single incoming connection on the client receive port, reads a UTF-8 file name
 * ending in '\n', then writes every remaining byte of the connection into a file in saveFolder.
 * The listener exists only for this one call, and the finally block stops it whether the transfer
 * succeeds or fails. Any exception becomes an empty return.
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
    /// 文件服务器客户端：接收服务器发来的文件。在本机接收端口（Config.ini 的 ClientReceivePort）等服务器连入，
    /// 先收一行 UTF-8 的文件名，再收文件内容。
    /// </summary>
    public class ReceiveDownload
    {
        /// <summary>
        /// 把文件存入 saveFolder，返回其完整路径；失败时返回 ""。
        /// </summary>
        public string ReceiveFile(string saveFolder)
        {
            TcpListener listener = new TcpListener(IPAddress.Any, CommDefine.ClientReceivePort());
            try
            {
                listener.Start();
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream ns = client.GetStream())
                {
                    MemoryStream head = new MemoryStream();
                    // Reading byte by byte stops exactly at the newline, so no file bytes are
                    // taken into the header. The loop also ends when the stream closes.
                    int b;
                    while ((b = ns.ReadByte()) != -1 && b != '\n')
                        head.WriteByte((byte)b);
                    // Backslashes become '/' first, so GetFileName drops directory parts. For
                    // example, "a\b\c.doc" gives "c.doc", and the file always lands directly in
                    // saveFolder.
                    string name = Path.GetFileName(Encoding.UTF8.GetString(head.ToArray()).Replace('\\', '/'));
                    // b == -1 means the stream ended before any newline, so there was no complete
                    // header.
                    if (b == -1 || name == "")
                        return "";
                    saveFolder = saveFolder.Replace('\\', Path.DirectorySeparatorChar);
                    Directory.CreateDirectory(saveFolder);
                    string path = Path.Combine(saveFolder, name);
                    using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                    {
                        // CopyTo runs until the sender closes the connection, which marks the end
                        // of the file. FileMode.Create overwrites an existing file of the same
                        // name.
                        ns.CopyTo(fs);
                    }
                    return path;
                }
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
