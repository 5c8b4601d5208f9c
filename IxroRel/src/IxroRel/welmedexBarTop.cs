/*
 * Wraps an inner top bar, chosen at Load by Factory.GetTopBar for the default database, and shows
 * that bar's control filling this one. Every ITopBar member is forwarded to the inner bar, so
 * hosts can treat this wrapper as the bar itself. Events from the inner bar are re-raised through
 * this control's own events. Calls, properties and Destroy go to the inner control cast to
 * ITopBar, while the Office application properties go through topBar directly.
 */
using Solveno.Quarino.WindowsGateKeeper;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxroRel
{
    public partial class welmedexBarTop : UserControl, ITopBar
    {
        /// <summary>
        /// Each of these three events is re-raised unchanged by a handler below, which passes on
        /// the inner bar's sender, so subscribers receive the inner object as sender rather than
        /// this wrapper.
        /// </summary>
        public event EventHandler UserLoggedIn;
        public event EventHandler GetBase64OfFile;
        public event EventHandler GetNoteText;

        /// <summary>
        /// Holds the control returned by topBar.GetControl(); members that cast it with "as
        /// ITopBar" get null, and so throw, if that control does not implement ITopBar.
        /// </summary>
        UserControl mainControl;
        ITopBar topBar;

        public welmedexBarTop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load creates the inner bar, so every forwarding member below needs Load to have run
        /// first. Before it, mainControl and topBar are null and calls throw
        /// NullReferenceException.
        /// </summary>
        private void welmedexBarTop_Load(object sender, EventArgs e)
        {
            topBar = Factory.GetTopBar(Settings.DefaultDatabase);
            topBar.UserLoggedIn += topBar_UserLoggedIn;
            topBar.GetBase64OfFile += topBar_GetBase64OfFile;
            topBar.GetNoteText += topBar_GetNoteText;
            topBar.OutlookApplication = this.OutlookApplication;

            // Docking to Fill and adding it to Controls makes the inner control cover this
            // control's whole area, which starts at the designer size of 874 by 38.
            mainControl = topBar.GetControl();
            mainControl.Dock = DockStyle.Fill;
            Controls.Add(mainControl);
        }

        void topBar_GetNoteText(object sender, EventArgs e)
        {
            // With no subscriber attached, the null-conditional call makes the re-raise a no-op.
            GetNoteText?.Invoke(sender, e);
        }

        void topBar_GetBase64OfFile(object sender, EventArgs e)
        {
            GetBase64OfFile?.Invoke(sender, e);
        }

        void topBar_UserLoggedIn(object sender, EventArgs e)
        {
            UserLoggedIn?.Invoke(sender, e);
        }

        public void DisplayMessage(string message, string emailAddress, string name, List<string> attachments, bool parsing, string toAddress, string textBody)
        {
            (mainControl as ITopBar).DisplayMessage(message, emailAddress, name, attachments, parsing, toAddress, textBody);
        }

        public void ProccessContactSelection(ISelectionContact selectedContact)
        {
            (mainControl as ITopBar).ProccessContactSelection(selectedContact);
        }

        /// <summary>
        /// Returns the wrapper rather than the inner control, so a host places this control, which
        /// already contains the inner one.
        /// </summary>
        public System.Windows.Forms.UserControl GetControl()
        {
            return this;
        }

        public bool AreWeLoggedIn()
        {
            return (mainControl as ITopBar).AreWeLoggedIn();
        }

        public void RecieveFileLocation(string filelocation, bool base64Attached)
        {
           (mainControl as ITopBar).RecieveFileLocation(filelocation, base64Attached);
        }

        public string OutlookVersion
        {
            get
            {
                return (mainControl as ITopBar).OutlookVersion;
            }
            set
            {
                (mainControl as ITopBar).OutlookVersion = value;
            }
        }

        /// <summary>
        /// The inner bar is destroyed first, then this control is disposed.
        /// </summary>
        public void Destroy()
        {
            (mainControl as ITopBar).Destroy();
            this.Dispose(true);
        }

        public string WordVersion
        {
            get { return (mainControl as ITopBar).WordVersion; }
            set { (mainControl as ITopBar).WordVersion = value; }
        }

        public string MainWindow
        {
            get { return (mainControl as ITopBar).MainWindow; }
            set { (mainControl as ITopBar).MainWindow = value; }
        }

        /// <summary>
        /// Unlike the members above, this reads through topBar rather than mainControl, and it
        /// offers no setter.
        /// </summary>
        public Microsoft.Office.Interop.Word.Application WordApplication
        {
            get { return topBar.WordApplication; }
        }

        /// <summary>
        /// Both accessors go straight to topBar, so neither works before Load.
        /// </summary>
        public Microsoft.Office.Interop.Outlook.Application OutlookApplication
        {
            get { return topBar.OutlookApplication; }
            set
            {
                topBar.OutlookApplication = value;
            }
        }
    }
}
