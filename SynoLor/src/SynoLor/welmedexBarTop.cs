/*
 * User control placed in each Word task pane that wraps an inner bar chosen by Factory from
 * Settings.DefaultDatabase. Load creates the inner bar, subscribes to its three events, re-raises
 * them as its own and docks the inner control to fill this one. The ITopBar members forward to
 * that inner control, so they fail until Load has run. When its handle is destroyed, the control
 * raises RemoveFromList with MainWindow as the sender, and Connect uses that value as the document
 * key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solveno.Quarino.WindowsGateKeeper;
using Microsoft.Office.Interop.Word;

namespace SynoLor
{
    public partial class welmedexBarTop : UserControl, ITopBar
    {
        /// <summary>
        /// Re-raised from the inner bar's matching events, passing the inner sender and arguments
        /// unchanged.
        /// </summary>
        public event EventHandler UserLoggedIn;
        public event EventHandler GetBase64OfFile;
        public event EventHandler GetNoteText;
        /// <summary>
        /// Raised only by OnHandleDestroyed, never by the inner bar.
        /// </summary>
        public event EventHandler RemoveFromList;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The inner bar's control. Forwarding members cast it to ITopBar, so it must implement
        /// that interface, or the cast throws InvalidCastException.
        /// </summary>
        private UserControl mainControl;
        /// <summary>
        /// The inner bar returned by Factory; it is null for any CRM type the factory does not
        /// build.
        /// </summary>
        private ITopBar topBar;

        public welmedexBarTop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises RemoveFromList before the base handling, reading MainWindow from the inner
        /// control at that point.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (RemoveFromList != null)
            {
                RemoveFromList(MainWindow, e);
            }
            base.OnHandleDestroyed(e);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // welmedexBarTop
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "welmedexBarTop";
            this.Size = new System.Drawing.Size(874, 38);
            this.Load += new System.EventHandler(this.welmedexBarTop_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Creates the inner bar; every forwarding member below needs Load to have run first.
        /// </summary>
        private void welmedexBarTop_Load(object sender, EventArgs e)
        {
            topBar = Factory.GetTopBar(Settings.DefaultDatabase);
            topBar.UserLoggedIn += new EventHandler(topBar_UserLoggedIn);
            topBar.GetBase64OfFile += new EventHandler(topBar_GetBase64OfFile);
            topBar.GetNoteText += new EventHandler(topBar_GetNoteText);

            mainControl = topBar.GetControl();
            mainControl.Dock = DockStyle.Fill;
            Controls.Add(mainControl);
        }

        void topBar_GetNoteText(object sender, EventArgs e)
        {
            if (GetNoteText != null)
            {
                GetNoteText(sender, e);
            }
        }

        void topBar_GetBase64OfFile(object sender, System.EventArgs e)
        {
            if (GetBase64OfFile != null)
            {
                GetBase64OfFile(sender, e);
            }
        }

        void topBar_UserLoggedIn(object sender, System.EventArgs e)
        {
            if (UserLoggedIn != null)
            {
                UserLoggedIn(sender,e);
            }         
        }

        /// <summary>
        /// Destroys the inner control first, then disposes this control.
        /// </summary>
        public void Destroy()
        {
            ((ITopBar)mainControl).Destroy();
            this.Dispose(true);
        }

        #region iconside

        public void DisplayMessage(string message, string emailAddress, string name, List<string> attachments, bool parsing, string toAddress, string textBody)
        {
            ((ITopBar)mainControl).DisplayMessage(message, emailAddress, name, attachments, parsing, toAddress, textBody);
        }

        public void ProccessContactSelection(ISelectionContact selectedContact)
        {
            ((ITopBar)mainControl).ProccessContactSelection(selectedContact);
        }

        /// <summary>
        /// Returns this wrapper, not the inner control.
        /// </summary>
        public UserControl GetControl()
        {
            return this;
        }

        public bool AreWeLoggedIn()
        {
            return ((ITopBar)mainControl).AreWeLoggedIn();
        }

        public void RecieveFileLocation(string filelocation, bool base64Attached)
        {
            ((ITopBar)mainControl).RecieveFileLocation(filelocation, base64Attached);
        }

        public string OutlookVersion
        {
            get { return ((ITopBar)mainControl).OutlookVersion; }
            set { ((ITopBar)mainControl).OutlookVersion = value; }
        }

        public Microsoft.Office.Interop.Outlook.Application OutlookApplication
        {
            get { return ((ITopBar)mainControl).OutlookApplication; }
            set { ((ITopBar)mainControl).OutlookApplication = value; }
        }

        public string WordVersion
        {
            get { return ((ITopBar)mainControl).WordVersion; }
            set { ((ITopBar)mainControl).WordVersion = value; }
        }
        public string MainWindow
        {
            get { return ((ITopBar)mainControl).MainWindow; }
            set { ((ITopBar)mainControl).MainWindow = value; }
        }

        /// <summary>
        /// Reads through topBar, not mainControl, unlike the other members.
        /// </summary>
        public Microsoft.Office.Interop.Word.Application WordApplication
        {
            get { return topBar.WordApplication; }
        }        

        #endregion
    }

    /// <summary>
    /// Maps a CRM type to its bar. Only Bullhorn is handled, so Salesforce or any other value
    /// returns null, and Load then throws NullReferenceException on its first subscription.
    /// </summary>
    internal class Factory
    {
        internal static ITopBar GetTopBar(CrmTypes typeDatabase)
        {
            ITopBar cm = null;
            switch (typeDatabase)
            {
                case CrmTypes.Bullhorn:
                    {
                        cm = new Solveno.Quarino.Bullhorn.Windows.TopBar();
                        break;
                    }
            }

            return cm;
        }
    }
}
