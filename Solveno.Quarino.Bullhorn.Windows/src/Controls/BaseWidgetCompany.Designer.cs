using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class BaseWidgetCompany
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
            this.bgw_BaseWidget = new System.ComponentModel.BackgroundWorker();
            this.tbl_WidgetTable = new TableLayoutBuffer();
            this.lbPlaced = new System.Windows.Forms.Label();
            this.lbOpenJobs = new System.Windows.Forms.Label();
            this.lbSendOuts = new System.Windows.Forms.Label();
            this.openVal = new LinkLabelBlue();
            this.placedVal = new LinkLabelBlue();
            this.sendoutVal = new LinkLabelBlue();
            this.tbl_WidgetTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgw_BaseWidget
            // 
            this.bgw_BaseWidget.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_BaseWidget_DoWork);
            this.bgw_BaseWidget.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_BaseWidget_RunWorkerCompleted);
            // 
            // table
            // 
            this.tbl_WidgetTable.ColumnCount = 3;
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbl_WidgetTable.Controls.Add(this.lbPlaced, 1, 0);
            this.tbl_WidgetTable.Controls.Add(this.lbOpenJobs, 0, 0);
            this.tbl_WidgetTable.Controls.Add(this.lbSendOuts, 2, 0);
            this.tbl_WidgetTable.Controls.Add(this.openVal, 0, 1);
            this.tbl_WidgetTable.Controls.Add(this.placedVal, 1, 1);
            this.tbl_WidgetTable.Controls.Add(this.sendoutVal, 2, 1);
            this.tbl_WidgetTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_WidgetTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_WidgetTable.Name = "tbl_WidgetTable";
            this.tbl_WidgetTable.RowCount = 2;
            this.tbl_WidgetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl_WidgetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl_WidgetTable.Size = new System.Drawing.Size(396, 50);
            this.tbl_WidgetTable.TabIndex = 12;
            // 
            // lbPlaced
            // 
            this.lbPlaced.AutoSize = true;
            this.lbPlaced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.lbPlaced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPlaced.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbPlaced.ForeColor = System.Drawing.Color.White;
            this.lbPlaced.Location = new System.Drawing.Point(133, 0);
            this.lbPlaced.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.lbPlaced.Name = "lbPlaced";
            this.lbPlaced.Size = new System.Drawing.Size(131, 24);
            this.lbPlaced.TabIndex = 7;
            this.lbPlaced.Text = "Placed Jobs";
            this.lbPlaced.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOpenJobs
            // 
            this.lbOpenJobs.AutoSize = true;
            this.lbOpenJobs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.lbOpenJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOpenJobs.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbOpenJobs.ForeColor = System.Drawing.Color.White;
            this.lbOpenJobs.Location = new System.Drawing.Point(0, 0);
            this.lbOpenJobs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lbOpenJobs.Name = "lbOpenJobs";
            this.lbOpenJobs.Size = new System.Drawing.Size(132, 24);
            this.lbOpenJobs.TabIndex = 9;
            this.lbOpenJobs.Text = "Open Jobs";
            this.lbOpenJobs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSendOuts
            // 
            this.lbSendOuts.AutoSize = true;
            this.lbSendOuts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.lbSendOuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSendOuts.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbSendOuts.ForeColor = System.Drawing.Color.White;
            this.lbSendOuts.Location = new System.Drawing.Point(265, 0);
            this.lbSendOuts.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.lbSendOuts.Name = "lbSendOuts";
            this.lbSendOuts.Size = new System.Drawing.Size(131, 24);
            this.lbSendOuts.TabIndex = 11;
            this.lbSendOuts.Text = "Sendouts";
            this.lbSendOuts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openVal
            // 
            this.openVal.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.openVal.AutoSize = true;
            this.openVal.BackColor = System.Drawing.Color.White;
            this.openVal.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.openVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.openVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.openVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.openVal.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.openVal.Location = new System.Drawing.Point(0, 26);
            this.openVal.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.openVal.Name = "openVal";
            this.openVal.Size = new System.Drawing.Size(132, 24);
            this.openVal.TabIndex = 12;
            this.openVal.TabStop = true;
            this.openVal.Text = "0";
            this.openVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openVal.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.openVal.Click += new System.EventHandler(this.BaseWidgetCompany_Click);
            // 
            // placedVal
            // 
            this.placedVal.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.placedVal.AutoSize = true;
            this.placedVal.BackColor = System.Drawing.Color.White;
            this.placedVal.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.placedVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.placedVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.placedVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.placedVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.placedVal.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.placedVal.Location = new System.Drawing.Point(133, 26);
            this.placedVal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.placedVal.Name = "placedVal";
            this.placedVal.Size = new System.Drawing.Size(131, 24);
            this.placedVal.TabIndex = 13;
            this.placedVal.TabStop = true;
            this.placedVal.Text = "0";
            this.placedVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.placedVal.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.placedVal.Click += new System.EventHandler(this.BaseWidgetCompany_Click);
            // 
            // sendoutVal
            // 
            this.sendoutVal.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.sendoutVal.AutoSize = true;
            this.sendoutVal.BackColor = System.Drawing.Color.White;
            this.sendoutVal.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.sendoutVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendoutVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.sendoutVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.sendoutVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.sendoutVal.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.sendoutVal.Location = new System.Drawing.Point(265, 26);
            this.sendoutVal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.sendoutVal.Name = "sendoutVal";
            this.sendoutVal.Size = new System.Drawing.Size(131, 24);
            this.sendoutVal.TabIndex = 14;
            this.sendoutVal.TabStop = true;
            this.sendoutVal.Text = "0";
            this.sendoutVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sendoutVal.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.sendoutVal.Click += new System.EventHandler(this.BaseWidgetCompany_Click);
            // 
            // BaseWidgetCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbl_WidgetTable);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "BaseWidgetCompany";
            this.Size = new System.Drawing.Size(396, 50);
            this.tbl_WidgetTable.ResumeLayout(false);
            this.tbl_WidgetTable.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbPlaced;
        private System.Windows.Forms.Label lbOpenJobs;
        private System.Windows.Forms.Label lbSendOuts;
        private System.ComponentModel.BackgroundWorker bgw_BaseWidget; 
        #region Properties
        public System.EventHandler WidgetClick { get; set; } 
        #endregion
        private TableLayoutBuffer tbl_WidgetTable;
        private LinkLabelBlue openVal;
        private LinkLabelBlue placedVal;
        private LinkLabelBlue sendoutVal;

        #region Member Variables
        private string entityType = "";
        #endregion
    }
}
