namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class SettingsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.supLinkFull = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.lbSavelocation = new System.Windows.Forms.Label();
            this.lbMessage = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kbLinkFull = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbVersionSoftware = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbLayoutMngr = new System.Windows.Forms.Label();
            this.bgw_RefreshSettings = new System.ComponentModel.BackgroundWorker();
            this.innerButton1 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.buttonV23 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.buttonV22 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.buttonV21 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.headerLabel1 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.supLinkFull);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lbSavelocation);
            this.panel1.Controls.Add(this.lbMessage);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.kbLinkFull);
            this.panel1.Controls.Add(this.buttonV23);
            this.panel1.Controls.Add(this.buttonV22);
            this.panel1.Controls.Add(this.buttonV21);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbVersionSoftware);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbLayoutMngr);
            this.panel1.Location = new System.Drawing.Point(3, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 350);
            this.panel1.TabIndex = 1;
            // 
            // supLinkFull
            // 
            this.supLinkFull.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.supLinkFull.AutoSize = true;
            this.supLinkFull.LinkArea = new System.Windows.Forms.LinkArea(48, 12);
            this.supLinkFull.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.supLinkFull.Location = new System.Drawing.Point(5, 157);
            this.supLinkFull.Name = "supLinkFull";
            this.supLinkFull.Size = new System.Drawing.Size(314, 17);
            this.supLinkFull.TabIndex = 21;
            this.supLinkFull.TabStop = true;
            this.supLinkFull.Text = "For assistance with support issues, contact our Support Team";
            this.supLinkFull.UseCompatibleTextRendering = true;
            this.supLinkFull.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.supLinkFull.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 284);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Current Save Location:";
            // 
            // lbSavelocation
            // 
            this.lbSavelocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbSavelocation.AutoSize = true;
            this.lbSavelocation.Location = new System.Drawing.Point(120, 284);
            this.lbSavelocation.Margin = new System.Windows.Forms.Padding(0);
            this.lbSavelocation.Name = "lbSavelocation";
            this.lbSavelocation.Size = new System.Drawing.Size(53, 13);
            this.lbSavelocation.TabIndex = 18;
            this.lbSavelocation.Text = "Unknown";
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(187, 22);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(0, 13);
            this.lbMessage.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.ajax_loaderBlue;
            this.pictureBox1.Location = new System.Drawing.Point(130, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 11);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // kbLinkFull
            // 
            this.kbLinkFull.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.kbLinkFull.AutoSize = true;
            this.kbLinkFull.LinkArea = new System.Windows.Forms.LinkArea(42, 11);
            this.kbLinkFull.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.kbLinkFull.Location = new System.Drawing.Point(5, 137);
            this.kbLinkFull.Margin = new System.Windows.Forms.Padding(0);
            this.kbLinkFull.Name = "kbLinkFull";
            this.kbLinkFull.Size = new System.Drawing.Size(301, 17);
            this.kbLinkFull.TabIndex = 13;
            this.kbLinkFull.TabStop = true;
            this.kbLinkFull.Text = "For helpful hints and tips, check out our Get Started guides ";
            this.kbLinkFull.UseCompatibleTextRendering = true;
            this.kbLinkFull.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.kbLinkFull.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 324);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Version:";
            // 
            // lbVersionSoftware
            // 
            this.lbVersionSoftware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbVersionSoftware.AutoSize = true;
            this.lbVersionSoftware.Location = new System.Drawing.Point(49, 324);
            this.lbVersionSoftware.Name = "lbVersionSoftware";
            this.lbVersionSoftware.Size = new System.Drawing.Size(53, 13);
            this.lbVersionSoftware.TabIndex = 7;
            this.lbVersionSoftware.Text = "Unknown";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Layout Version:";
            // 
            // lbLayoutMngr
            // 
            this.lbLayoutMngr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbLayoutMngr.AutoSize = true;
            this.lbLayoutMngr.Location = new System.Drawing.Point(88, 304);
            this.lbLayoutMngr.Name = "lbLayoutMngr";
            this.lbLayoutMngr.Size = new System.Drawing.Size(53, 13);
            this.lbLayoutMngr.TabIndex = 4;
            this.lbLayoutMngr.Text = "Unknown";
            // 
            // bgw_RefreshSettings
            // 
            this.bgw_RefreshSettings.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_RefreshSettings_DoWork);
            this.bgw_RefreshSettings.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RefreshSettings_RunWorkerCompleted);
            // 
            // innerButton1
            // 
            this.innerButton1.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.innerButton1.AutoSize = true;
            this.innerButton1.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.innerButton1.Font = new System.Drawing.Font("Arial", 9F);
            this.innerButton1.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.innerButton1.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.Location = new System.Drawing.Point(282, 11);
            this.innerButton1.Name = "innerButton1";
            this.innerButton1.Size = new System.Drawing.Size(41, 15);
            this.innerButton1.TabIndex = 13;
            this.innerButton1.TabStop = true;
            this.innerButton1.Text = "«Back";
            this.innerButton1.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.Click += new System.EventHandler(this.innerButton1_Click);
            // 
            // buttonV23
            // 
            this.buttonV23.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV23.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV23.ForeColor = System.Drawing.Color.White;
            this.buttonV23.Location = new System.Drawing.Point(5, 75);
            this.buttonV23.Name = "buttonV23";
            this.buttonV23.Size = new System.Drawing.Size(64, 23);
            this.buttonV23.TabIndex = 11;
            this.buttonV23.Text = "Logout";
            this.buttonV23.UseVisualStyleBackColor = true;
            this.buttonV23.Click += new System.EventHandler(this.buttonV23_Click);
            // 
            // buttonV22
            // 
            this.buttonV22.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV22.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV22.ForeColor = System.Drawing.Color.White;
            this.buttonV22.Location = new System.Drawing.Point(5, 17);
            this.buttonV22.Name = "buttonV22";
            this.buttonV22.Size = new System.Drawing.Size(117, 23);
            this.buttonV22.TabIndex = 10;
            this.buttonV22.Text = "Refresh Settings";
            this.buttonV22.UseVisualStyleBackColor = true;
            this.buttonV22.Click += new System.EventHandler(this.buttonV22_Click);
            // 
            // buttonV21
            // 
            this.buttonV21.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV21.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV21.ForeColor = System.Drawing.Color.White;
            this.buttonV21.Location = new System.Drawing.Point(5, 46);
            this.buttonV21.Name = "buttonV21";
            this.buttonV21.Size = new System.Drawing.Size(148, 23);
            this.buttonV21.TabIndex = 9;
            this.buttonV21.Text = "Access Control Panel";
            this.buttonV21.UseVisualStyleBackColor = true;
            this.buttonV21.Click += new System.EventHandler(this.buttonV21_Click);
            // 
            // headerLabel1
            // 
            this.headerLabel1.AutoSize = true;
            this.headerLabel1.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.headerLabel1.Location = new System.Drawing.Point(3, 6);
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.Size = new System.Drawing.Size(86, 24);
            this.headerLabel1.TabIndex = 0;
            this.headerLabel1.Text = "Settings";
            this.headerLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerLabel1.Click += new System.EventHandler(this.headerLabel1_Click);
            // 
            // SettingsControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.innerButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.headerLabel1);
            this.Name = "SettingsControl";
            this.Size = new System.Drawing.Size(330, 416);
            this.Load += new System.EventHandler(this.SettingsControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Solveno.Quarino.StdWindowControls.HeaderLabel headerLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbLayoutMngr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbVersionSoftware;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV23;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV22;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV21;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker bgw_RefreshSettings;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbSavelocation;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue innerButton1;
        private System.Windows.Forms.LinkLabel kbLinkFull;
        private System.Windows.Forms.LinkLabel supLinkFull;
    }
}
