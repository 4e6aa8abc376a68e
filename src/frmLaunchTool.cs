/*
 * Runs a series of system checks on a background thread and shows each result as a row of labels
 * on the panel. On Load the form styles its controls, subscribes to SystemChecker.OnSystemCheck
 * and starts BeginScan asynchronously. Each CheckResult it receives marks its row as done (dark
 * text plus a pass or fail icon) and usually marks the next row as in progress (orange "Checking
 * ..." text). Every label change goes through SetText, SetVisibility or SetForeColor, which hand
 * the change to the UI thread. When BeginScan returns, SystemScanCallback pauses for a second and
 * exits the application.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Runtime.Remoting.Messaging;

namespace MyItLabLaunchToolAppUI
{
    public partial class frmLaunchTool : Form
    {
        /// <summary>
        /// Created in the Load handler and passed as the async state to BeginInvoke; it raises
        /// every result this form displays.
        /// </summary>
        private SystemChecker systemChecker;

        public frmLaunchTool()
        {
            InitializeComponent();
        }

        //*** Event Handlers
        private void frmSystemScan_Load(object sender, EventArgs e)
        {
            // Runs before the scan starts, so the OS row is already orange and reading "Checking
            // operating system" when the first result arrives.
            SetUIControls();

            systemChecker = new SystemChecker();
            systemChecker.OnSystemCheck += new SystemCheckerEventHandler(systemChecker_OnSystemCheck);

            // BeginScan runs on a thread-pool thread through the delegate's BeginInvoke, so every
            // OnSystemCheck callback below arrives off the UI thread; that is why label text, colour
            // and visibility go through SetText, SetForeColor and SetVisibility.
            BeginSystemCheck systemCheckDelegate = new BeginSystemCheck(systemChecker.BeginScan);
            systemCheckDelegate.BeginInvoke(new AsyncCallback(SystemScanCallback), systemChecker);
        }

        /// <summary>
        /// Each row is finished when its result arrives, and the row after it is turned orange. The
        /// UI therefore expects results in row order: OS, DR, DPI, the three website rows, Browser,
        /// then BC. A result type with no row, such as TIF, changes nothing.
        /// </summary>
        private void systemChecker_OnSystemCheck(CheckResult result)
        {
            CheckType checkType = result.Type;

            switch (checkType)
            {
                case CheckType.OS:
                    SetForeColor(lblOSCheck, Color.FromArgb(51, 51, 51)); //checking os : 51,51,51
                    // Only Compliant moves on to the next row. A Failed result shows its message
                    // and then calls Application.Exit. Any other result leaves the OS row dark
                    // with no icon.
                    if (result.Result == Result.Compliant)
                    {
                        SetText(lblOSCheck, string.Format("Your operating system is {0} and is supported", result.Message));
                        SetVisibility(lblOSPass, true);
                        SetText(lblDRCheck, "Checking desktop resolution"); // text desktop resolution
                        SetForeColor(lblDRCheck, Color.FromArgb(255, 153, 0)); //new color for check label
                    }
                    else if (result.Result == Result.Failed)
                    {
                        SetText(lblOSCheck, "The installed version of windows is not supported");
                        SetVisibility(lblOSPass, false);
                        SetVisibility(lblOSFail, true);
                        // MessageBox.Show blocks the thread that raised the event until the user
                        // dismisses it, so the exit that follows waits for the user.
                        MessageBox.Show("The installed version of windows is not supported by MyITLab Office 2013 simulations. Please use Windows 7 or 8.", "Information",MessageBoxButtons.OK,MessageBoxIcon.Information);

                        Application.Exit();
                    }
                    break;

                case CheckType.DR:
                    SetForeColor(lblDRCheck, Color.FromArgb(51, 51, 51)); //checking dr : 51,51,51
                    // Message is expected as "width,height". For example, "1024,768" with
                    // Compliant is shown as "Your screen resolution is 1024 x 768 and is
                    // supported". Compliant, Updated and Failed all read split[1], so for these
                    // Message must contain a comma.
                    string[] split = result.Message.Split(',');
                    string resMessage = string.Empty;
                    if (result.Result == Result.Compliant)
                    {
                        resMessage = "Your screen resolution is {0} x {1} and is supported";
                        SetVisibility(lblDRPass, true);
                    }
                    else if (result.Result == Result.Updated)
                    {
                        resMessage = "The Screen Resolution is changed to {0} * {1}";
                        SetVisibility(lblDRPass, true);
                    }
                    else if (result.Result == Result.NotUpdated)
                    {
                        SetText(lblDRCheck, result.Message);
                        SetText(lblDPICheck, "Checking dots per inch(DPI)"); //new text DPI
                        SetForeColor(lblDPICheck, Color.FromArgb(255, 153, 0)); //new color for check label
                        SetVisibility(lblDRPass, true); 
                        return;
                    }
                    else if (result.Result == Result.Failed)
                    {
                        SetVisibility(lblDRPass, false);
                        SetVisibility(lblDRFail, true);
                        resMessage = "Minimum resolution of {0} x {1} is required for running office 2013 simulations, which is not supported in this system";
                    }

                    // A result value not handled above leaves resMessage empty, and the row text
                    // is blanked, although split[1] is still read.
                    SetText(lblDRCheck, string.Format(resMessage, split[0], split[1]));
                    SetText(lblDPICheck, "Checking dots per inch(DPI)"); //new text DPI
                    SetForeColor(lblDPICheck, Color.FromArgb(255, 153, 0)); //new color for check label
                    break;

                case CheckType.DPI:
                    SetForeColor(lblDPICheck, Color.FromArgb(51, 51, 51)); //checking dpi : 51,51,51
                    // Sets the same AutoScaleMode value that InitializeComponent already assigns.
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                    if (result.Result == Result.Compliant)
                    {
                        SetText(lblDPICheck, string.Format("The DPI {0} is already set in the machine", result.Message));
                        SetVisibility(lblDPIPass, true);
                    }
                    else if (result.Result == Result.Failed)
                    {
                        SetVisibility(lblDPIPass, false);
                        SetVisibility(lblDPIFail, true);
                        SetText(lblDPICheck, string.Format("The required DPI {0} is not set in the machine", result.Message));
                    }
                    // The DPI row moves on to the first website row whether the DPI check passed
                    // or failed.
                    SetText(lblTS1Check, "Checking *.sitecontent.example website in Trusted Sites");
                    SetForeColor(lblTS1Check, Color.FromArgb(255, 153, 0)); //new color for check label

                    break;

                case CheckType.TS:
                    // Each branch picks the row by testing Message in a fixed order. A message
                    // that contains neither of the first two domains always lands on the third
                    // row. For example, "sitecourses.example" fills lblTS3Check and then
                    // highlights the Browser row.
                    switch (result.Result)
                    {
                        case Result.Compliant:
                            if (result.Message.Contains("sitecontent.example"))
                            {
                            SetCurrentCheckControl(lblTS1Check, string.Format("*.{0} exists in trusted sites zone", result.Message), lblTS1Pass, true);
                                SetNextCheckControl(lblTS2Check, "Checking *.sitelearning.example website in Trusted Sites");
                            }
                            else if (result.Message.Contains("sitelearning.example"))
                            {
                                SetCurrentCheckControl(lblTS2Check, string.Format("*.{0} exists in trusted sites zone", result.Message), lblTS2Pass, true);
                                SetNextCheckControl(lblTS3Check, "Checking *.sitecourses.example website in Trusted Sites");
                            }
                            else
                            {                              
                                SetCurrentCheckControl(lblTS3Check, string.Format("*.{0} exists in trusted sites zone", result.Message), lblTS3Pass, true);
                                SetNextCheckControl(lblBrowserCheck, "Checking Browser");
                            }
                            break;

                        case Result.Added:
                            if (result.Message.Contains("sitecontent.example"))
                            {
                                SetCurrentCheckControl(lblTS1Check, string.Format("*.{0} is added to trusted sites zone", result.Message), lblTS1Pass, true);
                                SetNextCheckControl(lblTS2Check, "Checking *.sitelearning.example website in Trusted Sites");
                            }
                            else if (result.Message.Contains("sitelearning.example"))
                            {
                                SetCurrentCheckControl(lblTS2Check, string.Format("*.{0} is added to trusted sites zone", result.Message), lblTS2Pass, true);
                                SetNextCheckControl(lblTS3Check, "Checking *.sitecourses.example website in Trusted Sites");
                            }
                            else
                            {
                                SetCurrentCheckControl(lblTS3Check, string.Format("*.{0} is added to trusted sites zone", result.Message), lblTS3Pass, true);
                                SetNextCheckControl(lblBrowserCheck, "Checking Browser");
                            }
                            break;

                        case Result.Updated:
                            if (result.Message.Contains("sitecontent.example"))
                            {
                                // In the Updated case the template puts Message straight after "*
                                // is updated to", without the "*." prefix that the other cases
                                // use.
                                SetCurrentCheckControl(lblTS1Check, string.Format("* is updated to {0} in trusted sites zone", result.Message), lblTS1Pass, true);
                                SetNextCheckControl(lblTS2Check, "Checking *.sitelearning.example website in Trusted Sites");
                            }
                            else if (result.Message.Contains("sitelearning.example"))
                            {
                                SetCurrentCheckControl(lblTS2Check, string.Format("* is updated to {0} in trusted sites zone", result.Message), lblTS2Pass, true);
                                SetNextCheckControl(lblTS3Check, "Checking *.sitecourses.example website in Trusted Sites");
                            }
                            else
                            {
                                SetCurrentCheckControl(lblTS3Check, string.Format("* is updated to {0} in trusted sites zone", result.Message), lblTS3Pass, true);
                                SetNextCheckControl(lblBrowserCheck, "Checking Browser");
                            }
                            break;

                        // NotUpdated leaves the current row orange, and the next row is never
                        // highlighted.
                        case Result.NotUpdated:
                            break;
                        case Result.Failed:
                            // A failure hides the pass icon and shows the fail icon. The scan
                            // still continues to the next row, and the dialog shown after the
                            // branch blocks until the user dismisses it.
                            if (result.Message.Contains("sitecontent.example"))
                            {
                                SetCurrentCheckControl(lblTS1Check, string.Format("Unable to add *.{0} to trusted site zone", result.Message), lblTS1Pass, false);
                                SetVisibility(lblTS1Fail, true);
                                SetNextCheckControl(lblTS2Check, "Checking *.sitelearning.example website in Trusted Sites");
                            }
                            else if (result.Message.Contains("sitelearning.example"))
                            {
                                SetCurrentCheckControl(lblTS2Check, string.Format("Unable to add *.{0} to trusted site zone", result.Message), lblTS2Pass, false);
                                SetVisibility(lblTS2Fail, true);
                                SetNextCheckControl(lblTS3Check, "Checking *.sitecourses.example website in Trusted Sites");
                            }
                            else
                            {
                                SetCurrentCheckControl(lblTS3Check, string.Format("Unable to add *.{0} to trusted site zone", result.Message), lblTS3Pass, false);
                                SetVisibility(lblTS3Fail, true);
                                SetNextCheckControl(lblBrowserCheck, "Checking Browser");
                            }
                            MessageBox.Show(string.Format("Unable to add *.{0} to trusted site zone. Please add them to trusted security site zone. Refer http://support.example/app/answers/detail/a_id/241/kw/myitlab%20browser.", result.Message), "Information");
                            break;
                    }
                    break;

                case CheckType.Browser:
                    SetForeColor(lblBrowserCheck, Color.FromArgb(51, 51, 51)); //checking browser : 51,51,51
                    // Added, Updated and Compliant show the version from Message with a pass icon.
                    // Any other value, such as NotUpdated, falls through without changing the
                    // browser row text and still highlights the BC row.
                    switch (result.Result)
                    {
                        case Result.Added:
                            SetText(lblBrowserCheck, string.Format("Chrome browser is installed with the version {0}", result.Message));
                            SetVisibility(lblBrowserPass, true);
                            break;
                        case Result.Updated:
                            SetText(lblBrowserCheck, string.Format("Chrome browser is updated with the version {0}", result.Message));
                            SetVisibility(lblBrowserPass, true);
                            break;
                        case Result.Compliant:
                            SetText(lblBrowserCheck, string.Format("Chrome browser(version {0}) exists, which is supported by simulations", result.Message));
                            SetVisibility(lblBrowserPass, true);
                            break;
                        // On failure the BC row is also marked as failed here, and the return
                        // skips the "Checking browser cache" step below.
                        case Result.Failed:
                            SetText(lblBrowserCheck, result.Message);
                            SetVisibility(lblBrowserPass, false);
                            SetVisibility(lblBrowserFail, true);
                            MessageBox.Show("Please install latest Chrome browser from the location https://www.google.com/chrome.", "Information");
                            SetText(lblBCCheck, "Unable to delete browser cache");
                            SetForeColor(lblBCCheck, Color.FromArgb(51, 51, 51)); //checking browser : 51,51,51
                            SetVisibility(lblBCFail, true);
                            return;
                    }
                    SetText(lblBCCheck, "Checking browser cache to delete"); //new text browser cache
                    SetForeColor(lblBCCheck, Color.FromArgb(255, 153, 0)); //new color for check label
                    break;

                case CheckType.BC:
                    SetForeColor(lblBCCheck, Color.FromArgb(51, 51, 51)); //checking bc : 51,51,51
                    switch (result.Result)
                    {
                        // Updated and NotUpdated both count as a pass. The fail icon is hidden
                        // first because a failed browser check may already have shown it.
                        case Result.Updated:
                        case Result.NotUpdated:
                            SetVisibility(lblBCFail, false);
                            SetText(lblBCCheck, result.Message);
                            SetVisibility(lblBCPass, true);
                            break;
                        case Result.Failed:
                            SetText(lblBCCheck, result.Message);
                            SetVisibility(lblBCPass, false);
                            SetForeColor(lblBCCheck, Color.FromArgb(51, 51, 51)); //checking bc : 51,51,51
                            SetVisibility(lblBCFail, true);
                            break;
                    }
                    break;
                case CheckType.TIF:
                    break;


            }
        }
        //*** Event Handlers

        //*** Util Methods
        private void pnlSysCheck_Paint(object sender, PaintEventArgs e)
        {
            // Calls the form's own OnPaint with the panel's paint arguments; the border is then
            // drawn on the panel's Graphics.
            base.OnPaint(e);
            // Draws around the whole panel, also when only a part of it is repainted.
            using (Pen border = new Pen(Color.FromArgb(204, 204, 204), 2.0f))
            {
                e.Graphics.DrawRectangle(border, pnlSysCheck.ClientRectangle); // set border color to 204,204,204
            }
        }

        /// <summary>
        /// Sets colours at run time. The orange 255,153,0 used for the OS row is the same "in
        /// progress" colour that the result handler later gives each following row.
        /// </summary>
        private void SetUIControls()
        {
            this.BackColor = Color.FromArgb(Constants.Red, Constants.Green, Constants.Blue); //Get background green color from block -- 125, 182, 88
            lblSysReq.ForeColor = Color.FromArgb(0, 0, 0); //Get System requirements color -- 0,0,0
            lblVerify.ForeColor = Color.FromArgb(51, 51, 51); //Get Requirements Disclaimer text-- 51,51,51
            pnlSysCheck.ForeColor = Color.FromArgb(51, 51, 51); //Get Requirements Disclaimer text-- 51,51,51
            lblOSCheck.Text = "Checking operating system";  // label for operating system check text change
            lblOSCheck.ForeColor = Color.FromArgb(255, 153, 0); //chek label for os check change
            lineSeperator1.BorderColor = Color.FromArgb(170, 170, 170); //seperators color change -- 170,170,170
            lineSeperator2.BorderColor = Color.FromArgb(170, 170, 170);//seperators color change -- 170,170,170
            lineSeperator3.BorderColor = Color.FromArgb(170, 170, 170);//seperators color change -- 170,170,170
            lineSeperator4.BorderColor = Color.FromArgb(170, 170, 170);//seperators color change -- 170,170,170
            lineSeperator5.BorderColor = Color.FromArgb(170, 170, 170);//seperators color change -- 170,170,170
        }

        /// <summary>
        /// When called off the UI thread, the method queues a call to itself through Invoke. It
        /// runs again on the UI thread, where InvokeRequired is false and the text is set. Invoke
        /// is synchronous, so the scan thread waits until the label has changed.
        /// </summary>
        private void SetText(Control ctl, string text)
        {
            if (ctl.InvokeRequired)
            {
                SetTextCallback call = new SetTextCallback(SetText);
                this.Invoke(call, new object[] { ctl, text });
            }
            else
                ctl.Text = text;
        }

        /// <summary>
        /// Uses the same marshalling as SetText: a call from another thread is redone on the UI
        /// thread through Invoke before Visible is changed.
        /// </summary>
        private void SetVisibility(Control ctl, bool isVisble)
        {
            if (ctl.InvokeRequired)
            {
                SetVisibilityCallback call = new SetVisibilityCallback(SetVisibility);
                this.Invoke(call, new object[] { ctl, isVisble });
            }
            else
                ctl.Visible = isVisble;
        }

        /// <summary>
        /// Same marshalling as SetText, for the colour of a row's label.
        /// </summary>
        private void SetForeColor(Control ctl, Color color)
        {
            if (ctl.InvokeRequired)
            {
                SetForeColorCallback call = new SetForeColorCallback(SetForeColor);
                this.Invoke(call, new object[] { ctl, color });
            }
            else
                ctl.ForeColor = color;
        }

        /// <summary>
        /// Runs on a thread-pool thread once BeginScan has returned. The Sleep therefore holds that
        /// thread, not the UI thread, and the labels stay visible during the pause. If EndInvoke
        /// throws, the pause and the exit are skipped.
        /// </summary>
        private void SystemScanCallback(IAsyncResult asyncResult)
        {
            // EndInvoke rethrows an exception that ended the scan, so that it is not lost.
            ((BeginSystemCheck)((AsyncResult)asyncResult).AsyncDelegate).EndInvoke(asyncResult);
            Thread.Sleep(1000); //Let the user see the final result for a second and close.
            Application.Exit();
        }

        /// <summary>
        /// Marks a row as finished: dark text, the final message, and the pass icon shown or hidden
        /// by isVisible. Callers that pass false show the fail icon themselves.
        /// </summary>
        private void SetCurrentCheckControl(Label currentLabel, string message, Label currentStatusLabel, bool isVisible)
        {
            SetForeColor(currentLabel, Color.FromArgb(51, 51, 51)); //checking label : 51,51,51
            SetText(currentLabel,message);
            SetVisibility(currentStatusLabel,isVisible);
        }

        /// <summary>
        /// Marks the following row as in progress. Its colour stays orange until the result for
        /// that row arrives.
        /// </summary>
        private void SetNextCheckControl(Label nextLabel, string message)
        {
            SetText(nextLabel,message);
            SetForeColor(nextLabel, Color.FromArgb(255, 153, 0)); //new color for check label
        }
    }
}
