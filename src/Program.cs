/*
 * Checks every second whether any process named KioskSafer is running and, when none is, requests
 * a Windows log-off; the loop never exits.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace pelrinix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            while (true)
            {
                if (Process.GetProcessesByName("KioskSafer").Length == 0)
                {
                    User.WindowsLogOff();
                }
                Thread.Sleep(1000);
            }
        }
    }
}
