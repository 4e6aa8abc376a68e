/*
 * Holds the fixed text, numbers, registry paths and command-line switches for a tool that checks
 * the operating system, desktop resolution, DPI, trusted sites, the Chrome browser and its cache.
 * Each group sits in its own region and pairs a progress label (the ones ending in Check) with
 * result and message templates. The templates carry {0} and {1} slots for string.Format, so
 * callers must pass the matching number of arguments. The class holds only const fields, so their
 * values are compiled into each place that uses them.
 */
using System.Linq;

namespace MyItLabLaunchToolAppUI
{
    internal sealed class Constants
    {
        internal const int Delay = 1500;
        internal const string MessageBoxCaptionInformation = "Information";
        internal const string MessageBoxCaptionWarning = "Warning";

        internal const string CancelInformation = "Please save any unsaved file, close this tool and re-launch";

        internal const string Pass = "Pass";

        internal const int Red = 125;
        internal const int Green = 182;
        internal const int Blue = 88;

        #region Constants for OS

        internal const string OS = "Operating System";

        internal const string OSFailedResult = "The installed version of windows is not supported";

        internal const string OSMessage = "The installed version of windows is not supported by MyITLab Office 2013 simulations. Please use Windows 7 or 8.";

        /// <summary>
        /// With one argument, {0} gets the detected system name; a second argument would be
        /// ignored.
        /// </summary>
        internal const string OSResult = "Your operating system is {0} and is supported";

        internal const string OSCheck = "Checking operating system";

        #endregion

        #region Constants for displaying resolution

        internal const string DR = "Desktop Resolution";

        /// <summary>
        /// Width goes to {0} and height to {1}, as in DRMessage: formatting that with
        /// DRMinimumWidth and DRMinimumHeight gives "changed to 1024 x 768 to meet ...".
        /// </summary>
        internal const string ScannedDR = "Your screen resolution is {0} x {1} and is supported";

        internal const string DRMessage = "Your screen resolution will be changed to {0} x {1} to meet MyITLab for Office 2013 minimum system requirements.";

        internal const string UpdatedDR = "The Screen Resolution is changed to {0} * {1}";

        internal const string DRChangeFailedMessage = "Minimum resolution of {0} x {1} is required for running office 2013 simulations, which is not supported in this system";

        /// <summary>
        /// The \n escapes break the message across three lines when it is shown.
        /// </summary>
        internal const string DRChangeRestartMessage = "You need to reboot for the change to happen.\n If you feel any problem after rebooting your machine\nthen try to change resolution in safe mode.";

        internal const string DRFailedToChangeMessage = "Failed to change the resolution";

        /// <summary>
        /// The minimum width and height form the 1024 x 768 floor named in the resolution messages,
        /// so these values and the templates filled with them must stay in step.
        /// </summary>
        internal const int DRMinimumWidth = 1024;
        internal const int DRMinimumHeight = 768;

        /// <summary>
        /// Shutdown is the executable name and RestartArguments its switches: /r asks Windows to
        /// restart and /t 0 sets a zero-second wait.
        /// </summary>
        internal const string Shutdown = "shutdown";
        internal const string RestartArguments = @"/r /t 0";

        internal const string DRCheck = "Checking desktop resolution";

        #endregion

        #region Constants for changing DPI

        /// <summary>
        /// Both DPI key paths are relative to a registry hive, because neither names a hive.
        /// </summary>
        internal const string DpiKey = "Control Panel\\Desktop";

        internal const string DpiKeyFirstTime = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\FontDPI";

        internal const string DPI = "DPI";

        /// <summary>
        /// The 96 here also appears as literal text in DPILogOffWarning, so changing one without
        /// the other makes the warning disagree with the target value.
        /// </summary>
        internal const int DPIMax = 96;

        internal const string LogPixels = "LogPixels";

        internal const string DPIResult = "The DPI {0} is already set in the machine";

        internal const string DPINoChangeResult = "The required DPI {0} is not set in the machine";

        internal const string DPILogOffWarning = "Screen display DPI will be changed to 96 DPI (100%). You will be logged off and any unsaved data will be lost. Please login and re-launch the launch tool.";

        internal const int DPIForcedLogOff = 0x00000004;

        internal const string DPICheck = "Checking dots per inch(DPI)";

        #endregion

        #region Constants for adding trusted sites

        internal const string TrustedSite = "Trusted Site";

        /// <summary>
        /// The trailing backslash lets a domain constant be appended directly, e.g. TrustedSiteKey
        /// + TrustedSiteKeyName1 ends in "...\Domains\content-delivery.example".
        /// </summary>
        internal const string TrustedSiteKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\ZoneMap\\Domains\\";

        internal const string TrustedSiteKeyName1 = "content-delivery.example";

        internal const string TrustedSiteKeyName2 = "learning-portal.example";

        internal const string TrustedSiteKeyName3 = "course-platform.example";

        /// <summary>
        /// The value name is an asterisk, matching the "*.{0}" wording in the trusted-site messages
        /// below.
        /// </summary>
        internal const string TrustedSiteValueName = "*";

