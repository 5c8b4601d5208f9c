namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class CoreNoteControl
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
            this.flNotes = new System.Windows.Forms.FlowLayoutPanel();
            this.bgw_NoteWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // flNotes
            // 
            this.flNotes.AutoScroll = true;
            this.flNotes.BackColor = System.Drawing.Color.Transparent;
            this.flNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flNotes.Location = new System.Drawing.Point(0, 0);
            this.flNotes.Name = "flNotes";
            this.flNotes.Size = new System.Drawing.Size(388, 146);
            this.flNotes.TabIndex = 0;
            // 
            // bgw_NoteWorker
            // 
            this.bgw_NoteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_NoteWorker_DoWork);
            this.bgw_NoteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_NoteWorker_RunWorkerCompleted);
            // 
            // CoreNoteControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flNotes);
            this.Name = "CoreNoteControl";
            this.Size = new System.Drawing.Size(388, 146);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flNotes;
        private System.ComponentModel.BackgroundWorker bgw_NoteWorker;
    }
}
