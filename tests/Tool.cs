using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MyItLabLaunchToolAppUI.Tests
{
    /// <summary>
    /// Reaches the tool's private members as the tool itself joins them, and sets up the machine.
    /// </summary>
    static class Tool
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Members).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        internal static CheckResult Check(string method, params object[] args)
        {
            return (CheckResult)Call(new SystemChecker(), method, args);
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        /// <summary>
        /// Feeds one result to the form's handler, as BeginScan raises it, and returns the row's text.
        /// </summary>
        internal static string Row(frmLaunchTool form, string label, CheckType type, Result result, string message)
        {
            Call(form, "systemChecker_OnSystemCheck", new CheckResult(type, result, message));
            return Text(form, label);
        }

        internal static string Text(frmLaunchTool form, string label)
        {
            return Field<Label>(form, label).Text;
        }

        /// <summary>
        /// Makes Environment.OSVersion report Windows until the tool's next GetVersionEx, as the
        /// Windows stand-in does at the start.
        /// </summary>
        internal static void PretendWindows(string version)
        {
            typeof(Environment).GetField("os", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new OperatingSystem(PlatformID.Win32NT, new Version(version)));
        }

        internal static void DeleteLogPixels()
        {
            using (RegistryKey desktop = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"))
            {
                desktop.DeleteValue("LogPixels", false);
            }
        }
    }
}
