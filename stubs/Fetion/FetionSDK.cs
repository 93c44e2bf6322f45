// Stand-in for the Fetion SDK (NullStudio.Fetion_SDK with the Fetion client's Imps.Client.Core and
// Imps.Common), China Mobile's messaging service, which cannot be had here. Only the members that
// 004_SMS/src/fetionsend.cs calls. Login takes the account given and raises the status change to
// Logon; a text message sent is appended, with its number, to the outbox file: one line
// "number<TAB>message". The outbox is named by the key FetionOutbox of Config.ini beside the
// program (a name without folder is taken beside the program), default Fetion_outbox.txt.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Imps.Client.Core;
using Imps.Common;

namespace Imps.Common
{
    public enum MainPresence
    {
        Online
    }
}

namespace Imps.Client.Core
{
    public enum UserAccountStatus
    {
        None,
        Initialized,
        Loginning,
        Logon,
        Logouting,
        Logoff,
        Disconnected,
        WaitReconnect,
        OfflineLogon,
        StandBy
    }
}

namespace NullStudio.Fetion_SDK.Dialogs
{
    // The SDK's dialogs are not used by the program; this keeps the namespace it imports.
    internal static class DialogsNamespace
    {
    }
}

namespace NullStudio.Fetion_SDK
{
    public class UserSatusChangedEventArgs : EventArgs
    {
        internal UserSatusChangedEventArgs(UserAccountStatus newStatus)
        {
            NewStatus = newStatus;
        }

        public UserAccountStatus NewStatus { get; private set; }
    }

    public class FetionSDK
    {
        public delegate void SDK_UserSatusChangedEventHandler(object sender, UserSatusChangedEventArgs e);

        public event SDK_UserSatusChangedEventHandler SDK_UserSatusChange;

        public FetionSDK()
        {
            AccountManager = new AccountManager(this);
            ContactControl = new ContactControl(this);
        }

        public AccountManager AccountManager { get; private set; }
        public ContactControl ContactControl { get; private set; }

        internal void ChangeStatus(UserAccountStatus status)
        {
            AccountManager.Status = status;
            if (SDK_UserSatusChange != null)
                SDK_UserSatusChange(this, new UserSatusChangedEventArgs(status));
        }
    }

    public class AccountManager
    {
        private readonly FetionSDK sdk;

        internal AccountManager(FetionSDK sdk)
        {
            this.sdk = sdk;
            Status = UserAccountStatus.Initialized;
        }

        internal UserAccountStatus Status { get; set; }

        public User CurrentUser { get; private set; }

        public void FillUserIdAndPassword(string userId, string password, bool remember)
        {
            CurrentUser = new User(userId);
        }

        public bool Login()
        {
            sdk.ChangeStatus(UserAccountStatus.Loginning);
            sdk.ChangeStatus(UserAccountStatus.Logon);
            return true;
        }
    }

    public class User
    {
        internal User(string userId)
        {
            UserId = userId;
            Presence = new Presence();
        }

        internal string UserId { get; private set; }
        public Presence Presence { get; private set; }
    }

    public class Presence
    {
        internal MainPresence MainPresence { get; private set; }
        internal string Description { get; private set; }

        public void AsyncChangeMainPresence(MainPresence presence, string description)
        {
            MainPresence = presence;
            Description = description;
        }
    }

    public class ContactControl
    {
        internal ContactControl(FetionSDK sdk)
        {
            SendSMS = new SmsSender(sdk);
        }

        public SmsSender SendSMS { get; private set; }
    }

    public class SmsSender
    {
        private readonly FetionSDK sdk;

        [DllImport("kernel32")]
        private static extern bool GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        internal SmsSender(FetionSDK sdk)
        {
            this.sdk = sdk;
        }

        /// <summary>Appends the number and message to the outbox; 0 when sent, -1 when not logged on.</summary>
        public int SendSMS(string mobile, string message)
        {
            if (sdk.AccountManager.Status != UserAccountStatus.Logon)
                return -1;
            string folder = System.Windows.Forms.Application.StartupPath;
            StringBuilder outbox = new StringBuilder(260);
            GetPrivateProfileString("FetionOutbox", "FetionOutbox", "Fetion_outbox.txt", outbox, outbox.Capacity, Path.Combine(folder, "Config.ini"));
            File.AppendAllText(Path.Combine(folder, outbox.ToString()), mobile + "\t" + message + Environment.NewLine);
            return 0;
        }
    }
}
