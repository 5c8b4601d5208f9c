namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class CoreDetails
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

        private void InitializeComponent()
        {
            this.flcoreCandidateDetails = new System.Windows.Forms.FlowLayoutPanel();
            this.bgw_CoreDetails = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // flcoreCandidateDetails
            // 
            this.flcoreCandidateDetails.AutoScroll = true;
            this.flcoreCandidateDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flcoreCandidateDetails.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flcoreCandidateDetails.Location = new System.Drawing.Point(0, 0);
            this.flcoreCandidateDetails.Name = "flcoreCandidateDetails";
            this.flcoreCandidateDetails.Size = new System.Drawing.Size(384, 269);
            this.flcoreCandidateDetails.TabIndex = 2;
            // 
            // bgw_CoreDetails
            // 
            this.bgw_CoreDetails.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_CoreDetails_DoWork);
            this.bgw_CoreDetails.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_CoreDetails_RunWorkerCompleted);
            // 
            // CoreDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flcoreCandidateDetails);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CoreDetails";
            this.Size = new System.Drawing.Size(384, 269);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flcoreCandidateDetails;
        private System.ComponentModel.BackgroundWorker bgw_CoreDetails;
    }
}
