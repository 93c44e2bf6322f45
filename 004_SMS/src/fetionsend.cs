/*
 * Sends a text message to a mobile number by one of two routes: an HTTP GET to a web gateway, or a
 * Fetion SDK login followed by an SDK send. The SDK object is created once per instance. The
 * constructor wires its status-change event, so the handler can log in again after a disconnect
 * using the credentials that SendFetion stored. Until SendFetion runs, those stored fields are
 * empty strings.
 */
using System;
using System.Net;
using System.IO;
using NullStudio.Fetion_SDK;
using NullStudio.Fetion_SDK.Dialogs;
using Imps.Common;
using Imps.Client.Core;

namespace SMS
{
    public class fetionsend
    {

        private FetionSDK sdk;
        private string UserName = "";
        private string UserPwd = "";
        public fetionsend()
        {
            sdk = new FetionSDK();
            sdk.SDK_UserSatusChange += new FetionSDK.SDK_UserSatusChangedEventHandler(SDK_UserSatusChange);
        }

        /// <summary>
        /// Escapes the recipient and message into the query, with null becoming empty, and returns
        /// true once any response arrives; an error status or network failure comes out as an
        /// exception from GetResponse, not as false.
        /// </summary>
        public bool SendFetion2(string ToMobileNumber, string Msg)
        {
            bool flag = false;
            string url = "https://sms.api.bz/fetion.php?username=GATEWAY_USERNAME&password=GATEWAY_PASSWORD&sendto=" + Uri.EscapeDataString(ToMobileNumber ?? "") + "&message=" + Uri.EscapeDataString(Msg ?? "");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            using (HttpWebResponse albumUpdates = (HttpWebResponse)request.GetResponse())
            {
                flag = true;
            }
            return flag;
        }
       
        public void SendFetion(string userName, string pwd, string ToMobileNumber, string Msg)
        {
            // The credentials are stored before logging in so the status handler can reuse them
            // for an automatic re-login.
            UserName = userName; UserPwd = pwd;
            bool flag = FetionLogin(userName, pwd);
            // If login returns false, nothing is sent and no error is reported.
            if (flag)
            {
                SendFetionMsg(ToMobileNumber, Msg);
            }
        }

        private void SendFetionMsg(string ToMobileNumber, string msg)
        {
            try
            {   
                // The result code is not checked here; exceptions from the send propagate to the
                // caller.
                int flag = sdk.ContactControl.SendSMS.SendSMS(ToMobileNumber, msg); 
            }
            catch 
            { 
                throw;
            }
        }

        private bool FetionLogin(string userName, string pwd)
        {   
            sdk.AccountManager.FillUserIdAndPassword(userName, pwd, false);
            bool isLogon = sdk.AccountManager.Login();
            return isLogon;
        }

        private void SDK_UserSatusChange(object sender, UserSatusChangedEventArgs e)
        {
            // Matches on the status enum's name text, so each case label must equal a member name
            // exactly.
            switch (e.NewStatus.ToString())
            {
                case "Disconnected": //与SG的会话断开，自动尝试重登
                    FetionLogin(UserName,UserPwd);
                    break;
                case "Initialized": //还未登陆
                    break;
                case "Loginning": //正在登陆
                    break;
                case "Logon":
                    sdk.AccountManager.CurrentUser.Presence.AsyncChangeMainPresence(
                        Imps.Common.MainPresence.Online,
                        Imps.Common.MainPresence.Online.ToString()); 
                    break;      
                case "Logoff": break; //与SG登出
                case "Logouting": break; //正在退出
                case "None": break;
                case "OfflineLogon": break;
                case "StandBy": break;
                case "WaitReconnect": break;
                default: break;
            }
        }
    }
}
