namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class CompanyContactControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.flContacts = new System.Windows.Forms.FlowLayoutPanel();
            this.bgw_Contacts = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // flContacts
            // 
            this.flContacts.AutoScroll = true;
            this.flContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flContacts.Location = new System.Drawing.Point(0, 0);
            this.flContacts.Name = "flContacts";
            this.flContacts.Size = new System.Drawing.Size(384, 204);
            this.flContacts.TabIndex = 0;
            // 
            // bgw_Contacts
            // 
            this.bgw_Contacts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_Contacts_DoWork);
            this.bgw_Contacts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_Contacts_RunWorkerCompleted);
            // 
            // CompanyContactControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flContacts);
            this.Name = "CompanyContactControl";
            this.Size = new System.Drawing.Size(384, 204);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flContacts;
        private System.ComponentModel.BackgroundWorker bgw_Contacts;
    }
}
