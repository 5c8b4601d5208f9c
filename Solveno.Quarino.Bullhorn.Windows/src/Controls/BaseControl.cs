/*
 * A toolbar strip of image buttons that turns each button click into a page-navigation request for
 * its host. Every click handler calls MoveToPage with a fixed page name. MoveToPage wraps that
 * name in a PageInformation and raises MovePage with it as the sender, so listeners read the
 * target page from sender rather than from the EventArgs. The MouseEnter and MouseLeave handlers
 * give each button a hover colour. The constructor builds the designer layout and then applies
 * SetTrialState.
 */
using System;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Properties;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class BaseControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        public StdWindowControls.ImageButton bt_Settings;
        public StdWindowControls.ImageButton bt_CandidateAdd;
        public StdWindowControls.ImageButton bt_AddClient;
        private StdWindowControls.ImageButton imageButton1;
        private StdWindowControls.Tooltip tooltip1;
        private Label lbTrialMode;
        private Panel containerPanel;
        public StdWindowControls.ImageButton bt_OpportunityAdd;
        public StdWindowControls.ImageButton bt_LeadAdd;

        public event EventHandler MovePage;

        public BaseControl()
        {
            // This must run first: SetTrialState uses lbTrialMode and the buttons, which stay null
            // until InitializeComponent creates them.
            InitializeComponent();
            SetTrialState();
        }

        /// <summary>
        /// Applies the non-trial layout. The trial label is hidden and also disabled, so it cannot
        /// take clicks, and the contact and candidate buttons are shown. It is public, so a host
        /// can apply it again after construction.
        /// </summary>
        public void SetTrialState()
        {
            lbTrialMode.Visible = false;
            lbTrialMode.Enabled = false;
            bt_AddClient.Visible = true;
            bt_CandidateAdd.Visible = true;
        }


        private void bt_Settings_Click(object sender, EventArgs e)
        {
            MoveToPage("Settings");
        }

        /// <summary>
        /// The page goes in the sender, not in the EventArgs. For example, clicking Home raises
        /// MovePage with a PageInformation whose ControlType is "Welcome". A null name becomes an
        /// empty string.
        /// </summary>
        private void MoveToPage(string name)
        {
            var args = new PageInformation();

            args.ControlType = name ?? "";

            // With no subscriber the event field is null, so the click does nothing instead of
            // throwing.
            if (MovePage != null)
                MovePage(args, new EventArgs());
        }

        private void bt_AddClient_Click(object sender, EventArgs e)
        {
            MoveToPage("ContactAdd");
        }

        private void bt_CandidateAdd_Click(object sender, EventArgs e)
        {
            MoveToPage("CandidateAdd");
        }

        /// <summary>
        /// Handles the Home button (imageButton1); InitializeComponent wires it to that button's
        /// Click event.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MoveToPage("Welcome");
        }


        private void lbTrialMode_Click(object sender, EventArgs e)
        {
            // Puts CoreSettings.SessionId and CoreSettings.WebUserId in the query string and hands
            // the address to the shell's default handler.
            System.Diagnostics.Process.Start(@"https://console.vendor-portal.example/converttrials.aspx?s=" + CoreSettings.SessionId + "&u=" + CoreSettings.WebUserId);
        }

        /// <summary>
        /// Each MouseEnter/MouseLeave pair below sets a fixed, fully opaque RGB BackColor. The
        /// Leave colour is the one a button keeps once the pointer has passed over it.
        /// </summary>
        private void bt_Settings_MouseEnter(object sender, EventArgs e)
        {
            bt_Settings.BackColor = System.Drawing.Color.FromArgb(0, 142, 118);
        }

        private void bt_Settings_MouseLeave(object sender, EventArgs e)
        {
            bt_Settings.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
        }

        private void imageButton1_MouseEnter(object sender, EventArgs e)
        {
            imageButton1.BackColor = System.Drawing.Color.FromArgb(48, 140, 147);
        }

        private void imageButton1_MouseLeave(object sender, EventArgs e)
        {
            imageButton1.BackColor = System.Drawing.Color.FromArgb(60, 177, 186);
        }

        private void bt_CandidateAdd_MouseEnter(object sender, EventArgs e)
        {
            bt_CandidateAdd.BackColor = System.Drawing.Color.FromArgb(57, 129, 83);
        }

        private void bt_CandidateAdd_MouseLeave(object sender, EventArgs e)
        {
            bt_CandidateAdd.BackColor = System.Drawing.Color.FromArgb(72, 162, 104);
        }

        private void bt_AddClient_MouseEnter(object sender, EventArgs e)
        {
            bt_AddClient.BackColor = System.Drawing.Color.FromArgb(198, 123, 64);
        }

        private void bt_AddClient_MouseLeave(object sender, EventArgs e)
        {
            bt_AddClient.BackColor = System.Drawing.Color.FromArgb(248, 154, 80);
        }

        private void bt_OpportunityAdd_MouseEnter(object sender, EventArgs e)
        {
            bt_OpportunityAdd.BackColor = System.Drawing.Color.FromArgb(67, 40, 60);
        }

        private void bt_OpportunityAdd_MouseLeave(object sender, EventArgs e)
        {
            bt_OpportunityAdd.BackColor = System.Drawing.Color.FromArgb(102, 31, 85);
        }

        private void bt_LeadAdd_MouseEnter(object sender, EventArgs e)
        {
            bt_LeadAdd.BackColor = System.Drawing.Color.FromArgb(102, 31, 85);
        }

        private void bt_LeadAdd_MouseLeave(object sender, EventArgs e)
        {
            bt_LeadAdd.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
        }

        /// <summary>
        /// Wired to bt_OpportunityAdd.Click in InitializeComponent.
        /// </summary>
        private void bt_OpportunityAdd_Click_1(object sender, EventArgs e)
        {
            MoveToPage("OpportunityAdd");
        }

        private void bt_LeadAdd_Click(object sender, EventArgs e)
        {
            MoveToPage("LeadAdd");
        }


        protected override void Dispose(bool disposing)
        {
            // The ImageButtons are created with the components container, so disposing it releases
            // them. This happens only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTrialMode = new System.Windows.Forms.Label();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.bt_OpportunityAdd = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.bt_LeadAdd = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.bt_CandidateAdd = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.bt_AddClient = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.bt_Settings = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.imageButton1 = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.containerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTrialMode
            // 
            this.lbTrialMode.AutoSize = true;
            this.lbTrialMode.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTrialMode.ForeColor = System.Drawing.Color.White;
            this.lbTrialMode.Location = new System.Drawing.Point(112, 38);
            this.lbTrialMode.Name = "lbTrialMode";
            this.lbTrialMode.Size = new System.Drawing.Size(312, 17);
            this.lbTrialMode.TabIndex = 4;
            this.lbTrialMode.Text = "Your Trial Mode has Expired, UPGRADE NOW.";
            this.lbTrialMode.Visible = false;
            this.lbTrialMode.Click += new System.EventHandler(this.lbTrialMode_Click);
            // 
            // containerPanel
            // 
            this.containerPanel.BackColor = System.Drawing.Color.Transparent;
            this.containerPanel.Controls.Add(this.bt_OpportunityAdd);
            this.containerPanel.Controls.Add(this.bt_LeadAdd);
            this.containerPanel.Controls.Add(this.bt_CandidateAdd);
            this.containerPanel.Controls.Add(this.bt_AddClient);
            this.containerPanel.Controls.Add(this.bt_Settings);
            this.containerPanel.Controls.Add(this.imageButton1);
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.Location = new System.Drawing.Point(0, 0);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Size = new System.Drawing.Size(374, 38);
            this.containerPanel.TabIndex = 5;
            // 
            // bt_OpportunityAdd
            // 
            this.bt_OpportunityAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(31)))), ((int)(((byte)(85)))));
            this.bt_OpportunityAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_OpportunityAdd.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_OpportunityAdd.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_OpportunityAdd.ImageDisabled = null;
            this.bt_OpportunityAdd.ImageDown = null;
            this.bt_OpportunityAdd.ImageOver = null;
            this.bt_OpportunityAdd.ImageSelected = null;
            this.bt_OpportunityAdd.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.new_outlook_add_opportunity;
            this.bt_OpportunityAdd.IsDefault = false;
            this.bt_OpportunityAdd.Location = new System.Drawing.Point(121, 3);
            this.bt_OpportunityAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bt_OpportunityAdd.Name = "bt_OpportunityAdd";
            this.bt_OpportunityAdd.Selected = false;
            this.bt_OpportunityAdd.Size = new System.Drawing.Size(34, 32);
            this.bt_OpportunityAdd.TabIndex = 5;
            this.bt_OpportunityAdd.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bt_OpportunityAdd.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_OpportunityAdd.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NotSet;
            this.bt_OpportunityAdd.TextMarginHeight = 0;
            this.bt_OpportunityAdd.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_OpportunityAdd, "Add Opportunity");
            this.bt_OpportunityAdd.Click += new System.EventHandler(this.bt_OpportunityAdd_Click_1);
            this.bt_OpportunityAdd.MouseEnter += new System.EventHandler(this.bt_OpportunityAdd_MouseEnter);
            this.bt_OpportunityAdd.MouseLeave += new System.EventHandler(this.bt_OpportunityAdd_MouseLeave);
            // 
            // bt_LeadAdd
            // 
            this.bt_LeadAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.bt_LeadAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_LeadAdd.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_LeadAdd.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_LeadAdd.ImageDisabled = null;
            this.bt_LeadAdd.ImageDown = null;
            this.bt_LeadAdd.ImageOver = null;
            this.bt_LeadAdd.ImageSelected = null;
            this.bt_LeadAdd.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.new_outlook_add_lead;
            this.bt_LeadAdd.IsDefault = false;
            this.bt_LeadAdd.Location = new System.Drawing.Point(81, 3);
            this.bt_LeadAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bt_LeadAdd.Name = "bt_LeadAdd";
            this.bt_LeadAdd.Selected = false;
            this.bt_LeadAdd.Size = new System.Drawing.Size(34, 32);
            this.bt_LeadAdd.TabIndex = 4;
            this.bt_LeadAdd.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bt_LeadAdd.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_LeadAdd.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NotSet;
            this.bt_LeadAdd.TextMarginHeight = 0;
            this.bt_LeadAdd.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_LeadAdd, "Add Lead");
            this.bt_LeadAdd.Click += new System.EventHandler(this.bt_LeadAdd_Click);
            this.bt_LeadAdd.MouseEnter += new System.EventHandler(this.bt_LeadAdd_MouseEnter);
            this.bt_LeadAdd.MouseLeave += new System.EventHandler(this.bt_LeadAdd_MouseLeave);
            // 
            // bt_CandidateAdd
            // 
            this.bt_CandidateAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(181)))), ((int)(((byte)(116)))));
            this.bt_CandidateAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_CandidateAdd.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_CandidateAdd.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_CandidateAdd.ImageDisabled = null;
            this.bt_CandidateAdd.ImageDown = null;
            this.bt_CandidateAdd.ImageOver = null;
            this.bt_CandidateAdd.ImageSelected = null;
            this.bt_CandidateAdd.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.new_outlook_add_person;
            this.bt_CandidateAdd.IsDefault = false;
            this.bt_CandidateAdd.Location = new System.Drawing.Point(40, 3);
            this.bt_CandidateAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bt_CandidateAdd.Name = "bt_CandidateAdd";
            this.bt_CandidateAdd.Selected = false;
            this.bt_CandidateAdd.Size = new System.Drawing.Size(34, 32);
            this.bt_CandidateAdd.TabIndex = 1;
            this.bt_CandidateAdd.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bt_CandidateAdd.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_CandidateAdd.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NotSet;
            this.bt_CandidateAdd.TextMarginHeight = 0;
            this.bt_CandidateAdd.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_CandidateAdd, "Add Candidate");
            this.bt_CandidateAdd.Click += new System.EventHandler(this.bt_CandidateAdd_Click);
            this.bt_CandidateAdd.MouseEnter += new System.EventHandler(this.bt_CandidateAdd_MouseEnter);
            this.bt_CandidateAdd.MouseLeave += new System.EventHandler(this.bt_CandidateAdd_MouseLeave);
            // 
            // bt_AddClient
            // 
            this.bt_AddClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(154)))), ((int)(((byte)(80)))));
            this.bt_AddClient.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_AddClient.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_AddClient.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_AddClient.ImageDisabled = null;
            this.bt_AddClient.ImageDown = null;
            this.bt_AddClient.ImageOver = null;
            this.bt_AddClient.ImageSelected = null;
            this.bt_AddClient.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.new_outlook_add_person;
            this.bt_AddClient.IsDefault = false;
            this.bt_AddClient.Location = new System.Drawing.Point(0, 3);
            this.bt_AddClient.Margin = new System.Windows.Forms.Padding(0);
            this.bt_AddClient.Name = "bt_AddClient";
            this.bt_AddClient.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.bt_AddClient.Selected = false;
            this.bt_AddClient.Size = new System.Drawing.Size(34, 32);
            this.bt_AddClient.TabIndex = 2;
            this.bt_AddClient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_AddClient.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_AddClient.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NotSet;
            this.bt_AddClient.TextMarginHeight = 0;
            this.bt_AddClient.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_AddClient, "Add Contact");
            this.bt_AddClient.Click += new System.EventHandler(this.bt_AddClient_Click);
            this.bt_AddClient.MouseEnter += new System.EventHandler(this.bt_AddClient_MouseEnter);
            this.bt_AddClient.MouseLeave += new System.EventHandler(this.bt_AddClient_MouseLeave);
            // 
            // bt_Settings
            // 
            this.bt_Settings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_Settings.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_Settings.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_Settings.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_Settings.ImageDisabled = null;
            this.bt_Settings.ImageDown = null;
            this.bt_Settings.ImageOver = null;
            this.bt_Settings.ImageSelected = null;
            this.bt_Settings.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.new_settings_normal;
            this.bt_Settings.IsDefault = false;
            this.bt_Settings.Location = new System.Drawing.Point(340, 3);
            this.bt_Settings.Margin = new System.Windows.Forms.Padding(0);
            this.bt_Settings.Name = "bt_Settings";
            this.bt_Settings.Selected = false;
            this.bt_Settings.Size = new System.Drawing.Size(32, 32);
            this.bt_Settings.TabIndex = 0;
            this.bt_Settings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_Settings.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_Settings.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NotSet;
            this.bt_Settings.TextMarginHeight = 0;
            this.bt_Settings.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_Settings, "Settings");
            this.bt_Settings.Click += new System.EventHandler(this.bt_Settings_Click);
            this.bt_Settings.MouseEnter += new System.EventHandler(this.bt_Settings_MouseEnter);
            this.bt_Settings.MouseLeave += new System.EventHandler(this.bt_Settings_MouseLeave);
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(177)))), ((int)(((byte)(186)))));
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.ForeColorDown = System.Drawing.Color.Empty;
            this.imageButton1.ForeColorOver = System.Drawing.Color.Empty;
            this.imageButton1.ImageDisabled = null;
            this.imageButton1.ImageDown = null;
            this.imageButton1.ImageOver = null;
            this.imageButton1.ImageSelected = null;
            this.imageButton1.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.new_home;
            this.imageButton1.IsDefault = false;
            this.imageButton1.Location = new System.Drawing.Point(302, 3);
            this.imageButton1.Margin = new System.Windows.Forms.Padding(0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Selected = false;
            this.imageButton1.Size = new System.Drawing.Size(32, 32);
            this.imageButton1.TabIndex = 3;
            this.imageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imageButton1.TextLocation = new System.Drawing.Point(0, 0);
            this.imageButton1.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NotSet;
            this.imageButton1.TextMarginHeight = 0;
            this.imageButton1.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.imageButton1, "Home");
            this.imageButton1.Click += new System.EventHandler(this.button1_Click);
            this.imageButton1.MouseEnter += new System.EventHandler(this.imageButton1_MouseEnter);
            this.imageButton1.MouseLeave += new System.EventHandler(this.imageButton1_MouseLeave);
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.AutoPopDelay = 3000;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tooltip1.InitialDelay = 50;
            this.tooltip1.ReshowDelay = 10;
            // 
            // BaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbTrialMode);
            this.Controls.Add(this.containerPanel);
            this.Name = "BaseControl";
            this.Size = new System.Drawing.Size(374, 38);
            this.containerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
