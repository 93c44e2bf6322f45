/*
 * Shared settings and helpers: file paths under the startup folder, lookups in Config.ini that
 * fall back to built-in values, WMI hardware queries, a month-count helper, an SQL date-expression
 * builder and the names of approval steps. Every INI getter opens the file again on each call, so
 * edits to the file take effect without a restart. The static fields, by contrast, are computed
 * once when the type is first used. The per-instance timestamp string joins its date and time
 * parts without zero padding, so its length varies.
 */
using System;
using System.Text;
using System.Management;

namespace jiedaiSystem
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class CommDef
    {
        /// <summary>
        /// 格式化了的时间字符串
        /// </summary>
        public string strDateTimeNow = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString()
                                      + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString()
                                      + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString()
                                      + DateTime.Now.Millisecond.ToString();

        /// <summary>
        /// 配置文件路径（只读）
        /// </summary>
        public static string INIFILEPATH = System.Windows.Forms.Application.StartupPath + "\\Config.ini";

        /// <summary>
        /// 参数文件路径（只读）
        /// </summary>
        public static string CANSHUINIFILEPATH = System.Windows.Forms.Application.StartupPath + "\\canshu.ini";
        //数据库连接字符串（只读）
        public static string DBCONNECTSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=db.mdb;Persist Security Info=False;Jet OLEDB:DataBase Password=YOUR_DB_PASSWORD;";

        //数据库备份路径（只读）
        public static string DATABACK = "jiedaidataback.mdb";

        //数据库路径（只读）
        public static string DATAPATH = System.Windows.Forms.Application.StartupPath + "\\jiedaidata.mdb";

        //客户文件存储路径（只读）
        public static string WEBFILEFOLDER = "\\WebFile";

        //本系统模版文件存储路径（只读）
        public static string HTMBFILEFOLDER = "\\HTMB";

        //融资与投资的新的模版文件存储路径（只读）
        public static string HTMBFILENEWFOLDER = "\\HTMBNEW";

        //系统打印临时文件存储路径（只读）
        public static string HTPRINTFOLDER = "\\HTPRINT";

        /// <summary>
        ///  本机IP地址(只读)
        /// </summary>
        public static string IPADDRESS = Convert.ToString
                              (System.Net.Dns.Resolve(
                              System.Net.Dns.GetHostName()
                              ).AddressList[0]
                              );

        /// <summary>
        /// 默认背景图片名称
        /// </summary>
        public static string DEFAULTIMGNAME = "MainBg.jpg";
      
        /// <summary>
        /// 取得MAC地址
        /// </summary>
        public static string GetMacAddress()
        {
            // Stays empty when no adapter reports IPEnabled.
            string macAddress = "";
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            // There is no break, so with several IP-enabled adapters the last one in WMI's
            // enumeration order wins.
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    macAddress = mo["MacAddress"].ToString();

                }
            }

            return macAddress;

        }


        /// <summary>
        /// 取得CPU序列号
        /// </summary>
        public static string GetCpuId()
        {

            string cpuId = "";
            ManagementClass mc = new ManagementClass("WIN32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                cpuId = Convert.ToString(mo.Properties["ProcessorId"].Value);
                // Only the first processor instance is read; with none, the empty string is
                // returned, and Convert.ToString turns a null ProcessorId into "" as well.
                break;
            }

            return cpuId;

        }


        /// <summary>
        /// 计算月数，差额不足一个月的按一个月计算
        /// </summary>
        public double MouthSpan(string startdate, string enddate)
        {
            DateTime dt1 = Convert.ToDateTime(startdate);
            // TimeSpan.Days counts whole days and drops any leftover hours. Unparseable strings
            // throw FormatException from Convert.ToDateTime.
            int days = Convert.ToInt32(Convert.ToDateTime(enddate).Subtract(dt1).Days.ToString());
            // Any partial month counts as a whole one: 31 days gives 31/30.0 = 1.03, which rounds
            // up to 2; 30 gives 1; 0 gives 0. An end before the start gives a negative count, e.g.
            // -45 days gives ceiling(-1.5) = -1.
            double i = Math.Ceiling(days / 30.0);
            return i;
        }


        /// <summary>
        /// 获取调试状态
        /// </summary>
        public static bool Debug()
        {
            bool bReturn = false;

            System.Text.StringBuilder temp = new System.Text.StringBuilder(50);
            // If Config.ini is absent the buffer stays empty, so the result is false.
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                CommFunctions.OperatorIniFile.GetPrivateProfileString("Debug", "Debug", "Default Debug", temp, temp.Capacity, CommDef.INIFILEPATH);

            }

            // Only the exact strings "true" or "True" enable debugging. A missing key reads back
            // as the fallback "Default Debug", and "TRUE" also counts as false.
            if (temp.ToString() == "true" || temp.ToString() == "True")
            {
                bReturn = true;
            }
            return bReturn;


        }
        /// <summary>
        ///  获取文件服务器IP
        /// </summary>
        public static string GeFileServerIP()
        {
            System.Text.StringBuilder temp = new System.Text.StringBuilder(50);
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                // Unlike the port getters, there is no built-in address. The result is empty when
                // the file is absent, or the literal text "Default FileServerIP" when the key is
                // missing.
                CommFunctions.OperatorIniFile.GetPrivateProfileString("FileServerIP", "FileServerIP", "Default FileServerIP", temp, temp.Capacity, CommDef.INIFILEPATH);

            }
            return temp.ToString();
        }

        /// <summary>
        /// 获取客户端接收端口
        /// </summary>
        public static int ClientReceivePort()
        {
            // 2010 is kept only when the file is absent or the read value is empty. A missing key
            // reads as empty, and any non-numeric entry makes
            // Convert.ToInt32 throw FormatException.
            int iClientReceivePort = 2010;//设置默认端口
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(256);
                CommFunctions.OperatorIniFile.GetPrivateProfileString("ClientReceivePort", "ClientReceivePort", "", temp, temp.Capacity, CommDef.INIFILEPATH);
                if (temp.ToString() != "")
                {
                    iClientReceivePort = Convert.ToInt32(temp.ToString());
                }

            }
            return iClientReceivePort;
        }


        /// <summary>
        /// 获取服务器端申请下载端口
        /// </summary>
        public static int ServerRequestDownloadPort()
        {
            // Same scheme as ClientReceivePort: 2011 survives only when the file is absent or the
            // value is empty, and non-numeric text throws FormatException.
            int iServerRequestDownloadPort = 2011;//设置默认端口
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(256);
                CommFunctions.OperatorIniFile.GetPrivateProfileString("ServerRequestDownloadPort", "ServerRequestDownloadPort", "", temp, temp.Capacity, CommDef.INIFILEPATH);
                if (temp.ToString() != "")
                {
                    iServerRequestDownloadPort = Convert.ToInt32(temp.ToString());
                }

            }
            return iServerRequestDownloadPort;
        }


        /// <summary>
        /// 获取服务器端文件上传端口
        /// </summary>
        public static int ServerUploadFilePort()
        {
            // Same scheme again, with 2012 as the fallback port.
            int iServerUploadFilePortl = 2012;//设置默认端口
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(256);
                CommFunctions.OperatorIniFile.GetPrivateProfileString("ServerUploadFilePort", "ServerUploadFilePort", "", temp, temp.Capacity, CommDef.INIFILEPATH);
                if (temp.ToString() != "")
                {
                    iServerUploadFilePortl = Convert.ToInt32(temp.ToString());
                }

            }
            return iServerUploadFilePortl;
        }

        public static string Borrow()
        {
            // The built-in label is used only when Config.ini is absent or the value is blank. A
            // missing key returns the fallback text "Default Borrow" instead.
            string Borrow = "投资";

            System.Text.StringBuilder temp = new System.Text.StringBuilder(50);
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                CommFunctions.OperatorIniFile.GetPrivateProfileString("Borrow", "Borrow", "Default Borrow", temp, temp.Capacity, CommDef.INIFILEPATH);

            }

            // Trim is used only for the blank test; the value is returned with its spaces.
            if (temp.ToString().Trim() != "")
            {
                Borrow = temp.ToString();
            }
            return Borrow;
        }

        public static string Lend()
        {
            // Same lookup as Borrow, with "融资" as the built-in label and "Default Lend" as the
            // missing-key text.
            string Lend = "融资";

            System.Text.StringBuilder temp = new System.Text.StringBuilder(50);
            if (System.IO.File.Exists(CommDef.INIFILEPATH))
            {
                CommFunctions.OperatorIniFile.GetPrivateProfileString("Lend", "Lend", "Default Lend", temp, temp.Capacity, CommDef.INIFILEPATH);

            }

            if (temp.ToString().Trim() != "")
            {
                Lend = temp.ToString();
            }
            return Lend;
        }


        /// <summary>
        /// 日期格式化（生成SQL日期格式表达式）
        /// </summary>
        public static string GetDateTimeFomat(string Key)
        {
            string colum = Key;
            // Key is inserted verbatim three times. convert(char(2)) pads single digits with a
            // space, which ltrim/rtrim remove, so month 3 and day 5 come out as "-3-5", not
            // "-03-05".
            colum = "convert(char(4),year(" + Key + ")) + '-' + ltrim(rtrim(convert(char(2),month(" + Key + ")))) + '-' + ltrim(rtrim(convert(char(2),day(" + Key + "))))";
            return colum;
        }



        //融资与投资的新的信用申请检查表
        public static string laifangshoulishenpi = "业务受理审批";
        /// <summary>
        /// Fixed step names, independent of the configured labels.
        /// </summary>
        public static string laifangshouli = "业务受理";
        public static string zixunfeijiaofei = "咨询费缴费";
        public static string csshouxin = "客户授信";
        /// <summary>
        /// This and the other prefixed names call CommFunctions.CommDefine.Lend()/Borrow() once
        /// during type initialization, so later edits to the labels are not reflected until
        /// restart.
        /// </summary>
        public static string lenddjshenpi = CommFunctions.CommDefine.Lend() + "业务登记审批";
        public static string borrowkaihushenpi = CommFunctions.CommDefine.Borrow() + "业务登记审批";
        public static string lendfangkuan = CommFunctions.CommDefine.Lend() + "放款审批";
        public static string borrowfangkuan = CommFunctions.CommDefine.Borrow() + "放款审批";
        public static string lendfangkuanfuhe = CommFunctions.CommDefine.Lend() + "放款复核";
        public static string borrowfangkuanfuhe = CommFunctions.CommDefine.Borrow() + "放款复核";
        public static string lendjianguan = CommFunctions.CommDefine.Lend() + "事后监管";
        public static string borrowjianguan = CommFunctions.CommDefine.Borrow() + "事后监管";
        public static string tiqianfukuanshenpi = "提前付款审批";
        public static string tiqianshoukuanshenpi = "提前收款审批";
        public static string yanqifukuanshenpi = "延期付款审批";
        public static string yanqishoukuanshenpi = "延期收款审批";
        public static string fukuanshenpi = "付款审批";
        public static string shoukuanshenpi = "收款审批";
        public static string fukuanfuhe = "付款复核";
        public static string shoukuanfuhe = "收款复核";
        /// <summary>
        /// Fee-payment step names are split into Lend (L) and Borrow (B) variants by the same
        /// configured prefixes.
        /// </summary>
        public static string Lshxfeijiaofei = CommFunctions.CommDefine.Lend() + "手续费缴费";
        public static string Bshxfeijiaofei = CommFunctions.CommDefine.Borrow() + "手续费缴费";
        public static string Lfuwufeijiaofei = CommFunctions.CommDefine.Lend() + "服务费缴费";
        public static string Bfuwufeijiaofei = CommFunctions.CommDefine.Borrow() + "服务费缴费";
        public static string danbaofeijiaofei = "担保费缴费";
    }
}
