namespace Solveno.Quarino.Bullhorn.Windows
{
    partial class frmCompanySearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanySearch));
            this.labelV11 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV12 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.txt_SearchTerm = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.bt_AddNew = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bt_Search = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.lbSearchResult = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.bt_Close = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bgw_ClientSearch = new System.ComponentModel.BackgroundWorker();
            this.resultCtrlClient = new Solveno.Quarino.Bullhorn.Windows.Controls.ResultControl();
            this.SuspendLayout();
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV11.Location = new System.Drawing.Point(8, 9);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(269, 15);
            this.labelV11.TabIndex = 0;
            this.labelV11.Text = "Please find the company to attach this person to";
            this.labelV12.AutoSize = true;
            this.labelV12.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV12.Location = new System.Drawing.Point(8, 34);
            this.labelV12.Name = "labelV12";
            this.labelV12.Size = new System.Drawing.Size(60, 15);
            this.labelV12.TabIndex = 1;
            this.labelV12.Text = "Company";
            this.txt_SearchTerm.Location = new System.Drawing.Point(69, 31);
            this.txt_SearchTerm.Name = "txt_SearchTerm";
            this.txt_SearchTerm.Size = new System.Drawing.Size(194, 20);
            this.txt_SearchTerm.TabIndex = 2;
            this.bt_AddNew.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_AddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_AddNew.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_AddNew.ForeColor = System.Drawing.Color.White;
            this.bt_AddNew.Location = new System.Drawing.Point(269, 58);
            this.bt_AddNew.Name = "bt_AddNew";
            this.bt_AddNew.Size = new System.Drawing.Size(75, 23);
            this.bt_AddNew.TabIndex = 4;
            this.bt_AddNew.Text = "Add New";
            this.bt_AddNew.UseVisualStyleBackColor = true;
            this.bt_AddNew.Click += new System.EventHandler(this.bt_AddNew_Click);
            this.bt_Search.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Search.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Search.ForeColor = System.Drawing.Color.White;
            this.bt_Search.Location = new System.Drawing.Point(269, 29);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(75, 23);
            this.bt_Search.TabIndex = 3;
            this.bt_Search.Text = "Search";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            this.lbSearchResult.AutoSize = true;
            this.lbSearchResult.Font = new System.Drawing.Font("Arial", 9F);
            this.lbSearchResult.Location = new System.Drawing.Point(8, 90);
            this.lbSearchResult.Name = "lbSearchResult";
            this.lbSearchResult.Size = new System.Drawing.Size(148, 15);
            this.lbSearchResult.TabIndex = 5;
            this.lbSearchResult.Text = "Please select a company:";
            this.bt_Close.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Close.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Close.ForeColor = System.Drawing.Color.White;
            this.bt_Close.Location = new System.Drawing.Point(269, 286);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 7;
            this.bt_Close.Text = "Cancel";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            this.bgw_ClientSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ClientSearch_DoWork);
            this.bgw_ClientSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ClientSearch_RunWorkerCompleted);
            this.resultCtrlClient.Font = new System.Drawing.Font("Arial", 8.5F);
            this.resultCtrlClient.Location = new System.Drawing.Point(8, 106);
            this.resultCtrlClient.Name = "resultCtrlClient";
            this.resultCtrlClient.Size = new System.Drawing.Size(332, 172);
            this.resultCtrlClient.TabIndex = 8;
            this.resultCtrlClient.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(352, 312);
            this.Controls.Add(this.resultCtrlClient);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.lbSearchResult);
            this.Controls.Add(this.bt_AddNew);
            this.Controls.Add(this.bt_Search);
            this.Controls.Add(this.txt_SearchTerm);
            this.Controls.Add(this.labelV12);
            this.Controls.Add(this.labelV11);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompanySearch";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Find Company";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCompanySearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Solveno.Quarino.StdWindowControls.LabelV1 labelV11;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV12;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txt_SearchTerm;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Search;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_AddNew;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbSearchResult;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Close;
        private System.ComponentModel.BackgroundWorker bgw_ClientSearch;
        private Controls.ResultControl resultCtrlClient;
    }
}
