using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace CommFunctions
{
    /// <summary>
    /// OjbectIO ini配置文件的文件
    /// </summary>
    public class OperatorIniFile
    {
        /// <summary>
        /// 读配置文件整数值api申明
        /// </summary>
        /// <param name="lpApplicationName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="nDefault"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileInt(string lpApplicationName, string lpKeyName, int nDefault,string lpFileName);

        /// <summary>
        /// No CharSet is given, so strings are marshalled as ANSI text in the system code page. The
        /// native result is the count of characters copied; declared as bool, it reads true only
        /// when at least one character was copied. nSize includes room for the terminating null, so
        /// a buffer of 50 holds 49 characters.
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool GetPrivateProfileString(
            string lpApplicationName,   //欲在其中查找条目的小节名称
            string lpKeyName,         //欲获取的项名
            string lpDefault,         //若没有找到指定条目，即返回此指定的默认值
            StringBuilder lpReturnedString,   //指向一缓冲区，该缓冲区用于接收读取到的目标字符串
            int nSize,        //装载到lpReturnedString 缓冲区的最大字符数
            string lpFileName        //初始化文件的名称．如果没有指出一个完整的路径名，
                                      //windows 就在Windows目录中查找文件
            );
        /// <summary>
        /// 写配置文件api申明,最多255个字符
        /// </summary>
        /// <param name="lpApplicationName">欲在其中写入的小节名称</param>
        /// <param name="lpKeyName">欲设置的项名</param>
        /// <param name="lpString">要写入的新字符串</param>
        /// <param name="lpFileName">初始化文件的名称．如
        ///果没有指出一个完整的路径名，windows 就在Windows 目录中查找文件</param>
        /// <returns></returns>
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpString, string lpFileName);
       
        /// <summary>
        /// 获取整个片段，含多个key
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpReturnedString"></param>
        /// <param name="nSize"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        public static extern bool GetPrivateProfileSection(string lpAppName, StringBuilder lpReturnedString, int nSize, string lpFileName);
        /// <summary>
        /// 设置整个片段，含多个key
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpString"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);

    }
}
