/*
 * Declares the Win32 constants, structure layouts and P/Invoke signatures for reading the Windows
 * version and edition, reading or changing the display mode, logging off or shutting down, and
 * greying a window's Close command. Each struct is filled by the native call it is passed to by
 * reference, and each group of constants pairs with the call that takes or returns it.
 */
using System;
using System.Runtime.InteropServices;

namespace MyItLabLaunchToolAppUI
{
    static class Common
    {
        /// <summary>
        /// Edition codes that GetProductInfo writes to its out parameter, where 0 means the edition
        /// could not be determined. The list runs to 71 with no constant for 58, so a code outside
        /// it matches none of these names.
        /// </summary>
        internal const int PRODUCT_UNDEFINED = 0;
        internal const int PRODUCT_ULTIMATE = 1;
        internal const int PRODUCT_HOME_BASIC = 2;
        internal const int PRODUCT_HOME_PREMIUM = 3;
        internal const int PRODUCT_ENTERPRISE = 4;
        internal const int PRODUCT_HOME_BASIC_N = 5;
        internal const int PRODUCT_BUSINESS = 6;
        internal const int PRODUCT_STANDARD_SERVER = 7;
        internal const int PRODUCT_DATACENTER_SERVER = 8;
        internal const int PRODUCT_SMALLBUSINESS_SERVER = 9;
        internal const int PRODUCT_ENTERPRISE_SERVER = 10;
        internal const int PRODUCT_STARTER = 11;
        internal const int PRODUCT_DATACENTER_SERVER_CORE = 12;
        internal const int PRODUCT_STANDARD_SERVER_CORE = 13;
        internal const int PRODUCT_ENTERPRISE_SERVER_CORE = 14;
        internal const int PRODUCT_ENTERPRISE_SERVER_IA64 = 15;
        internal const int PRODUCT_BUSINESS_N = 16;
        internal const int PRODUCT_WEB_SERVER = 17;
        internal const int PRODUCT_CLUSTER_SERVER = 18;
        internal const int PRODUCT_HOME_SERVER = 19;
        internal const int PRODUCT_STORAGE_EXPRESS_SERVER = 20;
        internal const int PRODUCT_STORAGE_STANDARD_SERVER = 21;
        internal const int PRODUCT_STORAGE_WORKGROUP_SERVER = 22;
        internal const int PRODUCT_STORAGE_ENTERPRISE_SERVER = 23;
        internal const int PRODUCT_SERVER_FOR_SMALLBUSINESS = 24;
        internal const int PRODUCT_SMALLBUSINESS_SERVER_PREMIUM = 25;
        internal const int PRODUCT_HOME_PREMIUM_N = 26;
        internal const int PRODUCT_ENTERPRISE_N = 27;
        internal const int PRODUCT_ULTIMATE_N = 28;
        internal const int PRODUCT_WEB_SERVER_CORE = 29;
        internal const int PRODUCT_MEDIUMBUSINESS_SERVER_MANAGEMENT = 30;
        internal const int PRODUCT_MEDIUMBUSINESS_SERVER_SECURITY = 31;
        internal const int PRODUCT_MEDIUMBUSINESS_SERVER_MESSAGING = 32;
        internal const int PRODUCT_SERVER_FOUNDATION = 33;
        internal const int PRODUCT_HOME_PREMIUM_SERVER = 34;
        internal const int PRODUCT_SERVER_FOR_SMALLBUSINESS_V = 35;
        internal const int PRODUCT_STANDARD_SERVER_V = 36;
        internal const int PRODUCT_DATACENTER_SERVER_V = 37;
        internal const int PRODUCT_ENTERPRISE_SERVER_V = 38;
        internal const int PRODUCT_DATACENTER_SERVER_CORE_V = 39;
        internal const int PRODUCT_STANDARD_SERVER_CORE_V = 40;
        internal const int PRODUCT_ENTERPRISE_SERVER_CORE_V = 41;
        internal const int PRODUCT_HYPERV = 42;
        internal const int PRODUCT_STORAGE_EXPRESS_SERVER_CORE = 43;
        internal const int PRODUCT_STORAGE_STANDARD_SERVER_CORE = 44;
        internal const int PRODUCT_STORAGE_WORKGROUP_SERVER_CORE = 45;
        internal const int PRODUCT_STORAGE_ENTERPRISE_SERVER_CORE = 46;
        internal const int PRODUCT_STARTER_N = 47;
        internal const int PRODUCT_PROFESSIONAL = 48;
        internal const int PRODUCT_PROFESSIONAL_N = 49;
        internal const int PRODUCT_SB_SOLUTION_SERVER = 50;
        internal const int PRODUCT_SERVER_FOR_SB_SOLUTIONS = 51;
        internal const int PRODUCT_STANDARD_SERVER_SOLUTIONS = 52;
        internal const int PRODUCT_STANDARD_SERVER_SOLUTIONS_CORE = 53;
        internal const int PRODUCT_SB_SOLUTION_SERVER_EM = 54;
        internal const int PRODUCT_SERVER_FOR_SB_SOLUTIONS_EM = 55;
        internal const int PRODUCT_SOLUTION_EMBEDDEDSERVER = 56;
        internal const int PRODUCT_SOLUTION_EMBEDDEDSERVER_CORE = 57;
        internal const int PRODUCT_ESSENTIALBUSINESS_SERVER_MGMT = 59;
        internal const int PRODUCT_ESSENTIALBUSINESS_SERVER_ADDL = 60;
        internal const int PRODUCT_ESSENTIALBUSINESS_SERVER_MGMTSVC = 61;
        internal const int PRODUCT_ESSENTIALBUSINESS_SERVER_ADDLSVC = 62;
        internal const int PRODUCT_SMALLBUSINESS_SERVER_PREMIUM_CORE = 63;
        internal const int PRODUCT_CLUSTER_SERVER_V = 64;
        internal const int PRODUCT_EMBEDDED = 65;
        internal const int PRODUCT_STARTER_E = 66;
        internal const int PRODUCT_HOME_BASIC_E = 67;
        internal const int PRODUCT_HOME_PREMIUM_E = 68;
        internal const int PRODUCT_PROFESSIONAL_E = 69;
        internal const int PRODUCT_ENTERPRISE_E = 70;
        internal const int PRODUCT_ULTIMATE_E = 71;

