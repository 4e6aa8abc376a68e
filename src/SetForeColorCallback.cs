using System.Drawing;
using System.Windows.Forms;

namespace MyItLabLaunchToolAppUI
{
    /// <summary>
    /// Lets a worker thread set a control's text colour by marshalling through Control.Invoke.
    /// </summary>
    delegate void SetForeColorCallback(Control ctl, Color color);
}
