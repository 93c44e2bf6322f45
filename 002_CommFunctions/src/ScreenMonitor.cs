/*
 * Reports how long the user has been idle by asking Windows, through GetLastInputInfo, for the
 * tick count of the last input.
 */
using System;
using System.Runtime.InteropServices;
namespace CommFunctions
{
    public class ScreenMonitor
    {

        #region 增加屏幕监控
   
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public Int32 cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 dwTime;
        }
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        /// <summary>
        /// 调用GetLastInputInfo方法获取用户上次操作计算机的时间
        /// </summary>
        public static long GetLastInputTime()
        {
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);

            if (!GetLastInputInfo(ref vLastInputInfo)) return 0;

            // Both tick counts wrap, and the unchecked uint subtraction stays correct across the
            // wrap: a tick count of 100 with last input at 4294967200 gives 196 ms.
            return (long)unchecked((uint)Environment.TickCount - vLastInputInfo.dwTime);
        }

        #endregion

    }
}
