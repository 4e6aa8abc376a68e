/*
 * Runs a fixed sequence of workstation checks before it starts a web simulation in Chrome. It
 * checks the OS name and edition, the primary screen size, the display DPI in the registry,
 * Trusted Sites zone entries for three domains, the installed Chrome version, and Chrome's
 * custom-profile cache. BeginScan is the only entry point: it calls each private check in turn and
 * passes the CheckResult it returns to subscribers of OnSystemCheck. Several checks do more than
 * read: they can change the display mode, write registry values, run an installer, log the user
 * off or restart the machine, usually after showing a message box. Apart from the event
 * subscribers no state is kept between calls, so subscribers must be attached before BeginScan or
 * the results are dropped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;

namespace MyItLabLaunchToolAppUI
{
    /// <summary>
    /// Has no fields besides the event, so every check reads live system state each time BeginScan
    /// runs.
    /// </summary>
    internal sealed class SystemChecker
    {
        /// <summary>
        /// Raised once per completed step with that step's CheckResult, on whatever thread called
        /// BeginScan.
        /// </summary>
        internal event SystemCheckerEventHandler OnSystemCheck;

        #region OSVersion
        /// <summary>
        /// Method to check the OS
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult CheckOS()
        {
            // An empty name means the OS was not recognized as a Windows 7 or Windows 8
            // workstation, and that is reported as Failed.
            string strOSName = GetOSNameWithVersion();
            if (string.IsNullOrEmpty(strOSName))
            {
                // Failed carries an empty detail, so listeners have no OS name to show.
                return new CheckResult(CheckType.OS, Result.Failed, string.Empty);
            }
            // The detail carries the full name built below, for example "Windows 7 Professional".
            return new CheckResult(CheckType.OS, Result.Compliant, strOSName);

        }

        /// <summary>
        /// Method to get the OS name and Version
        /// </summary>
        /// <returns>string object</returns>
        private string GetOSNameWithVersion()
        {
            // Stays empty for every case that the switches below do not match, and CheckOS turns
            // that into Failed.
            string name = string.Empty;
            OperatingSystem oS = Environment.OSVersion;
            // dwOSVersionInfoSize must hold the marshalled size before GetVersionEx runs, so the
            // API knows which structure layout it fills; if the call fails, the name stays empty.
            Common.OSVERSIONINFOEX osVersionInfo = new Common.OSVERSIONINFOEX();
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(Common.OSVERSIONINFOEX));
            if (Common.GetVersionEx(ref osVersionInfo))
            {
                // Major and minor versions come from Environment.OSVersion, while the product type
                // and service pack numbers come from the structure GetVersionEx filled.
                int majorVersion = oS.Version.Major;
                int minorVersion = oS.Version.Minor;
                byte productType;

                PlatformID platformId = oS.Platform;
                switch (platformId)
                {
                    case PlatformID.Win32NT:
                        productType = osVersionInfo.wProductType;

                        switch (majorVersion)
                        {
                            case 6:
                                // 1 is the product type value treated as a workstation; a server
                                // with the same 6.1 or 6.2 version number gets no name and fails
                                // the check.
                                byte workstation = 1;
                                switch (minorVersion)
                                {
                                    // Version 6.1 is named Windows 7 and 6.2 Windows 8; any other
                                    // minor number, such as 6.0, leaves the name empty.
                                    case 1:
                                        if (productType == workstation)
                                        {
                                            // When GetOSEdition finds no match it returns an empty
                                            // string, so the name becomes "Windows 7 " with a
                                            // trailing space, which is still non-empty and
                                            // therefore Compliant.
                                            name = "Windows 7" + " " + GetOSEdition(osVersionInfo);
                                        }
                                        break;
                                    case 2:
                                        if (productType == workstation)
                                        {
                                            name = "Windows 8" + " " + GetOSEdition(osVersionInfo);
                                        }
                                        break;

                                }
                                break;
                        }
                        break;
                }
            }
            return name;
        }

        /// <summary>
        /// Method to get the OS edition
        /// </summary>
        /// <returns>Version string</returns>
        private string GetOSEdition(Common.OSVERSIONINFOEX osVersionInfo)
        {
            // Returned unchanged when GetProductInfo fails or returns a code that no case below
            // lists.
            string edition = string.Empty;
            int ed;
            // The product code is looked up from the running major and minor version plus the
            // service pack numbers read by GetVersionEx.
            if (Common.GetProductInfo(Environment.OSVersion.Version.Major, Environment.OSVersion.Version.Minor, osVersionInfo.wServicePackMajor,
                osVersionInfo.wServicePackMinor, out ed))
            {
                // Each listed product code maps to exactly one label, so adding an edition means
                // adding a case here and a matching constant on Common.
                switch (ed)
                {
                    case Common.PRODUCT_BUSINESS:
                        edition = "Business";
                        break;
                    case Common.PRODUCT_BUSINESS_N:
                        edition = "Business N";
                        break;
                    case Common.PRODUCT_CLUSTER_SERVER:
                        edition = "HPC Edition";
                        break;
                    case Common.PRODUCT_CLUSTER_SERVER_V:
                        edition = "HPC Edition without Hyper-V";
                        break;
                    case Common.PRODUCT_DATACENTER_SERVER:
                        edition = "Datacenter Server";
                        break;
                    case Common.PRODUCT_DATACENTER_SERVER_CORE:
                        edition = "Datacenter Server (core installation)";
                        break;
                    case Common.PRODUCT_DATACENTER_SERVER_V:
                        edition = "Datacenter Server without Hyper-V";
                        break;
                    case Common.PRODUCT_DATACENTER_SERVER_CORE_V:
                        edition = "Datacenter Server without Hyper-V (core installation)";
                        break;
                    case Common.PRODUCT_EMBEDDED:
                        edition = "Embedded";
                        break;
                    case Common.PRODUCT_ENTERPRISE:
                        edition = "Enterprise";
                        break;
                    case Common.PRODUCT_ENTERPRISE_N:
                        edition = "Enterprise N";
                        break;
                    case Common.PRODUCT_ENTERPRISE_E:
                        edition = "Enterprise E";
                        break;
                    case Common.PRODUCT_ENTERPRISE_SERVER:
                        edition = "Enterprise Server";
                        break;
                    case Common.PRODUCT_ENTERPRISE_SERVER_CORE:
                        edition = "Enterprise Server (core installation)";
                        break;
                    case Common.PRODUCT_ENTERPRISE_SERVER_CORE_V:
                        edition = "Enterprise Server without Hyper-V (core installation)";
                        break;
                    case Common.PRODUCT_ENTERPRISE_SERVER_IA64:
                        edition = "Enterprise Server for Itanium-based Systems";
                        break;
                    case Common.PRODUCT_ENTERPRISE_SERVER_V:
                        edition = "Enterprise Server without Hyper-V";
                        break;
                    case Common.PRODUCT_ESSENTIALBUSINESS_SERVER_MGMT:
                        edition = "Essential Business Server MGMT";
                        break;
                    case Common.PRODUCT_ESSENTIALBUSINESS_SERVER_ADDL:
                        edition = "Essential Business Server ADDL";
                        break;
                    case Common.PRODUCT_ESSENTIALBUSINESS_SERVER_MGMTSVC:
                        edition = "Essential Business Server MGMTSVC";
                        break;
                    case Common.PRODUCT_ESSENTIALBUSINESS_SERVER_ADDLSVC:
                        edition = "Essential Business Server ADDLSVC";
                        break;
                    case Common.PRODUCT_HOME_BASIC:
                        edition = "Home Basic";
                        break;
                    case Common.PRODUCT_HOME_BASIC_N:
                        edition = "Home Basic N";
                        break;
                    case Common.PRODUCT_HOME_BASIC_E:
                        edition = "Home Basic E";
                        break;
                    case Common.PRODUCT_HOME_PREMIUM:
                        edition = "Home Premium";
                        break;
                    case Common.PRODUCT_HOME_PREMIUM_N:
                        edition = "Home Premium N";
                        break;
                    case Common.PRODUCT_HOME_PREMIUM_E:
                        edition = "Home Premium E";
                        break;
                    case Common.PRODUCT_HOME_PREMIUM_SERVER:
                        edition = "Home Premium Server";
                        break;
                    case Common.PRODUCT_HYPERV:
                        edition = "Microsoft Hyper-V Server";
                        break;
                    case Common.PRODUCT_MEDIUMBUSINESS_SERVER_MANAGEMENT:
                        edition = "Windows Essential Business Management Server";
                        break;
                    case Common.PRODUCT_MEDIUMBUSINESS_SERVER_MESSAGING:
                        edition = "Windows Essential Business Messaging Server";
                        break;
                    case Common.PRODUCT_MEDIUMBUSINESS_SERVER_SECURITY:
                        edition = "Windows Essential Business Security Server";
                        break;
                    case Common.PRODUCT_PROFESSIONAL:
                        edition = "Professional";
                        break;
                    case Common.PRODUCT_PROFESSIONAL_N:
                        edition = "Professional N";
                        break;
                    case Common.PRODUCT_PROFESSIONAL_E:
                        edition = "Professional E";
                        break;
                    case Common.PRODUCT_SB_SOLUTION_SERVER:
                        edition = "SB Solution Server";
                        break;
                    case Common.PRODUCT_SB_SOLUTION_SERVER_EM:
                        edition = "SB Solution Server EM";
                        break;
                    case Common.PRODUCT_SERVER_FOR_SB_SOLUTIONS:
                        edition = "Server for SB Solutions";
                        break;
                    case Common.PRODUCT_SERVER_FOR_SB_SOLUTIONS_EM:
                        edition = "Server for SB Solutions EM";
                        break;
                    case Common.PRODUCT_SERVER_FOR_SMALLBUSINESS:
                        edition = "Windows Essential Server Solutions";
                        break;
                    case Common.PRODUCT_SERVER_FOR_SMALLBUSINESS_V:
                        edition = "Windows Essential Server Solutions without Hyper-V";
                        break;
                    case Common.PRODUCT_SERVER_FOUNDATION:
                        edition = "Server Foundation";
                        break;
                    case Common.PRODUCT_SMALLBUSINESS_SERVER:
                        edition = "Windows Small Business Server";
                        break;
                    case Common.PRODUCT_SMALLBUSINESS_SERVER_PREMIUM:
                        edition = "Windows Small Business Server Premium";
                        break;
                    case Common.PRODUCT_SMALLBUSINESS_SERVER_PREMIUM_CORE:
                        edition = "Windows Small Business Server Premium (core installation)";
                        break;
                    case Common.PRODUCT_SOLUTION_EMBEDDEDSERVER:
                        edition = "Solution Embedded Server";
                        break;
                    case Common.PRODUCT_SOLUTION_EMBEDDEDSERVER_CORE:
                        edition = "Solution Embedded Server (core installation)";
                        break;
                    case Common.PRODUCT_STANDARD_SERVER:
                        edition = "Standard Server";
                        break;
                    case Common.PRODUCT_STANDARD_SERVER_CORE:
                        edition = "Standard Server (core installation)";
                        break;
                    case Common.PRODUCT_STANDARD_SERVER_SOLUTIONS:
                        edition = "Standard Server Solutions";
                        break;
                    case Common.PRODUCT_STANDARD_SERVER_SOLUTIONS_CORE:
                        edition = "Standard Server Solutions (core installation)";
                        break;
                    case Common.PRODUCT_STANDARD_SERVER_CORE_V:
                        edition = "Standard Server without Hyper-V (core installation)";
                        break;
                    case Common.PRODUCT_STANDARD_SERVER_V:
                        edition = "Standard Server without Hyper-V";
                        break;
                    case Common.PRODUCT_STARTER:
                        edition = "Starter";
                        break;
                    case Common.PRODUCT_STARTER_N:
                        edition = "Starter N";
                        break;
                    case Common.PRODUCT_STARTER_E:
                        edition = "Starter E";
                        break;
                    case Common.PRODUCT_STORAGE_ENTERPRISE_SERVER:
                        edition = "Enterprise Storage Server";
                        break;
                    case Common.PRODUCT_STORAGE_ENTERPRISE_SERVER_CORE:
                        edition = "Enterprise Storage Server (core installation)";
                        break;
                    case Common.PRODUCT_STORAGE_EXPRESS_SERVER:
                        edition = "Express Storage Server";
                        break;
                    case Common.PRODUCT_STORAGE_EXPRESS_SERVER_CORE:
                        edition = "Express Storage Server (core installation)";
                        break;
                    case Common.PRODUCT_STORAGE_STANDARD_SERVER:
                        edition = "Standard Storage Server";
                        break;
                    case Common.PRODUCT_STORAGE_STANDARD_SERVER_CORE:
                        edition = "Standard Storage Server (core installation)";
                        break;
                    case Common.PRODUCT_STORAGE_WORKGROUP_SERVER:
                        edition = "Workgroup Storage Server";
                        break;
                    case Common.PRODUCT_STORAGE_WORKGROUP_SERVER_CORE:
                        edition = "Workgroup Storage Server (core installation)";
                        break;
                    // PRODUCT_UNDEFINED yields the text "Unknown product" rather than an empty
                    // string, so the OS name still carries a label.
                    case Common.PRODUCT_UNDEFINED:
                        edition = "Unknown product";
                        break;
                    case Common.PRODUCT_ULTIMATE:
                        edition = "Ultimate";
                        break;
                    case Common.PRODUCT_ULTIMATE_N:
                        edition = "Ultimate N";
                        break;
                    case Common.PRODUCT_ULTIMATE_E:
                        edition = "Ultimate E";
                        break;
                    case Common.PRODUCT_WEB_SERVER:
                        edition = "Web Server";
                        break;
                    case Common.PRODUCT_WEB_SERVER_CORE:
                        edition = "Web Server (core installation)";
                        break;
                }
            }
            return edition;
        }
        #endregion OSVersion

        #region Screenresolution
        /// <summary>
        /// Method to check the screen resolution
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult CheckScreenResolution()
        {
            // Only the primary screen is measured; other monitors are ignored.
            Screen primaryScreen = Screen.PrimaryScreen;
            int screenHeight, screenWidth;
            screenWidth = primaryScreen.Bounds.Width;
            screenHeight = primaryScreen.Bounds.Height;
            // Either dimension falling short triggers the change, so a screen that is wide enough
            // but too short is still set to the full minimum width and height.
            if (screenWidth < Constants.DRMinimumWidth || screenHeight < Constants.DRMinimumHeight)
            {
                // The dialog offers only OK, so the change is announced rather than asked for.
                if (MessageBox.Show(string.Format("Your screen resolution will be changed to {0} x {1} to meet MyITLab for Office 2013 minimum system requirements.",
                     Constants.DRMinimumWidth, Constants.DRMinimumHeight), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                {
                    //change screen resolution to 1024 x 768
                    return ChangeResolution();                  
                }
                else
                {
                    return new CheckResult(CheckType.DR, Result.Failed, string.Empty);
                   
                }
            }
            // The detail is the current width and height joined by Common.Comma.
            return new CheckResult(CheckType.DR, Result.Compliant, screenWidth + Common.Comma + screenHeight);
        }

        /// <summary>
        /// Method to change the screen resolution
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult ChangeResolution()
        {
            // The device and form names are set to 32-character strings so the structure marshals
            // at its fixed size, and dmSize tells the display API which layout it receives.
            Common.DEVMODE1 dm = new Common.DEVMODE1();
            dm.dmDeviceName = new String(new char[32]);
            dm.dmFormName = new String(new char[32]);
            dm.dmSize = (short)Marshal.SizeOf(dm);

            // A null device name means the current display device, and ENUM_CURRENT_SETTINGS fills
            // dm with the active mode, so only width and height change while colour depth and the
            // other fields keep their values; if the read fails, the final NotUpdated result is
            // returned.
            if (Common.EnumDisplaySettings(null, Common.ENUM_CURRENT_SETTINGS, ref dm) != 0)
            {
                //Modifing required property.
                dm.dmPelsWidth = Constants.DRMinimumWidth;
                dm.dmPelsHeight = Constants.DRMinimumHeight;

                // CDS_TEST asks whether the mode is possible without applying it; only
                // DISP_CHANGE_FAILED stops here, so any other test code still goes on to the real
                // change.
                int iRet = Common.ChangeDisplaySettings(ref dm, Common.CDS_TEST);

                if (iRet == Common.DISP_CHANGE_FAILED)
                {
                    // This Failed result carries the target size, not the current one.
                    return new CheckResult(CheckType.DR, Result.Failed, Constants.DRMinimumWidth + Common.Comma + Constants.DRMinimumHeight);
                }
                ////Changing the mode
                iRet = Common.ChangeDisplaySettings(ref dm, Common.CDS_UPDATEREGISTRY);
                // CDS_UPDATEREGISTRY applies the mode and stores it so it persists; the returned
                // code selects one of the three outcomes below.
                switch (iRet)
                {
                    case Common.DISP_CHANGE_SUCCESSFUL:
                        {
                            // Updated carries the new width and height joined by Common.Comma.
                            return new CheckResult(CheckType.DR, Result.Updated, Constants.DRMinimumWidth + Common.Comma + Constants.DRMinimumHeight);
                        }

                    // When Windows needs a restart, OK restarts at once and the break then leads
                    // to the final NotUpdated result; Cancel returns NotUpdated with the reboot
                    // text as detail.
                    case Common.DISP_CHANGE_RESTART:
                        {
                            System.Windows.Forms.DialogResult msgResult = MessageBox.Show("You need to reboot for the change to happen.\n If you feel any problem after rebooting your machine\nthen try to change resolution in safe mode.",
                                Constants.MessageBoxCaptionWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            if (msgResult == System.Windows.Forms.DialogResult.OK)
                            {
                                // "/r /t 0" restarts with no delay, so unsaved work in other
                                // programs is lost.
                                Process.Start("shutdown", "/r /t 0");
                            }
                            else
                            {
                                MessageBox.Show("Please save any unsaved file, close this tool and re-launch", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return new CheckResult(CheckType.DR, Result.NotUpdated, "You need to reboot for the change to happen.\n If you feel any problem after rebooting your machine\nthen try to change resolution in safe mode.");
                            }
                        }
                        break;
                    default:
                        {
                            return new CheckResult(CheckType.DR, Result.NotUpdated, "Failed to change the resolution");
                        }
                }

            }
            // Reached when the current mode cannot be read, or after a restart was started.
            return new CheckResult(CheckType.DR, Result.NotUpdated, "Failed to change the resolution"); 
        }

        #endregion Screenresolution

        #region DPI
        /// <summary>
        /// Method to check DPI
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult CheckDPI()
        {
            // The current user's Desktop key is opened writable because LogPixels may be written
            // back through it.
            RegistryKey currentUserKey = Registry.CurrentUser;
            RegistryKey subKey = currentUserKey.OpenSubKey("Control Panel" + Common.BackSlash + "Desktop", true);
            // The name must match LogPixels exactly, including case, because the comparison is
            // ordinal.
            string valueName = subKey.GetValueNames().Where(r => string.CompareOrdinal(r, Constants.LogPixels) == 0).FirstOrDefault();
            int value = 0;
            if (string.IsNullOrEmpty(valueName))
            {
                // If DWORD value Name equals to LogPixels does not exist in key "HKEY_CURRENT_USER\Control Panel\Desktop",
                //       go on to check whether key of HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\FontDPI contains DWORD value Name equals to LogPixels.
                //       If so, continue to check the value of this DWORD whether greater than 96 (> 96 DPI). If so, set according value with 96.
                currentUserKey.Close();
                subKey.Close();
                currentUserKey = Registry.LocalMachine;
                // The machine key is only read, so it is opened read-only, as a user without
                // administrator rights may. A missing key reports Failed, like a missing value.
                subKey = currentUserKey.OpenSubKey("SOFTWARE" + Common.BackSlash + "Microsoft" + Common.BackSlash + "Windows NT" + Common.BackSlash + "CurrentVersion" +
                    Common.BackSlash + "FontDPI", false);
                if (subKey == null)
                {
                    return new CheckResult(CheckType.DPI, Result.Failed, string.Empty);
                }
                valueName = subKey.GetValueNames().Where(r => string.CompareOrdinal(r, Constants.LogPixels) == 0).FirstOrDefault();
                // The value is read before the name is checked, and it only matters below when
                // LogPixels was actually found.
                value = Convert.ToInt32(subKey.GetValue(valueName));
                if (!string.IsNullOrEmpty(valueName))
                {
                    // A machine-wide DPI above the maximum is corrected in the current user's
                    // Desktop key, not in FontDPI, so the machine key is never written.
                    if (value > Constants.DPIMax)
                    {
                        currentUserKey.Close();
                        subKey.Close();
                        // Both handles are closed and HKCU Desktop is reopened writable; SetDPI
                        // takes over the new handle and closes it.
                        currentUserKey = Registry.CurrentUser;
                        subKey = currentUserKey.OpenSubKey("Control Panel" + Common.BackSlash + "Desktop", true);
                        return SetDPI(subKey, Constants.LogPixels, Constants.DPIMax.ToString());
                    }
                }
            }
            else
            {
                // A LogPixels value under the current user decides the result by itself, and
                // FontDPI is not consulted; a value above Constants.DPIMax leads to SetDPI.
                value = Convert.ToInt32(subKey.GetValue(valueName));
                if (value > Constants.DPIMax)
                {
                    // The Desktop key is reopened writable, and that handle is handed to SetDPI,
                    // which writes LogPixels to HKCU and closes it.
                    subKey.Close();
                    subKey = currentUserKey.OpenSubKey("Control Panel" + Common.BackSlash + "Desktop", true);

                    return SetDPI(subKey, Constants.LogPixels, Constants.DPIMax.ToString());
                }
            }

            // Values below Constants.DPIMax fall through and report Failed without any change
            // being offered. When LogPixels is absent from both keys, value stays 0, which also
            // reports Failed.
            subKey.Close();
            // Compliant only on an exact match with Constants.DPIMax, and the detail is that
            // number as a string.
            if (value == Constants.DPIMax)
            {
                return new CheckResult(CheckType.DPI, Result.Compliant, Constants.DPIMax.ToString());
            }

            return new CheckResult(CheckType.DPI, Result.Failed, string.Empty);
        }

        /// <summary>
        /// Method to set the DPI
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult SetDPI(RegistryKey subKey, object valueName, string valueData)
        {
            // The dialog offers OK or Cancel; only OK writes the value and logs off.
            System.Windows.Forms.DialogResult messageResult = MessageBox.Show("Screen display DPI will be changed to 96 DPI (100%). You will be logged off and " +
                "any unsaved data will be lost. Please login and re-launch the launch tool.", Constants.MessageBoxCaptionWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (messageResult == System.Windows.Forms.DialogResult.OK)
            {
                // The number is passed as a string with RegistryValueKind.DWord, so RegistryKey
                // converts it to an integer before writing.
                subKey.SetValue(valueName.ToString(), valueData, RegistryValueKind.DWord);
                subKey.Close();
                // Constants.DPIForcedLogOff (4) is passed to ExitWindowsEx, so the new DPI takes
                // effect once the user logs off and back in. The dialog above warns that unsaved
                // work is lost.
                Common.ExitWindowsEx(Constants.DPIForcedLogOff, 0);
                // Updated here makes BeginScan stop, since the session is ending.
                return new CheckResult(CheckType.DPI, Result.Updated, string.Empty);
            }
            // On Cancel the handle is still closed, and Failed carries the target DPI as detail;
            // BeginScan then goes on with the remaining checks.
            subKey.Close();
            return new CheckResult(CheckType.DPI, Result.Failed, valueData);
        }
        #endregion DPI

        #region Trustedsite

        /// <summary>
        /// Method to check the trusted site of the browser
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult CheckTrustedSite(string keyName)
        {
            // keyName is a domain entry under ZoneMap\Domains; opening it writable lets the zone
            // value be corrected in place.
            RegistryKey currentUserKey = Registry.CurrentUser;
            RegistryKey subKey = currentUserKey.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\ZoneMap\\Domains\\" + keyName, true);
            // A missing domain key is created with "*" set to 2, and that is reported as Added
            // rather than Updated.
            if (subKey == null)
            {
                return AddTrustedSiteKey(keyName, "*", "2");
            }
            // A "*" value that maps to a zone other than Trusted Sites counts as missing, and is
            // set to 2 below.
            string valueName = subKey.GetValueNames().Where(r => r.Equals("*") && 2.Equals(subKey.GetValue(r))).FirstOrDefault();
            // The match compares against a boxed int 2, so only a DWORD value of 2 counts; a
            // string value "2" is treated as missing and overwritten.
            if (string.IsNullOrEmpty(valueName))
            {
                subKey.SetValue("*", "2", RegistryValueKind.DWord);
                subKey.Close();
                // The detail is the domain name in every outcome, so listeners can tell the three
                // domain checks apart.
                return new CheckResult(CheckType.TS, Result.Updated, keyName);
            }
            subKey.Close();
            return new CheckResult(CheckType.TS, Result.Compliant, keyName);
        }
        /// <summary>
        /// Method to add the Trusted site to the registry
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult AddTrustedSiteKey(string keyName, object valueName, string valueData)
        {
            // Any failure while creating or writing the key is reported as Failed for that domain
            // instead of stopping the scan.
            try
            {
                RegistryKey currentUserKey = Registry.CurrentUser;
                // CreateSubKey opens the key if it already exists; otherwise it creates it, along
                // with any missing parent keys.
                RegistryKey newSubKey = currentUserKey.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\ZoneMap\\Domains\\" + keyName);
                newSubKey.SetValue(valueName.ToString(), valueData, RegistryValueKind.DWord);
                newSubKey.Close();
                return new CheckResult(CheckType.TS, Result.Added, keyName);
            }
            catch (Exception)
            {
                return new CheckResult(CheckType.TS, Result.Failed, keyName);
            }
        }
        #endregion Trustedsite

        #region Browser
        /// <summary>
        /// Method to check the browser
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult CheckBrowser()
        {
            int fileMajorPart = this.GetBrowserVersion();
            // Any major version below Constants.MinimumBrowserVersion (23) triggers the
            // installer. A result of 0 means no App Paths entry with an existing file was found.
            if (fileMajorPart < Constants.MinimumBrowserVersion)
            {
                // A version of 0 picks the not-installed wording; any other version that is too
                // low is named in the message.
                string message = (fileMajorPart == 0)
                    ? "Chrome Browser doesn't exist. Click OK to install the chrome browser."
                    : String.Format("The version of chrome browser in your machine is {0} which is not supported by simulations. Click OK to install the higher version.", fileMajorPart);
                // InstallBrowser's result is returned as is; if it is Failed, BeginScan stops
                // before clearing the cache or launching.
                return this.InstallBrowser(message, fileMajorPart);
            }
            return new CheckResult(CheckType.Browser, Result.Compliant, fileMajorPart.ToString());
        }

        /// <summary>
        /// Method to get the browser version
        /// </summary>
        /// <returns>Int object</returns>
        private int GetBrowserVersion()
        {
            object keyValue = null;
            // Registry.GetValue needs the full key name, so the root name from Common is put in
            // front of this path; the empty value name reads the key's default value.
            string subKeyPath = Common.BackSlash + "Software" + Common.BackSlash + "Microsoft" + Common.BackSlash + "Windows" + Common.BackSlash + 
                "CurrentVersion" + Common.BackSlash + "App Paths" + Common.BackSlash;
            // The current user entry is read first and wins even when the machine-wide entry
            // points to a newer copy; the machine key is read only when the user value is absent.
            keyValue = Registry.GetValue(Common.HKEY_CURRENT_USER + subKeyPath + "chrome.exe", String.Empty, null);
            if (keyValue == null)
            {
                keyValue = Registry.GetValue(Common.HKEY_LOCAL_MACHINE + subKeyPath + "chrome.exe", String.Empty, null);
            }
            // The registry default value is treated as the full path to chrome.exe. An entry left
            // behind by a removed Chrome, whose file is missing, counts as no entry.
            if (keyValue != null && File.Exists(keyValue.ToString()))
            {
                // Only the major part of the file version is kept, for example 24 from
                // 24.0.1312.57.
                return FileVersionInfo.GetVersionInfo(keyValue.ToString()).FileMajorPart;
            }
            return 0;
        }

        /// <summary>
        /// Method to check whether any chrome process is running
        /// </summary>
        private bool IsChromeProcessRunning()
        {
            try
            {
                // Matching is by process name without extension, so any process named chrome
                // counts, whatever profile it uses.
                Process[] chromeProcesses = Process.GetProcessesByName("chrome");
                if (chromeProcesses != null && chromeProcesses.Count() > 0)
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }
            // Any failure while listing processes counts as not running, which lets the cache
            // deletion go ahead.
            return false;
        }

        /// <summary>
        /// Method to launch the chrome minimized
        /// </summary>
        private int StartChromeProcess()
        {
            // Starts Chrome minimized on a blank page just long enough to read the version of its
            // loaded main module, then kills it and returns that major version.
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "chrome";
            startInfo.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                "\\google\\Chrome\\Application";
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            startInfo.Arguments = "about:blank";
            Process chromeProcess = Process.Start(startInfo);
            // WaitForInputIdle blocks until the new process has finished starting, so that
            // MainModule can be read.
            chromeProcess.WaitForInputIdle();
            int fileMajorPart = chromeProcess.MainModule.FileVersionInfo.FileMajorPart;
            // Kill ends only the instance started here.
            chromeProcess.Kill();
            return fileMajorPart;
        }
        /// <summary>
        /// Method to install the browser
        /// </summary>
        /// <returns>CheckResult object</returns>
        private CheckResult InstallBrowser(string message, int fileMajorPart)
        {
            // Any failure, including a missing installer file, is reported as Failed with the same
            // text.
            try
            {

                // The message box offers only OK, so the installer runs once the user dismisses
                // it.
                MessageBox.Show(message, "Information", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // The installer is looked up in the current directory, and WaitForExit below
                // blocks the scan until it finishes.
                startInfo.FileName = "ChromeOnlineSetup.exe";
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                Process installerProcess = Process.Start(startInfo);
                installerProcess.WaitForExit();
                installerProcess.Close();
            
                // The version is read again from the registry: 0 before and 0 after fails, 20
                // before and 20 after fails, and 0 before with 30 after reports Added with detail
                // "30".
                int majorVersion = GetBrowserVersion();
                if (majorVersion == 0 || fileMajorPart == majorVersion)
                { 
                    return new CheckResult(CheckType.Browser, Result.Failed, "Failed to install the browser");
                }
                return new CheckResult(CheckType.Browser, Result.Added, majorVersion.ToString());
            }
            catch (Exception)
            {              
                return new CheckResult(CheckType.Browser, Result.Failed, "Failed to install the browser");
            }
        }
        #endregion Browser

        #region Deletecache
        /// <summary>
        /// Method to delete the files
        /// </summary>
        /// <returns>Checkresult object</returns>
        private CheckResult DeleteFiles(string folderPath)
        {
            // While Chrome is running the deletion is skipped and Failed is reported, but
            // BeginScan does not stop on this and still launches the simulation.
            if (!IsChromeProcessRunning())
            {
                if (Directory.Exists(folderPath))
                {
                    try
                    {
                        // The recursive delete removes the whole Cache folder; any exception is
                        // swallowed, so a partial or failed delete, or a missing folder, still
                        // reports Updated.
                        Directory.Delete(folderPath, true);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            else
            {
                return new CheckResult(CheckType.BC, Result.Failed, "Chrome process is running. Cannot delete the browser cache");
            }

            return new CheckResult(CheckType.BC, Result.Updated, "Deleted the browser cache");
        }
        #endregion Deletecache

        #region Common
        /// <summary>
        /// Method to start the scanning
        /// </summary>
        /// <returns>none</returns>
        internal void BeginScan()
        {
            // Steps run in a fixed order and each result is raised before the next check starts.
            // The run stops early after a DPI update, because that path has already asked Windows
            // to log off. It also stops when the browser check fails, so the cache is never
            // cleared and Chrome is never launched without a usable install. Each sleep is
            // Constants.Delay (1500 ms), which adds roughly 13.5 seconds across the nine pauses.
            Thread.Sleep(Constants.Delay);
            // BeginScan blocks its calling thread for the whole run, including the sleeps, dialogs
            // and the installer wait, and OnSystemCheck handlers run on that same thread.
            CheckResult checkResult = this.CheckOS();
            RaiseSystemCheckEvent(checkResult);
            Thread.Sleep(Constants.Delay);
            checkResult = this.CheckScreenResolution();
            RaiseSystemCheckEvent(checkResult);
            Thread.Sleep(Constants.Delay);
            checkResult = this.CheckDPI();
            RaiseSystemCheckEvent(checkResult);
            // Only the DPI step's Updated result ends the run; Failed from that step continues.
            if (checkResult.Result == Result.Updated)
            {
                return;
            }
            Thread.Sleep(Constants.Delay);
            // The trusted-site checks are independent, so a failure on one domain does not prevent
            // the others or the browser check.
            checkResult = this.CheckTrustedSite("sitecontent.example");
            RaiseSystemCheckEvent(checkResult);
            Thread.Sleep(Constants.Delay);
            checkResult = this.CheckTrustedSite("sitelearning.example");
            RaiseSystemCheckEvent(checkResult);
            Thread.Sleep(Constants.Delay);
            checkResult = this.CheckTrustedSite("sitecourses.example");
            RaiseSystemCheckEvent(checkResult);
            Thread.Sleep(Constants.Delay);
            checkResult = this.CheckBrowser();
            RaiseSystemCheckEvent(checkResult);
            // Only Failed stops here; both Added after a successful install and Compliant
            // continue.
            if (checkResult.Result == Result.Failed)
            {
                return;
            }
            Thread.Sleep(Constants.Delay);
            // This cache folder lies inside the CustomProfile directory that LaunchSimulation
            // passes to Chrome as its user data directory, so clearing it affects only that
            // profile.
            string cacheFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                "\\Google\\Chrome\\CustomProfile\\Default\\Cache";
            checkResult = this.DeleteFiles(cacheFolderPath);
            RaiseSystemCheckEvent(checkResult);
            Thread.Sleep(Constants.Delay);
            // The simulation is launched whatever the cache step returned.
            this.LaunchSimulation();
        }

        /// <summary>
        /// Method to raise the event
        /// </summary>
        /// <returns>none</returns>
        private void RaiseSystemCheckEvent(CheckResult checkResult)
        {
            // With no subscribers the result is dropped without notice.
            if (OnSystemCheck != null)
            {
                OnSystemCheck(checkResult);
            }
        }

        /// <summary>
        /// Method to launch the simualtion
        /// </summary>
        /// <returns>none</returns>
        private void LaunchSimulation()
        {
            // The profile path is quoted so that a LocalApplicationData path containing spaces
            // stays one argument.
            string userDataDirArgument = "-user-data-dir=\"" + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Google\\Chrome\\CustomProfile" + "\"";
            // With UseShellExecute the shell resolves chrome.exe through its App Paths
            // registration, so no full path is needed here.
            ProcessStartInfo startInfo = new ProcessStartInfo() 
            { 
                Arguments = "http://portal.example/portal-login.jsp -disable-popup-blocking -new-window -no-default-browser-check -start-maximized " + userDataDirArgument,
                FileName = "chrome.exe",
                UseShellExecute = true
            };
            // The returned Process is neither kept nor waited on, so BeginScan returns as soon as
            // Chrome has been started.
            Process.Start(startInfo);
        } 
        #endregion Common
    }

}