        /// <summary>
        /// Passed as modeNum to EnumDisplaySettings to read the mode in use now instead of an entry
        /// from the list of supported modes.
        /// </summary>
        internal const int ENUM_CURRENT_SETTINGS = -1;
        /// <summary>
        /// Bit flags for ChangeDisplaySettings: CDS_UPDATEREGISTRY applies the mode and keeps it
        /// for later sessions, while CDS_TEST only asks whether the mode could be set, without
        /// setting it.
        /// </summary>
        internal const int CDS_UPDATEREGISTRY = 0X00000001;
        internal const int CDS_TEST = 0X00000002;

        /// <summary>
        /// Return codes of ChangeDisplaySettings: 1 means the mode was accepted but takes effect
        /// only after a restart, and -1 means the display driver could not set it.
        /// </summary>
        internal const int DISP_CHANGE_SUCCESSFUL = 0;
        internal const int DISP_CHANGE_RESTART = 1;
        internal const int DISP_CHANGE_FAILED = -1;

        /// <summary>
        /// Separators for registry paths and for the "width,height" result of the resolution check.
        /// </summary>
        internal const string BackSlash = "\\";
        internal const string Comma = ",";

        /// <summary>
        /// Root key names that Registry.GetValue takes at the start of a full key path.
        /// </summary>
        internal const string HKEY_CURRENT_USER = "HKEY_CURRENT_USER";
        internal const string HKEY_LOCAL_MACHINE = "HKEY_LOCAL_MACHINE";

        /// <summary>
        /// System menu command ID of the Close item, passed to EnableMenuItem with MF_BYCOMMAND so
        /// the value is read as a command and not as a position.
        /// </summary>
        internal const int SC_CLOSE = 0xF060;

        /// <summary>
        /// MF_BYCOMMAND and MF_ENABLED are both 0, so OR-ing them in changes nothing: MF_BYCOMMAND
        /// | MF_GRAYED is 1 and greys the item, while MF_BYCOMMAND | MF_ENABLED is 0 and enables it
        /// again. EnableMenuItem takes uint, so these int values need a cast.
        /// </summary>
        internal const int MF_BYCOMMAND = 0x00000000;
        internal const int MF_GRAYED = 0x00000001;
        internal const int MF_ENABLED = 0x00000000;

