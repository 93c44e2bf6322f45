/*
 * Provides shared helpers for the application: a one-shot TCP file transfer pair, and a static
 * settings class that reads values from ini files beside the executable. MyClient.SendFile streams
 * a file to port 2199 and then shuts the connection down. MyServer.ReceiveFile listens on that
 * same port, accepts one connection and writes everything received until the sender shuts down, so
 * the receiver must already be waiting when the sender connects. Most of CommDefine's static
 * methods read one key through OperatorIniFile.GetPrivateProfileString from Config.ini or
 * PaperTitleSet.ini, and return a fixed default or an empty string when the file is absent. The
 * class also generates a four-character code, builds a machine identifier from WMI data and does
 * month arithmetic on date strings.
 */
using System;


using System.Text;

using System.IO;

using System.Net.Sockets;

using System.Net;


using System.Windows.Forms;
using System.Management;

namespace CommFunctions
{
    /// <summary>
    /// 客户端类
    /// </summary>
    public class MyClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyClient()
        {
            //构造函数
        }
       
        /// <summary>
        /// Sends the whole file at SendFilePath over one TCP connection and returns true once every
        /// chunk has been handed to the socket; any exception while connecting, opening the file or
        /// sending makes it return false instead of throwing.
        /// </summary>
        public  bool SendFile(string SendFilePath, string ServerIp)
        {
            try
            {
                TcpClient client1 = new TcpClient();
                // Port 2199 must match the port MyServer.ReceiveFile listens on; ServerIp must be
                // a literal address, because IPAddress.Parse does no name lookup and throws on a
                // host name.
                client1.Connect(IPAddress.Parse(ServerIp), Convert.ToInt32(2199));
                 
                FileStream fs = new FileStream(SendFilePath, FileMode.Open, FileAccess.Read);

                BinaryReader reader = new BinaryReader(fs);
                // Reads up to 4098 bytes per pass and sends only the n bytes actually read, so a
                // 10000-byte file goes out as 4098, 4098 and 1804 bytes, and an empty file sends
                // nothing.
                Byte[] k = new Byte[4098];
                int n;
                while ((n = reader.Read(k, 0, 4098)) != 0)
                {
                    client1.Client.Send(k, n, SocketFlags.None);
                }

                // Shutting down the socket is what lets the receiver's Receive return 0 and end
                // its loop; it is called only after every chunk has been sent.
                client1.Client.Shutdown(SocketShutdown.Both);
                reader.Close();
                fs.Close();

                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so a caller only sees false and cannot tell a
                // refused connection from a missing file.
                return false;
            }
        }

    }
    /// <summary>
    /// 服务端
    /// </summary>
    public class MyServer
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyServer()
        {
            //构造函数
        }
        /// <summary>
        /// Blocks until one client connects on port 2199, writes every byte received to
        /// SaveFilePath and returns true when the sender closes its side; each call serves exactly
        /// one transfer, because the listener is stopped before returning.
        /// </summary>
        public   bool ReceiveFile(string SaveFilePath)
        {
            TcpListener Tlistener1 = null;
            Socket mySocket = null;
            FileStream fs1 = null;
            BinaryWriter writer = null;
            try
            {
                // Listens on port 2199 on all local addresses; the sender in MyClient.SendFile
                // connects to this same port.
                Tlistener1 = new TcpListener(Convert.ToInt32(2199));
                Tlistener1.Start();
                // AcceptSocket blocks the calling thread until a client connects, so calling this
                // on a UI thread freezes it for that time.
                mySocket = Tlistener1.AcceptSocket();
                // FileMode.Create replaces an existing file at SaveFilePath, and the file is
                // created only after a client has connected.
                fs1 = new FileStream(SaveFilePath, FileMode.Create, FileAccess.Write);
                writer = new BinaryWriter(fs1);
                Byte[] k = new Byte[4098];
                int n;
                // Receive returns 0 only after the sender shuts down its side; each chunk is
                // written with its actual length n, which may be smaller than the 4098-byte
                // buffer.
                while ((n = mySocket.Receive(k, 4098, SocketFlags.None)) != 0)
                {
                    writer.Write(k, 0, n);
                }
                writer.Close();
                fs1.Close();
                mySocket.Close();
                Tlistener1.Stop();
                return true;
            }
            catch(Exception ex)
            {
                return false;
            }
            finally
            {
                // The finally block runs after the return on both paths, so on success these
                // objects are closed a second time, and on failure only those already created are
                // released.
                if (writer != null) writer.Close();
                if (fs1 != null) fs1.Close();
                if (mySocket != null) mySocket.Close();
                if (Tlistener1 != null) Tlistener1.Stop();
            }
        }
    }
   
    /// <summary>
    /// 处理ini文件的类1
    /// </summary>
    public class CommDefine
    {
        /// <summary>
        /// Built once per CommDefine instance from unpadded date parts; for example 2024-03-05
        /// 09:07:04.012 gives "20243597412".
        /// </summary>
        public string strDateTimeNow = System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString() + System.DateTime.Now.Hour.ToString() + System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Millisecond.ToString();
        /// <summary>
        /// Application.StartupPath is the folder of the running executable, so every ini path here
        /// sits next to it.
        /// </summary>
        public static string INIFILEPATH = Application.StartupPath + "\\Config.ini";
        public static string CANSHUINIFILEPATH = Application.StartupPath + "\\Canshu.ini";
        public static string EXETEMP = Application.StartupPath + "\\exetemp.ini";

        public static string PaperSetIniPath = Application.StartupPath + "\\PaperTitleSet.ini";

        /// <summary>
        /// 加密后数据库
        /// 由10.12.7 修改添加
        /// </summary>
        public static string DBCONNECTSTR = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=db.mdb;Persist Security Info=False;Jet OLEDB:DataBase Password=DB_PASSWORD_PLACEHOLDER;";
        
        
        public static string DATABACK = "jiedaidataback.mdb";
        public static string DATAPATH = Application.StartupPath + "\\jiedaidata.mdb";
        /// <summary>
        /// These folder names begin with a backslash so they can be appended directly to a base
        /// path.
        /// </summary>
        public static string WEBFILEFOLDER = "\\WebFile";
        public static string HTMBFILEFOLDER = "\\HTMB";
        public static string HTMBFILENEWFOLDER = "\\HTMBNEW";
        public static string HTPRINTFOLDER = "\\HTPRINT";

        /// <summary>
        /// Resolves the local host name once, when the class is first used, and keeps the first
        /// address returned; an exception here would surface as a type initialization failure of
        /// CommDefine.
        /// </summary>
        public static string IPADDRESS = Convert.ToString(System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0]);

        public static string DEFAULTIMGNAME = "MainBg.jpg";

        public static string laifangshoulishenpi = "业务受理审批";
        public static string laifangshouli ="业务受理";
        public static string zixunfeijiaofei = "咨询费缴费";
        public static string csshouxin = "客户授信";
        /// <summary>
        /// Static field initializers run in textual order, so INIFILEPATH is already set when
        /// Lend() and Borrow() run here; these labels are fixed for the life of the process and do
        /// not follow later edits to Config.ini.
        /// </summary>
        public static string lenddjshenpi = Lend() + "业务登记审批";
        public static string borrowkaihushenpi = Borrow() + "业务登记审批";

        public static string lendfangkuan = Lend() + "放款审批";
        public static string borrowfangkuan = Borrow() + "放款审批";
        public static string lendfangkuanfuhe = Lend() + "放款复核";
        public static string borrowfangkuanfuhe = Borrow() + "放款复核";
        public static string lendjianguan = Lend() + "事后监管";
        public static string borrowjianguan = Borrow() + "事后监管";

        public static string tiqianfukuanshenpi = "提前付款审批";
        public static string tiqianshoukuanshenpi ="提前收款审批";
        public static string yanqifukuanshenpi = "延期付款审批";
        public static string yanqishoukuanshenpi = "延期收款审批";


        public static string fukuanshenpi = "付款审批";
        public static string shoukuanshenpi = "收款审批";
        public static string fukuanfuhe = "付款复核";
        public static string shoukuanfuhe = "收款复核";

        public static string Lshxfeijiaofei = Lend() + "手续费缴费";
        public static string Bshxfeijiaofei = Borrow() + "手续费缴费";

        public static string Lfuwufeijiaofei = Lend()+ "服务费缴费";
        public static string Bfuwufeijiaofei = Borrow() + "服务费缴费";

        public static string danbaofeijiaofei ="担保费缴费";

        public static string BorrowCustomer = "借款客户";
        public static string LendCustomer = "出借客户";

        /// <summary>
        /// Returns the port in section and key ClientReceivePort of Config.ini, or 2010 when the
        /// file is missing or the value is not an integer.
        /// </summary>
        public static int ClientReceivePort()
        {
        	int strPort=2010;
            if (System.IO.File.Exists(INIFILEPATH))
            {
                StringBuilder _temp1 = new StringBuilder(256);
                // When the key is absent the API copies the default text into the buffer; that
                // text is not a number, so TryParse fails and the built-in port is kept.
                OperatorIniFile.GetPrivateProfileString("ClientReceivePort", "ClientReceivePort", "Default ClientReceivePort", _temp1, _temp1.Capacity, INIFILEPATH);
                int _port;
                // For example, a stored value of "3000" gives port 3000, while "abc" leaves 2010.
                if (int.TryParse(_temp1.ToString(), out _port))
                {
                    strPort = _port;
                }
            }
            //客户
            return strPort;

        }

        /// <summary>
        /// Same pattern as ClientReceivePort with key ServerRequestDownloadPort and fallback port
        /// 2011.
        /// </summary>
        public static int ServerRequestDownloadPort()
        {
            int strPort = 2011;
            if (System.IO.File.Exists(INIFILEPATH))
            {
                StringBuilder _temp1 = new StringBuilder(256);
                OperatorIniFile.GetPrivateProfileString("ServerRequestDownloadPort", "ServerRequestDownloadPort", "Default ServerRequestDownloadPort", _temp1, _temp1.Capacity, INIFILEPATH);
                int _port;
                if (int.TryParse(_temp1.ToString(), out _port))
                {
                    strPort = _port;
                }
            }
            //服务端
            return strPort;
        }
        /// <summary>
        /// Same pattern with key ServerUploadFilePort and fallback port 2012.
        /// </summary>
        public static int ServerUploadFilePort()
        {
            int strPort = 2012;
            if (System.IO.File.Exists(INIFILEPATH))
            {
                StringBuilder _temp1 = new StringBuilder(256);
                OperatorIniFile.GetPrivateProfileString("ServerUploadFilePort", "ServerUploadFilePort", "Default ServerUploadFilePort", _temp1, _temp1.Capacity, INIFILEPATH);
                int _port;
                if (int.TryParse(_temp1.ToString(), out _port))
                {
                    strPort = _port;
                }
            }
            //服务端
            return strPort;
        }

        /// <summary>
        /// Returns the term stored under key Borrow in Config.ini, or the built-in term when the
        /// file is missing or the value is blank.
        /// </summary>
        public static string Borrow()
        {
            string _strborrow = "投资";

            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                // Values longer than 49 characters are cut, since the 50-character buffer includes
                // the terminating null.
                OperatorIniFile.GetPrivateProfileString("Borrow", "Borrow", "Default Borrow", _temp, _temp.Capacity, INIFILEPATH);

            }
            // If the file exists but lacks the key, the buffer holds "Default Borrow", which is
            // not blank, so that text is returned.
            if (_temp.ToString().Trim() != "")
            {
                _strborrow = _temp.ToString();
            }
            return _strborrow;


        }
        /// <summary>
        /// Same logic as Borrow, reading key Lend, with its own built-in term as fallback.
        /// </summary>
        public static string Lend()
        {
            string _strlend = "融资";
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("Lend", "Lend", "Default Lend", _temp, _temp.Capacity, INIFILEPATH);

            }
            if (_temp.ToString().Trim() != "")
            {
                _strlend = _temp.ToString();
            }
            return _strlend;


        }

        /// <summary>
        /// Reads key OpenVoice from Config.ini and returns true only for the text "true" in any
        /// letter case, ignoring surrounding spaces.
        /// </summary>
        public static bool Autovoice()//自动播放
        {
            bool _isAutovoice = false;
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("OpenVoice", "OpenVoice", "Default OpenVoice", _temp, _temp.Capacity, INIFILEPATH);

            }
            // A missing file leaves the buffer empty and a missing key fills it with "Default
            // OpenVoice"; both compare unequal, so the result is false.
            if (_temp.ToString().Trim().ToLower() == "true")
            {
                _isAutovoice = true;
            }
            else
            {
                _isAutovoice = false;
            }
            return _isAutovoice;


        }


        /// <summary>
        /// Reads key Debug from Config.ini; unlike Autovoice, the value is neither trimmed nor
        /// lowercased here.
        /// </summary>
        public static bool Debug() //debug
        {

            bool _blappend = false;
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("Debug", "Debug", "Default Debug", _temp, _temp.Capacity, INIFILEPATH);

            }
            // Only the exact texts "true" and "True" give true; "TRUE" or " true" give false.
            if (_temp.ToString() == "true" || _temp.ToString() == "True")
            {
                _blappend = true;

            }

            return _blappend;
        }

        //获得文件服务器IP
        public static string GeFileServerIP()
        {
            // Returns the raw value of key FileServerIP: empty when Config.ini is missing,
            // "Default FileServerIP" when the key is missing.
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("FileServerIP", "FileServerIP", "Default FileServerIP", _temp, _temp.Capacity, INIFILEPATH);

            }

            return _temp.ToString();
        }

    
        /// <summary>
        /// Same comparison as Autovoice applied to key CanUpdate.
        /// </summary>
        public static bool CanUpdate() //cupdate
        {
            bool _cupdate = false;
            StringBuilder _temp = new StringBuilder(50);
            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("CanUpdate", "CanUpdate", "Default CanUpdate", _temp, _temp.Capacity, INIFILEPATH);
            }
            if (_temp.ToString().Trim().ToLower() == "true")
            {
                _cupdate = true;
            }
            else
            {
                _cupdate = false;
            }
            return _cupdate;
        }

        //获得当前登录Id
        public static string GetUserId() //userid
        {
            // Like the following user and title getters, returns an empty string when Config.ini
            // is missing and the API's default text when the key is missing.
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("UserId", "UserId", "Default UserId", _temp, _temp.Capacity, INIFILEPATH);

            }

            return _temp.ToString();
        }

        //获得当前登录姓名
        public static string GetUserXM() //userxm
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("UserXM", "UserXM", "Default UserXM", _temp, _temp.Capacity, INIFILEPATH);

            }

            return _temp.ToString();
        }

        //获得当前用户可以审批的步骤ID
        public static string GetUserStepMenId() //userstepmenid
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("UserStepMenId", "UserStepMenId", "Default UserStepMenId", _temp, _temp.Capacity, INIFILEPATH);

            }

            return _temp.ToString();
        }
        //获得登录经办名称
        public static string GetExEName() //exename
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("ExEName", "ExEName", "Default ExEName", _temp, _temp.Capacity, INIFILEPATH);

            }

            return _temp.ToString();
        }
        //打印 获得单位地址
        public static string GetTitleRearmk() //titleremark
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(INIFILEPATH))
            {
                OperatorIniFile.GetPrivateProfileString("TitleRearmk", "TitleRearmk", "Default ", _temp, _temp.Capacity, INIFILEPATH);

            }

            return _temp.ToString();
        }


        #region 单据打印抬头的读取
        //个人
        public static string PTCustomer() //个人客户
        {
            // The print-title getters in this region read PaperTitleSet.ini with section and key
            // equal to the method name; when the file exists but the key does not, the result is
            // the default text beginning with "Default ".
            StringBuilder _temp = new StringBuilder(50);

            // With no PaperTitleSet.ini the API is not called and the title comes back empty.
            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomer", "PTCustomer", "Default 客户信息登记单（自然人）", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTCustomerZHH() //个人客户账户
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerZHH", "PTCustomerZHH", "Default 客户银行账号单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTCustomerZL() //个人客户材料
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerZL", "PTCustomerZL", "Default 客户材料（代）签收清单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        //公司
        public static string PTCustomerCom() //公司客户
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerCom", "PTCustomerCom", "Default 客户信息登记单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTCustomerComGB() //公司客户 股本
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerComGB", "PTCustomerComGB", "Default 客户股本架构单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTCustomerComZHH() //公司客户账户
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerComZHH", "PTCustomerComZHH", "Default 客户银行账号单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTCustomerComZL() //公司客户材料
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerComZL", "PTCustomerComZL", "Default 客户材料（代）签收清单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTCustomerDCH() //客户调查表
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTCustomerDCH", "PTCustomerDCH", "Default 客户调查报告", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
       //业务受理通知书

        public static string PTLaiFangSHL() //业务受理
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTLaiFangSHL", "PTLaiFangSHL", "Default 业务受理通知书", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        //开户资料
        public static string PTJKKH() //客户信息表
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJKKH", "PTJKKH", "Default 客户信息登记单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        
        public static string PTJKKHJJ() //借款凭证
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJKKHJJ", "PTJKKHJJ", "Default 借款凭证", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTJKKHDB() //担保客户信息表
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJKKHDB", "PTJKKHDB", "Default 保证客户信息登记单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTJKKHFK() //放款通知书
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJKKHFK", "PTJKKHFK", "Default 放款通知书", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTJKKHStop() //(非客户原因)终止业务通知书
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJKKHStop", "PTJKKHStop", "Default 业务终止通知书", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        //另一类开户资料

        public static string PTLDJ() //客户信息表
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTLDJ", "PTLDJ", "Default 客户信息登记单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        public static string PTLDJJJ() //借款凭证
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTLDJJJ", "PTLDJJJ", "Default 借款凭证", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTLDJDB() //担保客户信息表
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTLDJDB", "PTLDJDB", "Default 保证客户信息登记单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }
        public static string PTLDJStop() //(非客户原因)终止业务通知书
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTLDJStop", "PTLDJStop", "Default 业务终止通知书", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        //复核
        public static string PTFHBank() //银行缴款通知单
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                // The default here is just "Default ", so a missing key yields that text.
                OperatorIniFile.GetPrivateProfileString("PTFHBank", "PTFHBank", "Default ", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        public static string PTFHBKNet() //网银付款回单
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTFHBKNet", "PTFHBKNet", "Default 网银付款回单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        public static string PTFHCash() //现金支付单
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTFHCash", "PTFHCash", "Default 现金支付单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }


        public static string PTJiaoFei() //客户缴费通知单
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJiaoFei", "PTJiaoFei", "Default 客户缴费通知单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        public static string PTJSSHK() //收款通知单
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJSSHK", "PTJSSHK", "Default 收款通知单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        public static string PTJSFK() //付款通知单
        {
            StringBuilder _temp = new StringBuilder(50);

            if (System.IO.File.Exists(PaperSetIniPath))
            {
                OperatorIniFile.GetPrivateProfileString("PTJSFK", "PTJSFK", "Default 付款通知单", _temp, _temp.Capacity, PaperSetIniPath);

            }

            return _temp.ToString();
        }

        #endregion
        
        
        
        /// <summary>
        /// 生成验证码方法
        /// </summary>
        /// <returns></returns>
        public string GenerateCode()
        {
            //定义临时变量
            int iTemp = 0;
            char cTemp;
            // Each of the four passes appends one character, so the result is always four
            // characters long.
            string sErial = string.Empty;
            //循环随机输出
            using (System.Security.Cryptography.RandomNumberGenerator r = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                // The same 4-byte buffer is refilled with cryptographic random bytes on every
                // pass.
                byte[] buffer = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    r.GetBytes(buffer);
                    // Masking with int.MaxValue clears the sign bit, so iTemp is never negative
                    // and the remainders below stay in range.
                    iTemp = BitConverter.ToInt32(buffer, 0) & int.MaxValue;
                    // The parity of the random value picks a digit or a capital letter; 48 is '0'
                    // and 65 is 'A' in ASCII. For example, 1234 is even and gives '4', while 1235
                    // is odd, 1235 % 26 is 13 and gives 'N'.
                    if (iTemp % 2 == 0)
                    {
                        //数字
                        cTemp = (char)(48 + (ushort)(iTemp % 10));
                    }
                    else
                    {
                        //字母
                        cTemp = (char)(65 + (ushort)(iTemp % 26));
                    }
                    sErial += cTemp.ToString();
                }
            }

            return sErial;
        }
        /// <summary>
        /// Returns the MAC address of the IP-enabled network adapter reported last by WMI, or an
        /// empty string if none is enabled; WMI errors are not caught here.
        /// </summary>
        public static string GetMacAddress()
        {
            string macAddress = "";
            ManagementClass mc;
            ManagementObjectCollection moc;
            mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Every IP-enabled adapter overwrites the previous value, so with several such
                // adapters the last one listed wins.
                if ((bool)mo["IPEnabled"] == true)
                {
                    macAddress = mo["MacAddress"].ToString();
                }
            }
            return macAddress;
        }
        /// <summary>
        /// Returns the ProcessorId of the first processor WMI reports; any exception leaves the
        /// empty string.
        /// </summary>
        public static string GetCupId()
        {
            string procsorInfo = "";
            try
            {

                ManagementClass cimobject = new ManagementClass("WIN32_Processor");

                ManagementObjectCollection moc = cimobject.GetInstances();

                foreach (System.Management.ManagementObject mo in moc)
                {

                    // The loop exits after the first instance, so on multi-processor machines only
                    // that one is used.
                    procsorInfo = mo.Properties["ProcessorId"].Value.ToString();

                    break;
                }

            }
            catch
            {

            }
            return procsorInfo;

        }

        /// <summary>
        /// Builds a machine identifier by joining the MAC address and the processor ID; if either
        /// call throws, the result is an empty string.
        /// </summary>
        public static string GetCPTId()
        {
            string CPID = "";
            try
            {
                CPID = GetMacAddress() + GetCupId();
            }
            catch
            {

            }
            return CPID;
        }
        /// <summary>
        /// 判断两个日期相隔的月数
        /// </summary>
        /// <param name="startdate">String类型的日期</param>
        /// <param name="enddate">String类型的日期</param>
        /// <returns></returns>
        public double MouthSpan(string startdate, string enddate)
        {
            // Both arguments are parsed with Convert.ToDateTime, so their accepted format follows
            // the current culture, and unparsable text throws.
            DateTime startd = Convert.ToDateTime(startdate);

            // Days counts whole days only, so a remainder of hours is dropped; an end date earlier
            // than the start gives a negative count.
            int iday = Convert.ToInt32(Convert.ToDateTime(enddate).Subtract(startd).Days.ToString());
            // iday / 30 is integer division done before the conversion to double, so 59 days gives
            // 1.0 and -45 days gives -1.0.
            double iMouth = iday / 30;
            return iMouth;
        }


        /// <summary>
        /// Returns the number of days in a month given as strings; a month string outside "1" to
        /// "12", such as "01", matches no branch and yields 30.
        /// </summary>
        public static int GetMonthDays(string YearValue, string MonthValue)
        {
            int days = 30;
            if (MonthValue == "1" || MonthValue == "3" || MonthValue == "5" || MonthValue == "7" || MonthValue == "8" || MonthValue == "10" || MonthValue == "12")
            {
                days = 31;
            }
            else if (MonthValue == "4" || MonthValue == "6" || MonthValue == "9" || MonthValue == "11")
            {
                days = 30;
            }
            else if (MonthValue == "2")
            {
                // The year is parsed only for February; any year divisible by 4 gives 29, so 2024
                // gives 29 and 2023 gives 28, and a non-numeric year throws FormatException.
                if(Convert.ToInt32(YearValue)%4==0)
                {
                    days = 29;
                }
                else
                {
                    days = 28;
                }
            }
            return days;
        }
    }

}
