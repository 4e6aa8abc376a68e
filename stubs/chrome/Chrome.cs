// Stand-in for Chrome and its online installer, host programs that the launch tool starts. Built
// as chrome.exe with file version 120 and copied beside itself as ChromeOnlineSetup.exe. As
// chrome.exe it prints the arguments it was started with and creates the profile folder that
// -user-data-dir names, as Chrome does; as ChromeOnlineSetup.exe it does what the per-user
// installer does: copies the chrome.exe beside it to %LocalAppData%\Google\Chrome\Application,
// replacing an older one, and registers that path under App Paths for the current user.
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

static class Chrome
{
    const string UserDataDir = "-user-data-dir=";

    static void Main(string[] args)
    {
        string self = Assembly.GetExecutingAssembly().Location;
        if (string.Equals(Path.GetFileName(self), "ChromeOnlineSetup.exe", StringComparison.OrdinalIgnoreCase))
        {
            string chrome = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "Application", "chrome.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(chrome));
            File.Copy(Path.Combine(Path.GetDirectoryName(self), "chrome.exe"), chrome, true);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", string.Empty, chrome);
            Console.WriteLine("ChromeOnlineSetup: installed " + chrome);
            return;
        }
        Console.WriteLine("chrome " + string.Join(" ", args));
        foreach (string arg in args)
        {
            if (arg.StartsWith(UserDataDir))
            {
                Directory.CreateDirectory(arg.Substring(UserDataDir.Length).Trim('"'));
            }
        }
    }
}
