namespace Solveno.Quarino.Bullhorn.Windows
{
    partial class frmDeDupe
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeDupe));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flw_MatchesFound = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonV21 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bt_AddAsNew = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please verify that the the record you are adding";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.label2.Location = new System.Drawing.Point(7, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(245, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "does not already exist. Click names to View.";
            // 
            // flw_MatchesFound
            // 
            this.flw_MatchesFound.AutoScroll = true;
            this.flw_MatchesFound.Location = new System.Drawing.Point(2, 50);
            this.flw_MatchesFound.Name = "flw_MatchesFound";
            this.flw_MatchesFound.Size = new System.Drawing.Size(301, 212);
            this.flw_MatchesFound.TabIndex = 3;
            // 
            // buttonV21
            // 
            this.buttonV21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV21.Location = new System.Drawing.Point(228, 273);
            this.buttonV21.Name = "buttonV21";
            this.buttonV21.Size = new System.Drawing.Size(75, 23);
            this.buttonV21.TabIndex = 5;
            this.buttonV21.Text = "Cancel";
            this.buttonV21.UseVisualStyleBackColor = true;
            this.buttonV21.Click += new System.EventHandler(this.buttonV21_Click);
            // 
            // bt_AddAsNew
            // 
            this.bt_AddAsNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_AddAsNew.Location = new System.Drawing.Point(132, 273);
            this.bt_AddAsNew.Name = "bt_AddAsNew";
            this.bt_AddAsNew.Size = new System.Drawing.Size(90, 23);
            this.bt_AddAsNew.TabIndex = 6;
            this.bt_AddAsNew.Text = "Add as new";
            this.bt_AddAsNew.UseVisualStyleBackColor = true;
            this.bt_AddAsNew.Click += new System.EventHandler(this.buttonV22_Click);
            // 
            // frmDeDupe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 298);
            this.Controls.Add(this.bt_AddAsNew);
            this.Controls.Add(this.buttonV21);
            this.Controls.Add(this.flw_MatchesFound);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeDupe";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Matches Found";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDeDupe_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flw_MatchesFound;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV21;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_AddAsNew;
    }
}