        /// <summary>
        /// Managed layout of the version structure filled by GetVersionEx. dwOSVersionInfoSize must
        /// be set to Marshal.SizeOf of this struct before the call, since the native side reads it
        /// to tell which structure it was given. CharSet.Auto here and on GetVersionEx keeps the
        /// 128-character szCSDVersion buffer and the chosen entry point on the same character
        /// width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct OSVERSIONINFOEX
        {
            internal int dwOSVersionInfoSize;
            internal int dwMajorVersion;
            internal int dwMinorVersion;
            internal int dwBuildNumber;
            internal int dwPlatformId;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            internal string szCSDVersion;

            /// <summary>
            /// wSuiteMask holds suite bit flags, and wProductType tells a workstation from a domain
            /// controller or a server.
            /// </summary>
            internal short wServicePackMajor;
            internal short wServicePackMinor;
            internal short wSuiteMask;
            internal byte wProductType;
            internal byte wReserved;
        }

        /// <summary>
        /// Managed layout of the display-mode structure read by EnumDisplaySettings and passed to
        /// ChangeDisplaySettings. CharSet.Ansi makes each 32-character name take 32 bytes, which
        /// matches the ANSI entry points bound by the default DllImport character set below. dmSize
        /// must be set to Marshal.SizeOf of this struct before either call, and Pack = 0 keeps the
        /// default packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
        internal struct DEVMODE1
        {
            /// CCHDEVICENAME->32
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            internal string dmDeviceName;
            internal short dmSpecVersion;
            internal short dmDriverVersion;
            internal short dmSize;
            internal short dmDriverExtra;
            /// <summary>
            /// Bit mask of the members that carry valid values; ChangeDisplaySettings applies only
            /// the members marked in it.
            /// </summary>
            internal int dmFields;
            /// <summary>
            /// These eight shorts fill the 16-byte union that display devices read as position and
            /// orientation; only the printer view is declared, which still keeps every later offset
            /// right.
            /// </summary>
            internal short dmOrientation;
            internal short dmPaperSize;
            internal short dmPaperLength;
            internal short dmPaperWidth;
            internal short dmScale;
            internal short dmCopies;
            internal short dmDefaultSource;
            internal short dmPrintQuality;
            internal short dmColor;
            internal short dmDuplex;
            internal short dmYResolution;
            internal short dmTTOption;
            internal short dmCollate;
            /// CCHFORMNAME->32
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            internal string dmFormName;
            internal short dmLogPixels;
            /// <summary>
            /// Colour depth in bits, then the resolution in pixels; a width of 1920 and a height of
            /// 1080 joined with Comma give 1920,1080.
            /// </summary>
            internal short dmBitsPerPel;
            internal int dmPelsWidth;
            internal int dmPelsHeight;
            internal int dmDisplayFlags;
            /// <summary>
            /// Refresh rate in hertz.
            /// </summary>
            internal int dmDisplayFrequency;
            internal int dmICMMethod;
            internal int dmICMIntent;
            internal int dmMediaType;
            internal int dmDitherType;
            internal int dmReserved1;
            internal int dmReserved2;
            internal int dmPanningWidth;
            internal int dmPanningHeight;
        }

        /// <summary>
        /// Fills the struct for the running system and returns false on failure; because
        /// SetLastError is true, the error code can then be read with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);

        /// <summary>
        /// Writes an edition code matching the PRODUCT_ constants for the given system and service
        /// pack version numbers, which can be taken from OSVERSIONINFOEX; returns false if it
        /// fails.
        /// </summary>
        [DllImport("Kernel32.dll")]
        internal static extern bool GetProductInfo(int osMajorVersion, int osMinorVersion, int spMajorVersion, int spMinorVersion, out int edition);

        /// <summary>
        /// Returns nonzero on success. A null deviceName means the display the calling thread runs
        /// on, and modeNum is a mode index counting from 0 or ENUM_CURRENT_SETTINGS; with no
        /// CharSet given, the ANSI form is bound, matching DEVMODE1.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern int EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE1 devMode);

        /// <summary>
        /// Applies the members of devMode marked in dmFields to the default display, with flags
        /// from the CDS_ constants, and returns one of the DISP_CHANGE_ codes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern int ChangeDisplaySettings(ref DEVMODE1 devMode, int flags);

        /// <summary>
        /// Logs off, shuts down or restarts depending on operationFlag; a nonzero return means the
        /// request was started, and the action itself runs after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern int ExitWindowsEx(int operationFlag, int operationReason);

        /// <summary>
        /// With bRevert false, returns a handle to the window's own copy of the system menu, which
        /// can be changed with EnableMenuItem.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = false)]
        internal static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// Sets the state of uIDEnableItem in hMenu using the MF_ flags; with MF_BYCOMMAND, passing
        /// SC_CLOSE targets the Close item.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = false)]
        internal static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
    }
}
