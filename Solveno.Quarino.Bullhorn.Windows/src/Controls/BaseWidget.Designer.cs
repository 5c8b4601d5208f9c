using System.Windows.Forms;
using System.Drawing;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class BaseWidget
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
            this.tbl_WidgetTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbSendOuts = new System.Windows.Forms.Label();
            this.lbPlaced = new System.Windows.Forms.Label();
            this.lbSubmitted = new System.Windows.Forms.Label();
            this.lbAppoint = new System.Windows.Forms.Label();
            this.submittedVal = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.appointmentVal = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.placedVal = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.sendoutVal = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.tbl_WidgetTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgw_BaseWidget
            // 
            this.bgw_BaseWidget.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_BaseWidget_DoWork);
            this.bgw_BaseWidget.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_BaseWidget_RunWorkerCompleted);
            // 
            // tbl_WidgetTable
            // 
            this.tbl_WidgetTable.ColumnCount = 4;
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbl_WidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbl_WidgetTable.Controls.Add(this.lbSendOuts, 3, 0);
            this.tbl_WidgetTable.Controls.Add(this.lbPlaced, 2, 0);
            this.tbl_WidgetTable.Controls.Add(this.lbSubmitted, 0, 0);
            this.tbl_WidgetTable.Controls.Add(this.lbAppoint, 1, 0);
            this.tbl_WidgetTable.Controls.Add(this.submittedVal, 0, 1);
            this.tbl_WidgetTable.Controls.Add(this.appointmentVal, 1, 1);
            this.tbl_WidgetTable.Controls.Add(this.placedVal, 2, 1);
            this.tbl_WidgetTable.Controls.Add(this.sendoutVal, 3, 1);
            this.tbl_WidgetTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbl_WidgetTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_WidgetTable.Font = new System.Drawing.Font("Arial", 8.75F);
            this.tbl_WidgetTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_WidgetTable.Name = "tbl_WidgetTable";
            this.tbl_WidgetTable.RowCount = 2;
            this.tbl_WidgetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tbl_WidgetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_WidgetTable.Size = new System.Drawing.Size(396, 50);
            this.tbl_WidgetTable.TabIndex = 8;
            // 
            // lbSendOuts
            // 
            this.lbSendOuts.AutoSize = true;
            this.lbSendOuts.BackColor = Color.FromArgb(49, 195, 170); 
            this.lbSendOuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSendOuts.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbSendOuts.ForeColor = System.Drawing.Color.White;
            this.lbSendOuts.Location = new System.Drawing.Point(298, 0);
            this.lbSendOuts.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.lbSendOuts.Name = "lbSendOuts";
            this.lbSendOuts.Size = new System.Drawing.Size(98, 24);
            this.lbSendOuts.TabIndex = 3;
            this.lbSendOuts.Text = "Sendouts";
            this.lbSendOuts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPlaced
            // 
            this.lbPlaced.AutoSize = true;
            this.lbPlaced.BackColor = Color.FromArgb(49, 195, 170);
            this.lbPlaced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPlaced.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbPlaced.ForeColor = System.Drawing.Color.White;
            this.lbPlaced.Location = new System.Drawing.Point(199, 0);
            this.lbPlaced.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.lbPlaced.Name = "lbPlaced";
            this.lbPlaced.Size = new System.Drawing.Size(98, 24);
            this.lbPlaced.TabIndex = 2;
            this.lbPlaced.Text = "Placed";
            this.lbPlaced.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSubmitted
            // 
            this.lbSubmitted.AutoSize = true;
            this.lbSubmitted.BackColor = Color.FromArgb(49, 195, 170);
            this.lbSubmitted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSubmitted.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbSubmitted.ForeColor = System.Drawing.Color.White;
            this.lbSubmitted.Location = new System.Drawing.Point(0, 0);
            this.lbSubmitted.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lbSubmitted.Name = "lbSubmitted";
            this.lbSubmitted.Size = new System.Drawing.Size(99, 24);
            this.lbSubmitted.TabIndex = 0;
            this.lbSubmitted.Text = "Submitted";
            this.lbSubmitted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAppoint
            // 
            this.lbAppoint.AutoSize = true;
            this.lbAppoint.BackColor = Color.FromArgb(49, 195, 170);
            this.lbAppoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAppoint.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbAppoint.ForeColor = System.Drawing.Color.White;
            this.lbAppoint.Location = new System.Drawing.Point(100, 0);
            this.lbAppoint.Margin = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.lbAppoint.Name = "lbAppoint";
            this.lbAppoint.Size = new System.Drawing.Size(98, 24);
            this.lbAppoint.TabIndex = 1;
            this.lbAppoint.Text = "Appointments";
            this.lbAppoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // submittedVal
            // 
            this.submittedVal.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.submittedVal.AutoSize = true;
            this.submittedVal.BackColor = System.Drawing.Color.White;
            this.submittedVal.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.submittedVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.submittedVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.submittedVal.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.submittedVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.submittedVal.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.submittedVal.Location = new System.Drawing.Point(0, 26);
            this.submittedVal.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.submittedVal.Name = "submittedVal";
            this.submittedVal.Size = new System.Drawing.Size(99, 24);
            this.submittedVal.TabIndex = 4;
            this.submittedVal.TabStop = true;
            this.submittedVal.Text = "0";
            this.submittedVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.submittedVal.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.submittedVal.Click += new System.EventHandler(this.BaseWidget_Click);
            // 
            // appointmentVal
            // 
            this.appointmentVal.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.appointmentVal.AutoSize = true;
            this.appointmentVal.BackColor = System.Drawing.Color.White;
            this.appointmentVal.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.appointmentVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appointmentVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.appointmentVal.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.appointmentVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.appointmentVal.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.appointmentVal.Location = new System.Drawing.Point(100, 26);
            this.appointmentVal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.appointmentVal.Name = "appointmentVal";
            this.appointmentVal.Size = new System.Drawing.Size(98, 24);
            this.appointmentVal.TabIndex = 5;
            this.appointmentVal.TabStop = true;
            this.appointmentVal.Text = "0";
            this.appointmentVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.appointmentVal.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.appointmentVal.Click += new System.EventHandler(this.BaseWidget_Click);
            // 
            // placedVal
            // 
            this.placedVal.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.placedVal.AutoSize = true;
            this.placedVal.BackColor = System.Drawing.Color.White;
            this.placedVal.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.placedVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.placedVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.placedVal.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.placedVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.placedVal.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.placedVal.Location = new System.Drawing.Point(199, 26);
            this.placedVal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.placedVal.Name = "placedVal";
            this.placedVal.Size = new System.Drawing.Size(98, 24);
            this.placedVal.TabIndex = 6;
            this.placedVal.TabStop = true;
            this.placedVal.Text = "0";
            this.placedVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.placedVal.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.placedVal.Click += new System.EventHandler(this.BaseWidget_Click);
            // 
            // sendoutVal
            // 
            this.sendoutVal.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.sendoutVal.AutoSize = true;
            this.sendoutVal.BackColor = System.Drawing.Color.White;
            this.sendoutVal.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.sendoutVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendoutVal.Font = new System.Drawing.Font("Arial", 8.75F);
            this.sendoutVal.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.sendoutVal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.sendoutVal.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.sendoutVal.Location = new System.Drawing.Point(298, 26);
            this.sendoutVal.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.sendoutVal.Name = "sendoutVal";
            this.sendoutVal.Size = new System.Drawing.Size(98, 24);
            this.sendoutVal.TabIndex = 7;
            this.sendoutVal.TabStop = true;
            this.sendoutVal.Text = "0";
            this.sendoutVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sendoutVal.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.sendoutVal.Click += new System.EventHandler(this.BaseWidget_Click);
            // 
            // BaseWidget
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.tbl_WidgetTable);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BaseWidget";
            this.Size = new System.Drawing.Size(396, 50);
            this.tbl_WidgetTable.ResumeLayout(false);
            this.tbl_WidgetTable.PerformLayout();
            this.ResumeLayout(false);

        }

        // --------------
        // WIDGET CONTROLS
        // --------------
        private System.ComponentModel.BackgroundWorker bgw_BaseWidget;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_WidgetTable;
        private Label lbSubmitted;
        private Label lbAppoint;
        private Label lbPlaced;
        private Label lbSendOuts;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue submittedVal;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue appointmentVal;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue placedVal;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue sendoutVal;

        #endregion
    }
}
