using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solveno.Quarino.WindowsGateKeeper
{
    /// <summary>
    /// The bar as the add-ins see it: the Outlook and Word wrappers and TopBar itself implement it,
    /// and the hosts reach the bar through a task pane's ContentControl cast to it.
    /// </summary>
    public interface ITopBar
    {
        event EventHandler UserLoggedIn;
        event EventHandler GetBase64OfFile;
        event EventHandler GetNoteText;

        void DisplayMessage(string message, string emailAddress, string name, List<string> attachments, bool parsing, string toAddress, string textBody);
        void ProccessContactSelection(ISelectionContact selectedContact);
        UserControl GetControl();
        bool AreWeLoggedIn();
        void RecieveFileLocation(string filelocation, bool base64Attached);
        void Destroy();

        string OutlookVersion { get; set; }
        Microsoft.Office.Interop.Outlook.Application OutlookApplication { get; set; }
        string WordVersion { get; set; }
        /// <summary>
        /// In Word, the FullName of the document whose pane holds the bar.
        /// </summary>
        string MainWindow { get; set; }
        Microsoft.Office.Interop.Word.Application WordApplication { get; }
    }
}
