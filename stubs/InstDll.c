/*
 * Stand-in for the lock vendor's driver-installer libraries, InstDll_64.dll and InstDll_32.dll.
 * The real ones are Windows DLLs that install the kernel driver of the USB lock; this one
 * installs nothing. It only keeps in memory whether its driver stands, so that DriverKey's own
 * code runs. The build makes one library under each name, so each keeps its own state.
 * Return codes are Form1's INST_ERROR_* constants.
 */
#include <stdint.h>
#include <string.h>

static int installed;
static int32_t need_restart;

int64_t InstRockey(int64_t hWnd, int64_t lValue, char *lpszValue)
{
    if (strcmp(lpszValue, "/i") == 0)
    {
        if (installed)
            return 2; /* INST_ERROR_COPYFILE: uninstall first */
        installed = 1;
        need_restart = 1;
        return 0;
    }
    if (strcmp(lpszValue, "/r") == 0)
    {
        if (!installed)
            return 3; /* INST_ERROR_NTREGISTRY: no service entry to remove */
        installed = 0;
        return 0;
    }
    return 1; /* INST_ERROR_PARAMETER */
}

int32_t IsNeedRestart(void)
{
    return need_restart;
}
