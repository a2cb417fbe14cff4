/*
 * Wraps two Windows session calls: one disconnects the caller's session without ending it and
 * throws on failure, the other requests a log-off of the interactive user.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace pelrinix
{
    public static class User
    {
        private const Int32 WTS_CURRENT_SESSION = -1;
        private static readonly IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;

        [DllImport("wtsapi32.dll", SetLastError = true)]
        private static extern Boolean WTSDisconnectSession(IntPtr hServer, Int32 sessionId, Boolean bWait);

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

        public static void Logout()
        {
            if (!WTSDisconnectSession(WTS_CURRENT_SERVER_HANDLE, WTS_CURRENT_SESSION, false))
                throw new Win32Exception();
        }

        /// <summary>
        /// Flag 0 is EWX_LOGOFF without forcing, so applications may still hold it up; the result
        /// is false when the request fails.
        /// </summary>
        public static bool WindowsLogOff()
        {
            return ExitWindowsEx(0, 0);
        }
    }
}
