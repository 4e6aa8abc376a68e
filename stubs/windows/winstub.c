/* Stand-in for the Windows calls that the launch tool makes to kernel32.dll and user32.dll:
   the machine is a Windows 7 SP1 Professional workstation (or the version the launcher hands
   in), and every display mode and log-off request is accepted. The launcher maps both DLL
   names to this library. */
#include <stdio.h>
#include <string.h>

static int major = 6, minor = 1, build = 7601;
static void (*version_taken)(void);

/* Called by the launcher: the version to report and what to call once the tool has taken it. */
void winstub_init(int osMajor, int osMinor, int osBuild, void (*taken)(void))
{
    major = osMajor;
    minor = osMinor;
    build = osBuild;
    version_taken = taken;
}

/* The fields of OSVERSIONINFOEX after szCSDVersion. */
struct version_tail
{
    unsigned short servicePackMajor, servicePackMinor, suiteMask;
    unsigned char productType, reserved;
};

/* OSVERSIONINFOEX as the caller marshals it: five ints, szCSDVersion of 128 characters of one
   or two bytes each, then the tail; dwOSVersionInfoSize tells which. */
int GetVersionEx(int *info)
{
    int size = info[0], width = (size - 5 * (int)sizeof(int) - (int)sizeof(struct version_tail)) / 128;
    const char *servicePack = "Service Pack 1";
    char *text = (char *)(info + 5);
    struct version_tail *tail = (struct version_tail *)((char *)info + size - sizeof(struct version_tail));

    info[1] = major;
    info[2] = minor;
    info[3] = build;
    info[4] = 2; /* VER_PLATFORM_WIN32_NT */
    memset(text, 0, 128 * width);
    for (int i = 0; servicePack[i]; i++)
        text[i * width] = servicePack[i];
    tail->servicePackMajor = 1;
    tail->servicePackMinor = 0;
    tail->suiteMask = 0;
    tail->productType = 1; /* VER_NT_WORKSTATION */
    tail->reserved = 0;
    if (version_taken)
        version_taken();
    return 1;
}

int GetProductInfo(int osMajor, int osMinor, int spMajor, int spMinor, int *edition)
{
    *edition = 0x30; /* PRODUCT_PROFESSIONAL */
    return 1;
}

/* The leading fields of DEVMODE as the tool marshals it (ANSI), up to the mode's size. */
struct devmode
{
    char deviceName[32];
    short versions[4];
    int fields;
    short printerFields[13];
    char formName[32];
    short logPixels, bitsPerPel;
    int pelsWidth, pelsHeight;
};

int EnumDisplaySettings(const char *deviceName, int modeNum, struct devmode *devMode)
{
    return 1;
}

int ChangeDisplaySettings(struct devmode *devMode, int flags)
{
    printf("ChangeDisplaySettings: %d x %d (flags %d)\n", devMode->pelsWidth, devMode->pelsHeight, flags);
    fflush(stdout);
    return 0; /* DISP_CHANGE_SUCCESSFUL */
}

int ExitWindowsEx(int flags, int reason)
{
    printf("ExitWindowsEx: log-off requested (flags %d)\n", flags);
    fflush(stdout);
    return 1;
}
