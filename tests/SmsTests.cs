/*
 * Checks that SendFetion records the recipient, a tab and the message in Fetion_outbox.txt in the
 * startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SMS;
using Xunit;

namespace jiedaiSystem.Tests
{
    public class SmsTests
    {
        [Fact]
        public void FetionMessageLandsInOutbox()
        {
            // The GUID makes the message unique to this run.
            string message = "您的借款即将到期 " + Guid.NewGuid().ToString("N");

            new fetionsend().SendFetion("13900000000", "pwd", "13800138000", message);

            string[] lines = File.ReadAllLines(Path.Combine(Application.StartupPath, "Fetion_outbox.txt"));
            // Only the last line is compared, so earlier lines in the file do not affect the
            // result.
            Assert.Equal("13800138000\t" + message, lines[lines.Length - 1]);
        }
    }
}
