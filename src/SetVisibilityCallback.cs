/*
 * Declares a delegate type for methods given a control and a flag.
 */
using System.Windows.Forms;

namespace MyItLabLaunchToolAppUI
{
    delegate void SetVisibilityCallback(Control ctl, bool isVisible);
}
