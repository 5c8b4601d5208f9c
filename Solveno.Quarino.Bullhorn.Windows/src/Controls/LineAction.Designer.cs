namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class LineAction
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
            this.lbAction = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.SuspendLayout();
            // 
            // lbAction
            // 
            this.lbAction.AutoSize = true;
            this.lbAction.Font = new System.Drawing.Font("Arial", 9F);
            this.lbAction.Location = new System.Drawing.Point(3, 5);
            this.lbAction.Name = "lbAction";
            this.lbAction.Size = new System.Drawing.Size(29, 15);
            this.lbAction.TabIndex = 0;
            this.lbAction.TabStop = true;
            this.lbAction.Text = "Edit";
            this.lbAction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbAction_LinkClicked);
            // 
            // LineAction
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbAction);
            this.Name = "LineAction";
            this.Size = new System.Drawing.Size(312, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Solveno.Quarino.StdWindowControls.LinkLabelBlue lbAction;
    }
}
