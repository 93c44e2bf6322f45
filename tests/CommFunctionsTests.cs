/*
 * Tests the shared helpers: settings read from the INI file at CommDefine.INIFILEPATH, the idle
 * timer, the MAC address and the socket file transfer. The INI tests write keys through
 * WritePrivateProfileString and restore them afterwards, because the Config.ini the fixture writes
 * is shared.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommFunctions;
using Xunit;

namespace jiedaiSystem.Tests
{
    public class CommFunctionsTests
    {
        [Fact]
        public void PortKeyIsReadFromConfigAndMissingKeyGivesDefault()
        {
            OperatorIniFile.WritePrivateProfileString("ClientReceivePort", "ClientReceivePort", "3010", CommDefine.INIFILEPATH);
            // A null value removes the key, so the port getter has to fall back to its default,
            // 2012.
            OperatorIniFile.WritePrivateProfileString("ServerUploadFilePort", "ServerUploadFilePort", null, CommDefine.INIFILEPATH);
            try
            {
                Assert.Equal(3010, CommDefine.ClientReceivePort());
                Assert.Equal(2012, CommDefine.ServerUploadFilePort());
            }
            finally
            {
                // A null key removes the whole ClientReceivePort section again.
                OperatorIniFile.WritePrivateProfileString("ClientReceivePort", null, null, CommDefine.INIFILEPATH);
            }
        }

        [Fact]
        public void BlankLabelFallsBackToDefaultLabel()
        {
            // An empty label must give the default 投资.
            OperatorIniFile.WritePrivateProfileString("Borrow", "Borrow", "", CommDefine.INIFILEPATH);
            try
            {
                Assert.Equal("投资", CommDefine.Borrow());
            }
            finally
            {
                // Puts back the value the fixture wrote.
                OperatorIniFile.WritePrivateProfileString("Borrow", "Borrow", "投资", CommDefine.INIFILEPATH);
            }
        }

        [Fact]
        public void IdleTimeGrowsWithoutInput()
        {
            long first = ScreenMonitor.GetLastInputTime();
            Thread.Sleep(300);
            long second = ScreenMonitor.GetLastInputTime();
            // After a 300 ms sleep with no input, the idle count must have grown by between 250
            // and 1000.
            Assert.InRange(second - first, 250, 1000);
        }

        [Fact]
        public void MacAddressIsThatOfAnAdapterOfThisMachine()
        {
            string mac = CommDefine.GetMacAddress();
            // Reads each adapter's address from /sys/class/net and upper-cases it, so the result
            // of GetMacAddress must be in that same colon-separated, upper-case form.
            var addresses = Directory.GetDirectories("/sys/class/net")
                .Select(d => File.ReadAllText(Path.Combine(d, "address")).Trim().ToUpperInvariant());
            Assert.NotEqual("", mac);
            Assert.Contains(mac, addresses);
        }

        [Fact]
        public void FileSentByClientIsReceivedByServer()
        {
            string source = Path.GetTempFileName(), target = Path.GetTempFileName();
            byte[] data = new byte[10000];
            // A fixed seed gives the same 10000 bytes on every run.
            new Random(1).NextBytes(data);
            File.WriteAllBytes(source, data);
            // The server receives on a background task while the client connects.
            Task<bool> received = Task.Run(() => new MyServer().ReceiveFile(target));
            bool sent = false;
            // Retries up to 50 times, 100 ms apart, for about 5 s, until the server is listening.
            for (int i = 0; i < 50 && !sent; i++)
            {
                sent = new MyClient().SendFile(source, "127.0.0.1");
                if (!sent) Thread.Sleep(100);
            }
            Assert.True(sent);
            // Waits up to 10 s for the receive to finish, and fails on a timeout or a false
            // result.
            Assert.True(received.Wait(10000) && received.Result);
            Assert.Equal(data, File.ReadAllBytes(target));
        }
    }
}
