using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;
using Xunit;

namespace MyItLabLaunchToolAppUI.Tests
{
    /// <summary>
    /// The jobs as the tool runs them: its window, and one whole scan at 1280x1024.
    /// </summary>
    public class JobTests
    {
        static readonly string[] Rows = { "lblOSCheck", "lblDRCheck", "lblDPICheck", "lblTS1Check", "lblTS2Check", "lblTS3Check", "lblBrowserCheck", "lblBCCheck" };

        static string Mark(string row, string kind)
        {
            return row.Replace("Check", kind);
        }

        [Fact]
        public void WindowOpensWithEightPendingRowsAndSeparators()
        {
            using (frmLaunchTool form = new frmLaunchTool())
            {
                Assert.All(Rows, row => Assert.EndsWith("- Pending", Tool.Field<Label>(form, row).Text));
                Assert.NotNull(Tool.Field<PictureBox>(form, "pbLogo").Image);
                Assert.All(Rows, row => Assert.NotNull(Tool.Field<Label>(form, Mark(row, "Pass")).Image));
                Assert.All(Rows, row => Assert.NotNull(Tool.Field<Label>(form, Mark(row, "Fail")).Image));
                Assert.Equal(5, Tool.Field<ShapeContainer>(form, "shapeContainer1").Shapes.OfType<LineShape>().Count());
            }
        }

        [Fact]
        public void ScanSettlesEveryRowLaunchesChromeAndCloses()
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", string.Empty,
                Path.Combine(Environment.CurrentDirectory, "chrome.exe"));
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains", false);
            Tool.DeleteLogPixels();
            string profile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/Google/Chrome/CustomProfile";
            if (Directory.Exists(profile))
            {
                Directory.Delete(profile, true);
            }
            Tool.PretendWindows("6.1.7601");

            frmLaunchTool form = new frmLaunchTool();
            bool colouredOffTheUiThread = false;
            foreach (string row in Rows)
            {
                Tool.Field<Label>(form, row).ForeColorChanged += (sender, e) => colouredOffTheUiThread |= form.InvokeRequired;
            }
            bool[] passMarks = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) => passMarks = Rows.Select(row => Tool.Field<Label>(form, Mark(row, "Pass")).Visible).ToArray();
                timer.Start();
                Application.Run(form);
            }

            Assert.Equal(new[]
            {
                "Your operating system is Windows 7 Professional and is supported",
                "Your screen resolution is 1280 x 1024 and is supported",
                "The DPI 96 is already set in the machine",
                "*.sitecontent.example is added to trusted sites zone",
                "*.sitelearning.example is added to trusted sites zone",
                "*.sitecourses.example is added to trusted sites zone",
                "Chrome browser(version 120) exists, which is supported by simulations",
                "Deleted the browser cache",
            }, Rows.Select(row => Tool.Field<Label>(form, row).Text));
            Assert.All(passMarks, Assert.True);
            Assert.False(colouredOffTheUiThread);
            // Chrome, started with the portal, makes the profile folder that -user-data-dir names.
            Assert.True(SpinWait.SpinUntil(() => Directory.Exists(profile), 10000));
        }
    }
}