        internal const string TrustedSiteValueData = "2";

        internal const string TrustedSiteKeyAddition = "*.{0} is added to trusted sites zone";

        internal const string TrustedSiteValueNameUpdate = "* is updated to {0} in trusted sites zone";

        internal const string TrustedSiteKeyValueName = "*.{0} exists in trusted sites zone";

        internal const string TrustedSiteKeyErrorResult = "Unable to add *.{0} to trusted site zone";

        internal const string TrustedSiteKeyErrorMessage = "Unable to add *.{0} to trusted site zone. Please add them to trusted security site zone. Refer http://support.example/app/answers/detail/a_id/241/kw/myitlab%20browser.";

        /// <summary>
        /// The three check labels spell out their domains literally instead of formatting
        /// TrustedSiteKeyName1 to 3, so renaming a domain means editing both the name constant and
        /// its label.
        /// </summary>
        internal const string TSKey1Check = "Checking *.content-delivery.example website in Trusted Sites";

        internal const string TSKey2Check = "Checking *.learning-portal.example website in Trusted Sites";

        internal const string TSKey3Check = "Checking *.course-platform.example website in Trusted Sites";

        #endregion

        #region Constants to Launch simulations in Chrome browser

        internal const string Browser = "Browser";
        /// <summary>
        /// Chrome versions are compared against this whole number; 23 is the lowest that
        /// OldChromeVersionMessage does not report.
        /// </summary>
        internal const int MinimumBrowserVersion = 23;

        internal const string ChromeProcess = "chrome";
        internal const string ChromeProcessExecutable = "chrome.exe";

        /// <summary>
        /// The leading backslash means this path is meant to follow a base folder such as a
        /// program-files directory, not to stand on its own.
        /// </summary>
        internal const string ChromeInstalledPath = "\\google\\Chrome\\Application";

        internal const string BlankArgument = "about:blank";
        /// <summary>
        /// The command-line switches in this region start with a single dash, which Chrome accepts
        /// in the same way as a double dash.
        /// </summary>
        internal const string NoStartupWindow = "-no-startup-window";

        internal const string NoChromeMessage = "Chrome Browser doesn't exist. Click OK to install the chrome browser.";

        internal const string OldChromeVersionMessage = "The version of chrome browser in your machine is {0} which is not supported by simulations. Click OK to install the higher version.";

        internal const string ChromeInstallationResult = "Chrome browser is installed with the version {0}";

        internal const string ChromeUpdateResult = "Chrome browser is updated with the version {0}";

        internal const string ChromeSetup = "ChromeOnlineSetup.exe";

        internal const string ExistingChromeVersionResult = "Chrome browser(version {0}) exists, which is supported by simulations";

        internal const string BrowserInstallationFailed = "Failed to install the browser";
        internal const string BrowserFailedInstallation = "Please install latest Chrome browser from the location https://www.google.com/chrome.";

        internal const string BrowserCheck = "Checking Browser";

        /// <summary>
        /// Like ChromeInstalledPath, this verbatim path begins with a backslash so it can be
        /// appended to a base folder.
        /// </summary>
        internal const string GoogleCache = @"\Google\Chrome\CustomProfile\Default\Cache";
        /// <summary>
        /// This key and its value name and data form a marker, with AlreadyCacheDeletedResult as
        /// the message for the case where the cache was already deleted once.
        /// </summary>
        internal const string GoogleCacheDeleteKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\CacheDelete";
        internal const string GoogleCacheDeleteValueName = "IsCacheDeleted";
        internal const string GoogleCacheDeleteValueData = "1";

        internal const string InternetFiles = "Temp Internet Files";
        internal const string BrowserCache = "Cache";

        internal const string ScannedTempFileResult = "Deleted the temporary internet files";
        internal const string ScannedCacheResult = "Deleted the browser cache";

        internal const string ScannedNoTempFileResult = "No temporary internet files exist";
        internal const string ScannedNoCacheResult = "No browser cache for simulations exist";

        internal const string AlreadyCacheDeletedResult = "Cache is already deleted once. Hence the same will not be deleted";

        internal const string BrowserCacheCheck = "Checking browser cache to delete";

        internal const string BrowserCacheDeleteFailed = "Unable to delete browser cache";
        /// <summary>
        /// This is the explanation paired with BrowserCacheDeleteFailed, for when a running Chrome
        /// process blocks the cache from being deleted.
        /// </summary>
        internal const string BrowserCacheDeleteFailedResult = "Chrome process is running. Cannot delete the browser cache";

        /// <summary>
        /// This is the address that the Chrome switches below open, including a new window without
        /// the default-browser prompt and with pop-ups allowed.
        /// </summary>
        internal const string LaunchURL = "http://portal.example/portal-login.jsp";

        internal const string DisablePopUpBlocker = "-disable-popup-blocking";

        internal const string NewWindow = "-new-window";

        internal const string NoDefaultBrowserCheck = "-no-default-browser-check";

        #endregion

    }

}
