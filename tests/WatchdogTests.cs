/*
 * Two xUnit tests. The first starts a stub kiosk process and the program under test with stderr
 * redirected, expects no stderr line while the stub runs, then kills the stub and expects the line
 * "ExitWindowsEx(0, 0)". The second calls the session methods directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace pelrinix.Tests
{
    public class WatchdogTests
    {
        [Fact]
        public void LogsOffOnlyWhileKioskSaferIsMissing()
        {
            // The stub path is resolved relative to the test output directory.
            var kiosk = Process.Start(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/KioskSafer"));
            var start = new ProcessStartInfo("dotnet", "pelrinix.dll") { RedirectStandardError = true, WorkingDirectory = AppContext.BaseDirectory };
            var watchdog = Process.Start(start);
            try
            {
                // A single pending read spans both phases, so the 3-second timeout shows silence
                // while the stub is alive, and the same read must then finish within 5 seconds of
                // the kill.
                var line = watchdog.StandardError.ReadLineAsync();
                Assert.False(line.Wait(3000));
                kiosk.Kill();
                Assert.True(line.Wait(5000));
                Assert.Equal("ExitWindowsEx(0, 0)", line.Result);
            }
            finally
            {
                // Both processes are killed here so neither outlives a failed assertion.
                kiosk.Kill();
                watchdog.Kill();
            }
        }

        [Fact]
        public void SessionCallsSucceed()
        {
            Assert.True(User.WindowsLogOff());
            User.Logout();
        }
    }
}
