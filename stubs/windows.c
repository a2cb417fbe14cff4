/* Stand-in for Windows' user32.dll and wtsapi32.dll: each call is reported on stderr and succeeds. */
#include <stdio.h>

int ExitWindowsEx(unsigned uFlags, unsigned dwReason)
{
    fprintf(stderr, "ExitWindowsEx(%u, %u)\n", uFlags, dwReason);
    return 1;
}

int WTSDisconnectSession(void *hServer, int sessionId, int bWait)
{
    fprintf(stderr, "WTSDisconnectSession(%p, %d, %d)\n", hServer, sessionId, bWait);
    return 1;
}
