namespace MyItLabLaunchToolAppUI
{
    partial class frmLaunchTool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLaunchTool));
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblSysReq = new System.Windows.Forms.Label();
            this.lblVerify = new System.Windows.Forms.Label();
            this.lblContainer = new System.Windows.Forms.Label();
            this.pnlSysCheck = new System.Windows.Forms.Panel();
            this.lblBCFail = new System.Windows.Forms.Label();
            this.lblBrowserFail = new System.Windows.Forms.Label();
            this.lblTS2Fail = new System.Windows.Forms.Label();
            this.lblTS1Fail = new System.Windows.Forms.Label();
            this.lblDPIFail = new System.Windows.Forms.Label();
            this.lblDRFail = new System.Windows.Forms.Label();
            this.lblOSFail = new System.Windows.Forms.Label();
            this.lblBCPass = new System.Windows.Forms.Label();
            this.lblBrowserPass = new System.Windows.Forms.Label();
            this.lblTS2Pass = new System.Windows.Forms.Label();
            this.lblTS1Pass = new System.Windows.Forms.Label();
            this.lblDPIPass = new System.Windows.Forms.Label();
            this.lblDRPass = new System.Windows.Forms.Label();
            this.lblOSPass = new System.Windows.Forms.Label();
            this.lblBCCheck = new System.Windows.Forms.Label();
            this.lblBC = new System.Windows.Forms.Label();
            this.lblBrowserCheck = new System.Windows.Forms.Label();
            this.lblBrowser = new System.Windows.Forms.Label();
            this.lblTS2Check = new System.Windows.Forms.Label();
            this.lblTS1Check = new System.Windows.Forms.Label();
            this.lblTS = new System.Windows.Forms.Label();
            this.lblDPICheck = new System.Windows.Forms.Label();
            this.lblDPI = new System.Windows.Forms.Label();
            this.lblDRCheck = new System.Windows.Forms.Label();
            this.lblDR = new System.Windows.Forms.Label();
            this.lblOS = new System.Windows.Forms.Label();
            this.lblOSCheck = new System.Windows.Forms.Label();
            this.lblTS3Check = new System.Windows.Forms.Label();
            this.lblTS3Pass = new System.Windows.Forms.Label();
            this.lblTS3Fail = new System.Windows.Forms.Label();
            this.lineSeperator1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineSeperator2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineSeperator3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineSeperator4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineSeperator5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pnlSysCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(-3, -5);
            this.pbLogo.Margin = new System.Windows.Forms.Padding(0);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Padding = new System.Windows.Forms.Padding(25, 25, 0, 0);
            this.pbLogo.Size = new System.Drawing.Size(551, 65);
            this.pbLogo.TabIndex = 6;
            this.pbLogo.TabStop = false;
            // 
            // lblSysReq
            // 
            this.lblSysReq.BackColor = System.Drawing.Color.White;
            this.lblSysReq.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSysReq.Location = new System.Drawing.Point(26, 79);
            this.lblSysReq.Name = "lblSysReq";
            this.lblSysReq.Size = new System.Drawing.Size(149, 18);
            this.lblSysReq.TabIndex = 3;
            this.lblSysReq.Text = "System Requirements";
            // 
            // lblVerify
            // 
            this.lblVerify.AutoSize = true;
            this.lblVerify.BackColor = System.Drawing.Color.White;
            this.lblVerify.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblVerify.Location = new System.Drawing.Point(27, 98);
            this.lblVerify.Name = "lblVerify";
            this.lblVerify.Size = new System.Drawing.Size(390, 15);
            this.lblVerify.TabIndex = 4;
            this.lblVerify.Text = "Verifying and preparing the system for MyItLab Office 2013 Simulations";
            // 
            // lblContainer
            // 
            this.lblContainer.BackColor = System.Drawing.Color.White;
            this.lblContainer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContainer.Location = new System.Drawing.Point(10, 64);
            this.lblContainer.Name = "lblContainer";
            this.lblContainer.Size = new System.Drawing.Size(620, 324);
            this.lblContainer.TabIndex = 2;
            // 
            // pnlSysCheck
            // 
            this.pnlSysCheck.BackColor = System.Drawing.Color.White;
            this.pnlSysCheck.Controls.Add(this.lblTS3Fail);
            this.pnlSysCheck.Controls.Add(this.lblTS3Pass);
            this.pnlSysCheck.Controls.Add(this.lblTS3Check);
            this.pnlSysCheck.Controls.Add(this.lblBCFail);
            this.pnlSysCheck.Controls.Add(this.lblBrowserFail);
            this.pnlSysCheck.Controls.Add(this.lblTS2Fail);
            this.pnlSysCheck.Controls.Add(this.lblTS1Fail);
            this.pnlSysCheck.Controls.Add(this.lblDPIFail);
            this.pnlSysCheck.Controls.Add(this.lblDRFail);
            this.pnlSysCheck.Controls.Add(this.lblOSFail);
            this.pnlSysCheck.Controls.Add(this.lblBCPass);
            this.pnlSysCheck.Controls.Add(this.lblBrowserPass);
            this.pnlSysCheck.Controls.Add(this.lblTS2Pass);
            this.pnlSysCheck.Controls.Add(this.lblTS1Pass);
            this.pnlSysCheck.Controls.Add(this.lblDPIPass);
            this.pnlSysCheck.Controls.Add(this.lblDRPass);
            this.pnlSysCheck.Controls.Add(this.lblOSPass);
            this.pnlSysCheck.Controls.Add(this.lblBCCheck);
            this.pnlSysCheck.Controls.Add(this.lblBC);
            this.pnlSysCheck.Controls.Add(this.lblBrowserCheck);
            this.pnlSysCheck.Controls.Add(this.lblBrowser);
            this.pnlSysCheck.Controls.Add(this.lblTS2Check);
            this.pnlSysCheck.Controls.Add(this.lblTS1Check);
            this.pnlSysCheck.Controls.Add(this.lblTS);
            this.pnlSysCheck.Controls.Add(this.lblDPICheck);
            this.pnlSysCheck.Controls.Add(this.lblDPI);
            this.pnlSysCheck.Controls.Add(this.lblDRCheck);
            this.pnlSysCheck.Controls.Add(this.lblDR);
            this.pnlSysCheck.Controls.Add(this.lblOS);
            this.pnlSysCheck.Controls.Add(this.lblOSCheck);
            this.pnlSysCheck.Controls.Add(this.shapeContainer1);
            this.pnlSysCheck.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.pnlSysCheck.Location = new System.Drawing.Point(30, 126);
            this.pnlSysCheck.Name = "pnlSysCheck";
            this.pnlSysCheck.Size = new System.Drawing.Size(580, 242);
            this.pnlSysCheck.TabIndex = 5;
            this.pnlSysCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSysCheck_Paint);
            // 
            // lblBCFail
            // 
            this.lblBCFail.Image = ((System.Drawing.Image)(resources.GetObject("lblBCFail.Image")));
            this.lblBCFail.Location = new System.Drawing.Point(534, 216);
            this.lblBCFail.Name = "lblBCFail";
            this.lblBCFail.Size = new System.Drawing.Size(31, 20);
            this.lblBCFail.TabIndex = 58;
            this.lblBCFail.Visible = false;
            // 
            // lblBrowserFail
            // 
            this.lblBrowserFail.Image = ((System.Drawing.Image)(resources.GetObject("lblBrowserFail.Image")));
            this.lblBrowserFail.Location = new System.Drawing.Point(534, 186);
            this.lblBrowserFail.Name = "lblBrowserFail";
            this.lblBrowserFail.Size = new System.Drawing.Size(31, 20);
            this.lblBrowserFail.TabIndex = 57;
            this.lblBrowserFail.Visible = false;
            // 
            // lblTS2Fail
            // 
            this.lblTS2Fail.Image = ((System.Drawing.Image)(resources.GetObject("lblTS2Fail.Image")));
            this.lblTS2Fail.Location = new System.Drawing.Point(534, 126);
            this.lblTS2Fail.Name = "lblTS2Fail";
            this.lblTS2Fail.Size = new System.Drawing.Size(31, 20);
            this.lblTS2Fail.TabIndex = 56;
            this.lblTS2Fail.Visible = false;
            // 
            // lblTS1Fail
            // 
            this.lblTS1Fail.Image = ((System.Drawing.Image)(resources.GetObject("lblTS1Fail.Image")));
            this.lblTS1Fail.Location = new System.Drawing.Point(534, 96);
            this.lblTS1Fail.Name = "lblTS1Fail";
            this.lblTS1Fail.Size = new System.Drawing.Size(31, 20);
            this.lblTS1Fail.TabIndex = 55;
            this.lblTS1Fail.Visible = false;
            // 
            // lblDPIFail
            // 
            this.lblDPIFail.Image = ((System.Drawing.Image)(resources.GetObject("lblDPIFail.Image")));
            this.lblDPIFail.Location = new System.Drawing.Point(534, 66);
            this.lblDPIFail.Name = "lblDPIFail";
            this.lblDPIFail.Size = new System.Drawing.Size(31, 20);
            this.lblDPIFail.TabIndex = 54;
            this.lblDPIFail.Visible = false;
            // 
            // lblDRFail
            // 
            this.lblDRFail.Image = ((System.Drawing.Image)(resources.GetObject("lblDRFail.Image")));
            this.lblDRFail.Location = new System.Drawing.Point(534, 36);
            this.lblDRFail.Name = "lblDRFail";
            this.lblDRFail.Size = new System.Drawing.Size(31, 20);
            this.lblDRFail.TabIndex = 53;
            this.lblDRFail.Visible = false;
            // 
            // lblOSFail
            // 
            this.lblOSFail.Image = ((System.Drawing.Image)(resources.GetObject("lblOSFail.Image")));
            this.lblOSFail.Location = new System.Drawing.Point(534, 6);
            this.lblOSFail.Name = "lblOSFail";
            this.lblOSFail.Size = new System.Drawing.Size(31, 20);
            this.lblOSFail.TabIndex = 52;
            this.lblOSFail.Visible = false;
            // 
            // lblBCPass
            // 
            this.lblBCPass.Image = ((System.Drawing.Image)(resources.GetObject("lblBCPass.Image")));
            this.lblBCPass.Location = new System.Drawing.Point(534, 216);
            this.lblBCPass.Name = "lblBCPass";
            this.lblBCPass.Size = new System.Drawing.Size(31, 20);
            this.lblBCPass.TabIndex = 51;
            this.lblBCPass.Visible = false;
            // 
            // lblBrowserPass
            // 
            this.lblBrowserPass.Image = ((System.Drawing.Image)(resources.GetObject("lblBrowserPass.Image")));
            this.lblBrowserPass.Location = new System.Drawing.Point(534, 186);
            this.lblBrowserPass.Name = "lblBrowserPass";
            this.lblBrowserPass.Size = new System.Drawing.Size(31, 20);
            this.lblBrowserPass.TabIndex = 50;
            this.lblBrowserPass.Visible = false;
            // 
            // lblTS2Pass
            // 
            this.lblTS2Pass.Image = ((System.Drawing.Image)(resources.GetObject("lblTS2Pass.Image")));
            this.lblTS2Pass.Location = new System.Drawing.Point(534, 126);
            this.lblTS2Pass.Name = "lblTS2Pass";
            this.lblTS2Pass.Size = new System.Drawing.Size(31, 20);
            this.lblTS2Pass.TabIndex = 49;
            this.lblTS2Pass.Visible = false;
            // 
            // lblTS1Pass
            // 
            this.lblTS1Pass.Image = ((System.Drawing.Image)(resources.GetObject("lblTS1Pass.Image")));
            this.lblTS1Pass.Location = new System.Drawing.Point(534, 96);
            this.lblTS1Pass.Name = "lblTS1Pass";
            this.lblTS1Pass.Size = new System.Drawing.Size(31, 20);
            this.lblTS1Pass.TabIndex = 48;
            this.lblTS1Pass.Visible = false;
            // 
            // lblDPIPass
            // 
            this.lblDPIPass.Image = ((System.Drawing.Image)(resources.GetObject("lblDPIPass.Image")));
            this.lblDPIPass.Location = new System.Drawing.Point(534, 66);
            this.lblDPIPass.Name = "lblDPIPass";
            this.lblDPIPass.Size = new System.Drawing.Size(31, 20);
            this.lblDPIPass.TabIndex = 47;
            this.lblDPIPass.Visible = false;
            // 
            // lblDRPass
            // 
            this.lblDRPass.Image = ((System.Drawing.Image)(resources.GetObject("lblDRPass.Image")));
            this.lblDRPass.Location = new System.Drawing.Point(534, 36);
            this.lblDRPass.Name = "lblDRPass";
            this.lblDRPass.Size = new System.Drawing.Size(31, 20);
            this.lblDRPass.TabIndex = 46;
            this.lblDRPass.Visible = false;
            // 
            // lblOSPass
            // 
            this.lblOSPass.Image = ((System.Drawing.Image)(resources.GetObject("lblOSPass.Image")));
            this.lblOSPass.Location = new System.Drawing.Point(534, 6);
            this.lblOSPass.Name = "lblOSPass";
            this.lblOSPass.Size = new System.Drawing.Size(31, 20);
            this.lblOSPass.TabIndex = 45;
            this.lblOSPass.Visible = false;
            // 
            // lblBCCheck
            // 
            this.lblBCCheck.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblBCCheck.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblBCCheck.Location = new System.Drawing.Point(138, 219);
            this.lblBCCheck.Name = "lblBCCheck";
            this.lblBCCheck.Size = new System.Drawing.Size(390, 14);
            this.lblBCCheck.TabIndex = 23;
            this.lblBCCheck.Text = "Browser Cache check - Pending";
            // 
            // lblBC
            // 
            this.lblBC.AutoSize = true;
            this.lblBC.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblBC.Location = new System.Drawing.Point(13, 219);
            this.lblBC.Name = "lblBC";
            this.lblBC.Size = new System.Drawing.Size(84, 14);
            this.lblBC.TabIndex = 22;
            this.lblBC.Text = "Browser Cache";
            // 
            // lblBrowserCheck
            // 
            this.lblBrowserCheck.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblBrowserCheck.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblBrowserCheck.Location = new System.Drawing.Point(138, 189);
            this.lblBrowserCheck.Name = "lblBrowserCheck";
            this.lblBrowserCheck.Size = new System.Drawing.Size(390, 14);
            this.lblBrowserCheck.TabIndex = 20;
            this.lblBrowserCheck.Text = "Browser check - Pending";
            // 
            // lblBrowser
            // 
            this.lblBrowser.AutoSize = true;
            this.lblBrowser.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblBrowser.Location = new System.Drawing.Point(13, 189);
            this.lblBrowser.Name = "lblBrowser";
            this.lblBrowser.Size = new System.Drawing.Size(50, 14);
            this.lblBrowser.TabIndex = 19;
            this.lblBrowser.Text = "Browser";
            // 
            // lblTS2Check
            // 
            this.lblTS2Check.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTS2Check.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblTS2Check.Location = new System.Drawing.Point(138, 129);
            this.lblTS2Check.Name = "lblTS2Check";
            this.lblTS2Check.Size = new System.Drawing.Size(390, 14);
            this.lblTS2Check.TabIndex = 17;
            this.lblTS2Check.Text = "*.sitelearning.example website check - Pending";
            // 
            // lblTS1Check
            // 
            this.lblTS1Check.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTS1Check.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblTS1Check.Location = new System.Drawing.Point(138, 99);
            this.lblTS1Check.Name = "lblTS1Check";
            this.lblTS1Check.Size = new System.Drawing.Size(390, 14);
            this.lblTS1Check.TabIndex = 16;
            this.lblTS1Check.Text = "*.sitecontent.example websitecheck - Pending";
            // 
            // lblTS
            // 
            this.lblTS.AutoSize = true;
            this.lblTS.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTS.Location = new System.Drawing.Point(13, 129);
            this.lblTS.Name = "lblTS";
            this.lblTS.Size = new System.Drawing.Size(65, 14);
            this.lblTS.TabIndex = 15;
            this.lblTS.Text = "Trusted Site";
            // 
            // lblDPICheck
            // 
            this.lblDPICheck.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDPICheck.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblDPICheck.Location = new System.Drawing.Point(138, 69);
            this.lblDPICheck.Name = "lblDPICheck";
            this.lblDPICheck.Size = new System.Drawing.Size(390, 14);
            this.lblDPICheck.TabIndex = 13;
            this.lblDPICheck.Text = "DPI check - Pending";
            // 
            // lblDPI
            // 
            this.lblDPI.AutoSize = true;
            this.lblDPI.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDPI.Location = new System.Drawing.Point(13, 69);
            this.lblDPI.Name = "lblDPI";
            this.lblDPI.Size = new System.Drawing.Size(22, 14);
            this.lblDPI.TabIndex = 12;
            this.lblDPI.Text = "DPI";
            // 
            // lblDRCheck
            // 
            this.lblDRCheck.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDRCheck.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblDRCheck.Location = new System.Drawing.Point(138, 39);
            this.lblDRCheck.Name = "lblDRCheck";
            this.lblDRCheck.Size = new System.Drawing.Size(390, 14);
            this.lblDRCheck.TabIndex = 10;
            this.lblDRCheck.Text = "Desktop Resolution check - Pending";
            // 
            // lblDR
            // 
            this.lblDR.AutoSize = true;
            this.lblDR.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDR.Location = new System.Drawing.Point(13, 39);
            this.lblDR.Name = "lblDR";
            this.lblDR.Size = new System.Drawing.Size(99, 14);
            this.lblDR.TabIndex = 9;
            this.lblDR.Text = "Desktop Resolution";
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblOS.Location = new System.Drawing.Point(13, 9);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(93, 14);
            this.lblOS.TabIndex = 6;
            this.lblOS.Text = "Operating System";
            // 
            // lblOSCheck
            // 
            this.lblOSCheck.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblOSCheck.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblOSCheck.Location = new System.Drawing.Point(138, 9);
            this.lblOSCheck.Name = "lblOSCheck";
            this.lblOSCheck.Size = new System.Drawing.Size(390, 14);
            this.lblOSCheck.TabIndex = 7;
            this.lblOSCheck.Text = "OS check - Pending";
            // 
            // lblTS3Check
            // 
            this.lblTS3Check.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTS3Check.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblTS3Check.Location = new System.Drawing.Point(138, 159);
            this.lblTS3Check.Name = "lblTS3Check";
            this.lblTS3Check.Size = new System.Drawing.Size(390, 14);
            this.lblTS3Check.TabIndex = 59;
            this.lblTS3Check.Text = "*.sitecourses.example website check - Pending";
            // 
            // lblTS3Pass
            // 
            this.lblTS3Pass.Image = ((System.Drawing.Image)(resources.GetObject("lblTS3Pass.Image")));
            this.lblTS3Pass.Location = new System.Drawing.Point(534, 156);
            this.lblTS3Pass.Name = "lblTS3Pass";
            this.lblTS3Pass.Size = new System.Drawing.Size(31, 20);
            this.lblTS3Pass.TabIndex = 60;
            this.lblTS3Pass.Visible = false;
            // 
            // lblTS3Fail
            // 
            this.lblTS3Fail.Image = ((System.Drawing.Image)(resources.GetObject("lblTS3Fail.Image")));
            this.lblTS3Fail.Location = new System.Drawing.Point(534, 156);
            this.lblTS3Fail.Name = "lblTS3Fail";
            this.lblTS3Fail.Size = new System.Drawing.Size(31, 20);
            this.lblTS3Fail.TabIndex = 61;
            this.lblTS3Fail.Visible = false;
            // 
            // lineSeperator1
            // 
            this.lineSeperator1.Name = "lineSeperator1";
            this.lineSeperator1.X1 = 16;
            this.lineSeperator1.X2 = 562;
            this.lineSeperator1.Y1 = 30;
            this.lineSeperator1.Y2 = 30;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineSeperator5,
            this.lineSeperator4,
            this.lineSeperator3,
            this.lineSeperator2,
            this.lineSeperator1});
            this.shapeContainer1.Size = new System.Drawing.Size(580, 242);
            this.shapeContainer1.TabIndex = 62;
            this.shapeContainer1.TabStop = false;
            // 
            // lineSeperator2
            // 
            this.lineSeperator2.Name = "lineSeperator2";
            this.lineSeperator2.X1 = 16;
            this.lineSeperator2.X2 = 562;
            this.lineSeperator2.Y1 = 60;
            this.lineSeperator2.Y2 = 60;
            // 
            // lineSeperator3
            // 
            this.lineSeperator3.Name = "lineSeperator3";
            this.lineSeperator3.X1 = 16;
            this.lineSeperator3.X2 = 562;
            this.lineSeperator3.Y1 = 90;
            this.lineSeperator3.Y2 = 90;
            // 
            // lineSeperator4
            // 
            this.lineSeperator4.Name = "lineSeperator4";
            this.lineSeperator4.X1 = 16;
            this.lineSeperator4.X2 = 562;
            this.lineSeperator4.Y1 = 180;
            this.lineSeperator4.Y2 = 180;
            // 
            // lineSeperator5
            // 
            this.lineSeperator5.Name = "lineSeperator5";
            this.lineSeperator5.X1 = 16;
            this.lineSeperator5.X2 = 562;
            this.lineSeperator5.Y1 = 210;
            this.lineSeperator5.Y2 = 210;
            // 
            // frmLaunchTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 398);
            this.ControlBox = false;
            this.Controls.Add(this.pnlSysCheck);
            this.Controls.Add(this.lblVerify);
            this.Controls.Add(this.lblSysReq);
            this.Controls.Add(this.lblContainer);
            this.Controls.Add(this.pbLogo);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frmLaunchTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Scan Tool";
            this.Load += new System.EventHandler(this.frmSystemScan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlSysCheck.ResumeLayout(false);
            this.pnlSysCheck.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lblSysReq;
        private System.Windows.Forms.Label lblVerify;
        private System.Windows.Forms.Label lblContainer;
        private System.Windows.Forms.Panel pnlSysCheck;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Label lblOSCheck;
        private System.Windows.Forms.Label lblDRCheck;
        private System.Windows.Forms.Label lblDR;
        private System.Windows.Forms.Label lblDPI;
        private System.Windows.Forms.Label lblDPICheck;
        private System.Windows.Forms.Label lblTS;
        private System.Windows.Forms.Label lblTS2Check;
        private System.Windows.Forms.Label lblTS1Check;
        private System.Windows.Forms.Label lblBrowser;
        private System.Windows.Forms.Label lblBrowserCheck;
        private System.Windows.Forms.Label lblBC;
        private System.Windows.Forms.Label lblBCCheck;
        private System.Windows.Forms.Label lblOSPass;
        private System.Windows.Forms.Label lblDRPass;
        private System.Windows.Forms.Label lblBCPass;
        private System.Windows.Forms.Label lblBrowserPass;
        private System.Windows.Forms.Label lblTS2Pass;
        private System.Windows.Forms.Label lblTS1Pass;
        private System.Windows.Forms.Label lblDPIPass;
        private System.Windows.Forms.Label lblOSFail;
        private System.Windows.Forms.Label lblDRFail;
        private System.Windows.Forms.Label lblDPIFail;
        private System.Windows.Forms.Label lblTS1Fail;
        private System.Windows.Forms.Label lblTS2Fail;
        private System.Windows.Forms.Label lblBrowserFail;
        private System.Windows.Forms.Label lblBCFail;
        private System.Windows.Forms.Label lblTS3Check;
        private System.Windows.Forms.Label lblTS3Pass;
        private System.Windows.Forms.Label lblTS3Fail;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineSeperator1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineSeperator2;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineSeperator3;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineSeperator4;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineSeperator5;
    }
}
