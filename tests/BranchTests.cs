using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace MyItLabLaunchToolAppUI.Tests
{
    /// <summary>
    /// The rules and branches that the jobs rest on, each through the tool's own check. Under Mono,
    /// closing one handle of a registry key spoils every other open handle of it, so no test holds
    /// a key open while the tool's check runs.
    /// </summary>
    public class BranchTests
    {
        const string Domains = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains\";

        [Fact]
        public void OsNamesWindows8AndRefusesWindows10()
        {
            Tool.PretendWindows("6.2.9200");
            CheckResult windows8 = Tool.Check("CheckOS");
            Assert.Equal(Result.Compliant, windows8.Result);
            Assert.Equal("Windows 8 Professional", windows8.Message);

            Tool.PretendWindows("10.0.19045");
            Assert.Equal(Result.Failed, Tool.Check("CheckOS").Result);
        }

        [Fact]
        public void TrustedSiteIsAddedThenExistsThenItsStarIsRestored()
        {
            string site = Domains + "sitelearning.example";
            Registry.CurrentUser.DeleteSubKeyTree(site, false);

            CheckResult added = Tool.Check("CheckTrustedSite", "sitelearning.example");
            Assert.Equal(Result.Added, added.Result);
            Assert.Equal("sitelearning.example", added.Message);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(site))
            {
                Assert.Equal(2, key.GetValue("*"));
                Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("*"));
            }
            Assert.Equal(Result.Compliant, Tool.Check("CheckTrustedSite", "sitelearning.example").Result);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(site, true))
            {
                key.DeleteValue("*");
            }

            Assert.Equal(Result.Updated, Tool.Check("CheckTrustedSite", "sitelearning.example").Result);
            Assert.Equal(2, Registry.GetValue(@"HKEY_CURRENT_USER\" + site, "*", null));
        }

        [Fact]
        public void DpiIsReadFromTheUserFirstThenFromTheMachine()
        {
            const string Desktop = @"HKEY_CURRENT_USER\Control Panel\Desktop";
            const string FontDpi = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\FontDPI";
            try
            {
                Registry.SetValue(Desktop, "LogPixels", 96, RegistryValueKind.DWord);
                Registry.SetValue(FontDpi, "LogPixels", 72, RegistryValueKind.DWord);
                CheckResult user = Tool.Check("CheckDPI");
                Assert.Equal(Result.Compliant, user.Result);
                Assert.Equal("96", user.Message);

                Registry.SetValue(Desktop, "LogPixels", 72, RegistryValueKind.DWord);
                Registry.SetValue(FontDpi, "LogPixels", 96, RegistryValueKind.DWord);
                Assert.Equal(Result.Failed, Tool.Check("CheckDPI").Result);

                Tool.DeleteLogPixels();
                Assert.Equal(Result.Compliant, Tool.Check("CheckDPI").Result);

                Registry.SetValue(FontDpi, "LogPixels", 72, RegistryValueKind.DWord);
                Assert.Equal(Result.Failed, Tool.Check("CheckDPI").Result);

                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\FontDPI");
                Assert.Equal(Result.Failed, Tool.Check("CheckDPI").Result);
            }
            finally
            {
                Tool.DeleteLogPixels();
                Registry.SetValue(FontDpi, "LogPixels", 96, RegistryValueKind.DWord);
            }
        }

        [Fact]
        public void ChromeLeftInAppPathsWithoutItsFileCountsAsMissing()
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", string.Empty,
                Path.Combine(Environment.CurrentDirectory, "removed", "chrome.exe"));
            Assert.Equal(0, Tool.Call(new SystemChecker(), "GetBrowserVersion"));
        }

        [Fact]
        public void CacheIsDeletedUnlessAChromeProcessRuns()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CacheTest");
            string cache = Path.Combine(folder, "Cache");
            Directory.CreateDirectory(cache);
            File.WriteAllText(Path.Combine(cache, "data_0"), "cached");
            string chrome = Path.Combine(folder, "chrome");
            File.Copy("/bin/sleep", chrome, true);

            using (Process running = Process.Start(chrome, "30"))
            {
                try
                {
                    CheckResult refused = Tool.Check("DeleteFiles", cache);
                    Assert.Equal(Result.Failed, refused.Result);
                    Assert.Equal("Chrome process is running. Cannot delete the browser cache", refused.Message);
                    Assert.True(Directory.Exists(cache));
                }
                finally
                {
                    running.Kill();
                    running.WaitForExit();
                }
            }

            CheckResult deleted = Tool.Check("DeleteFiles", cache);
            Assert.Equal(Result.Updated, deleted.Result);
            Assert.Equal("Deleted the browser cache", deleted.Message);
            Assert.False(Directory.Exists(cache));
        }

        [Fact]
        public void EachResultSettlesItsRowAndMarksTheNext()
        {
            using (frmLaunchTool form = new frmLaunchTool())
            {
                Assert.Equal("The Screen Resolution is changed to 1024 * 768", Tool.Row(form, "lblDRCheck", CheckType.DR, Result.Updated, "1024,768"));
                Assert.Equal("Checking dots per inch(DPI)", Tool.Text(form, "lblDPICheck"));
                Assert.Equal("The required DPI  is not set in the machine", Tool.Row(form, "lblDPICheck", CheckType.DPI, Result.Failed, string.Empty));
                Assert.Equal("Checking *.sitecontent.example website in Trusted Sites", Tool.Text(form, "lblTS1Check"));
                Assert.Equal("* is updated to sitecontent.example in trusted sites zone", Tool.Row(form, "lblTS1Check", CheckType.TS, Result.Updated, "sitecontent.example"));
                Assert.Equal("*.sitelearning.example exists in trusted sites zone", Tool.Row(form, "lblTS2Check", CheckType.TS, Result.Compliant, "sitelearning.example"));
                Assert.Equal("*.sitecourses.example is added to trusted sites zone", Tool.Row(form, "lblTS3Check", CheckType.TS, Result.Added, "sitecourses.example"));
                Assert.Equal("Checking Browser", Tool.Text(form, "lblBrowserCheck"));
                Assert.Equal("Chrome browser is installed with the version 120", Tool.Row(form, "lblBrowserCheck", CheckType.Browser, Result.Added, "120"));
                Assert.Equal("Checking browser cache to delete", Tool.Text(form, "lblBCCheck"));
                Assert.Equal("Chrome process is running. Cannot delete the browser cache",
                    Tool.Row(form, "lblBCCheck", CheckType.BC, Result.Failed, "Chrome process is running. Cannot delete the browser cache"));
            }
        }
    }
}
