/*
 * Declares a delegate type for methods given a control and a string.
 */
using System.Windows.Forms;

namespace MyItLabLaunchToolAppUI
{
    delegate void SetTextCallback(Control ctl, string text);
}
