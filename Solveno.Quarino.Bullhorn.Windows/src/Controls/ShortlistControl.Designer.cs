namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class ShortlistControl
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
            this.bgwSearch = new System.ComponentModel.BackgroundWorker();
            this.bgwContacts = new System.ComponentModel.BackgroundWorker();
            this.tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.tbl_BottomContainer = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.bt_Save = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.lbError = new Solveno.Quarino.StdWindowControls.ValidationErrorLabel();
            this.shortListHeadingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headerLabel2 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.innerButton1 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.innerButton2 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.panel_ShortCore = new System.Windows.Forms.Panel();
            this.labelV11 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.buttonV23 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.txtSearch = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.buttonV22 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.labelV13 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV14 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.lblContact = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.tableLayoutBuffer2 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.stackPanel1 = new Solveno.Quarino.StdWindowControls.StackPanel();
            this.search_logo = new System.Windows.Forms.PictureBox();
            this.cboContact = new System.Windows.Forms.ComboBox();
            this.tbl_CoreTable.SuspendLayout();
            this.tbl_BottomContainer.SuspendLayout();
            this.shortListHeadingTable.SuspendLayout();
            this.panel_ShortCore.SuspendLayout();
            this.tableLayoutBuffer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.search_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // bgwSearch
            // 
            this.bgwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearch_DoWork);
            this.bgwSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSearch_RunWorkerCompleted);
            // 
            // bgwContacts
            // 
            this.bgwContacts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwContacts_DoWork);
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbl_CoreTable.Controls.Add(this.tbl_BottomContainer, 0, 2);
            this.tbl_CoreTable.Controls.Add(this.shortListHeadingTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.panel_ShortCore, 0, 1);
            this.tbl_CoreTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_CoreTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_CoreTable.Name = "tbl_CoreTable";
            this.tbl_CoreTable.RowCount = 3;
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl_CoreTable.Size = new System.Drawing.Size(389, 406);
            this.tbl_CoreTable.TabIndex = 57;
            // 
            // tbl_BottomContainer
            // 
            this.tbl_BottomContainer.ColumnCount = 2;
            this.tbl_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl_BottomContainer.Controls.Add(this.bt_Save, 1, 0);
            this.tbl_BottomContainer.Controls.Add(this.lbError, 0, 0);
            this.tbl_BottomContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_BottomContainer.Location = new System.Drawing.Point(3, 376);
            this.tbl_BottomContainer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbl_BottomContainer.Name = "tbl_BottomContainer";
            this.tbl_BottomContainer.RowCount = 1;
            this.tbl_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_BottomContainer.Size = new System.Drawing.Size(383, 30);
            this.tbl_BottomContainer.TabIndex = 72;
            // 
            // bt_Save
            // 
            this.bt_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Save.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Save.ForeColor = System.Drawing.Color.White;
            this.bt_Save.Location = new System.Drawing.Point(317, 3);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(63, 23);
            this.bt_Save.TabIndex = 54;
            this.bt_Save.Text = "Save";
            this.bt_Save.UseVisualStyleBackColor = true;
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // lbError
            // 
            this.lbError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbError.AutoSize = true;
            this.lbError.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(68)))), ((int)(((byte)(66)))));
            this.lbError.Location = new System.Drawing.Point(3, 3);
            this.lbError.Margin = new System.Windows.Forms.Padding(3);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(308, 16);
            this.lbError.TabIndex = 53;
            this.lbError.Text = "Error: ";
            this.lbError.Visible = false;
            // 
            // shortListHeadingTable
            // 
            this.shortListHeadingTable.ColumnCount = 4;
            this.shortListHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.shortListHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.shortListHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.shortListHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.shortListHeadingTable.Controls.Add(this.headerLabel2, 1, 0);
            this.shortListHeadingTable.Controls.Add(this.innerButton1, 2, 0);
            this.shortListHeadingTable.Controls.Add(this.innerButton2, 3, 0);
            this.shortListHeadingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortListHeadingTable.Location = new System.Drawing.Point(3, 10);
            this.shortListHeadingTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.shortListHeadingTable.Name = "shortListHeadingTable";
            this.shortListHeadingTable.RowCount = 1;
            this.shortListHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.shortListHeadingTable.Size = new System.Drawing.Size(383, 30);
            this.shortListHeadingTable.TabIndex = 9;
            // 
            // headerLabel2
            // 
            this.headerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.headerLabel2.AutoSize = true;
            this.headerLabel2.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.headerLabel2.Location = new System.Drawing.Point(3, 0);
            this.headerLabel2.Name = "headerLabel2";
            this.headerLabel2.Size = new System.Drawing.Size(151, 30);
            this.headerLabel2.TabIndex = 3;
            this.headerLabel2.Text = "Add to Shortlist";
            this.headerLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // innerButton1
            // 
            this.innerButton1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton1.AutoSize = true;
            this.innerButton1.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.innerButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton1.Font = new System.Drawing.Font("Arial", 9F);
            this.innerButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.innerButton1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton1.Location = new System.Drawing.Point(287, 0);
            this.innerButton1.Name = "innerButton1";
            this.innerButton1.Size = new System.Drawing.Size(53, 30);
            this.innerButton1.TabIndex = 4;
            this.innerButton1.TabStop = true;
            this.innerButton1.Text = "«Cancel";
            this.innerButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.innerButton1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton1.Click += new System.EventHandler(this.innerButton1_Click);
            // 
            // innerButton2
            // 
            this.innerButton2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton2.AutoSize = true;
            this.innerButton2.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.innerButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton2.Font = new System.Drawing.Font("Arial", 9F);
            this.innerButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.innerButton2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton2.Location = new System.Drawing.Point(346, 0);
            this.innerButton2.Name = "innerButton2";
            this.innerButton2.Size = new System.Drawing.Size(34, 30);
            this.innerButton2.TabIndex = 5;
            this.innerButton2.TabStop = true;
            this.innerButton2.Text = "Save";
            this.innerButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.innerButton2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton2.Click += new System.EventHandler(this.innerButton2_Click);
            // 
            // panel_ShortCore
            // 
            this.panel_ShortCore.BackColor = System.Drawing.Color.White;
            this.panel_ShortCore.Controls.Add(this.labelV11);
            this.panel_ShortCore.Controls.Add(this.buttonV23);
            this.panel_ShortCore.Controls.Add(this.txtSearch);
            this.panel_ShortCore.Controls.Add(this.buttonV22);
            this.panel_ShortCore.Controls.Add(this.labelV13);
            this.panel_ShortCore.Controls.Add(this.labelV14);
            this.panel_ShortCore.Controls.Add(this.lblContact);
            this.panel_ShortCore.Controls.Add(this.tableLayoutBuffer2);
            this.panel_ShortCore.Controls.Add(this.cboContact);
            this.panel_ShortCore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ShortCore.Location = new System.Drawing.Point(3, 53);
            this.panel_ShortCore.Name = "panel_ShortCore";
            this.panel_ShortCore.Size = new System.Drawing.Size(383, 320);
            this.panel_ShortCore.TabIndex = 10;
            // 
            // labelV11
            // 
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV11.Location = new System.Drawing.Point(6, 10);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(295, 15);
            this.labelV11.TabIndex = 45;
            this.labelV11.Text = "Select a Shortlist below to add the Bullhorn record to.";
            // 
            // buttonV23
            // 
            this.buttonV23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.buttonV23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV23.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV23.ForeColor = System.Drawing.Color.White;
            this.buttonV23.Location = new System.Drawing.Point(242, 35);
            this.buttonV23.Name = "buttonV23";
            this.buttonV23.Size = new System.Drawing.Size(59, 23);
            this.buttonV23.TabIndex = 56;
            this.buttonV23.Text = "Search";
            this.buttonV23.UseVisualStyleBackColor = true;
            this.buttonV23.Click += new System.EventHandler(this.buttonV23_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(81, 35);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(157, 20);
            this.txtSearch.TabIndex = 46;
            // 
            // buttonV22
            // 
            this.buttonV22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.buttonV22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV22.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV22.ForeColor = System.Drawing.Color.White;
            this.buttonV22.Location = new System.Drawing.Point(305, 35);
            this.buttonV22.Name = "buttonV22";
            this.buttonV22.Size = new System.Drawing.Size(60, 23);
            this.buttonV22.TabIndex = 55;
            this.buttonV22.Text = "Load All";
            this.buttonV22.UseVisualStyleBackColor = true;
            this.buttonV22.Click += new System.EventHandler(this.buttonV22_Click);
            // 
            // labelV13
            // 
            this.labelV13.AutoSize = true;
            this.labelV13.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV13.Location = new System.Drawing.Point(6, 88);
            this.labelV13.Name = "labelV13";
            this.labelV13.Size = new System.Drawing.Size(63, 15);
            this.labelV13.TabIndex = 47;
            this.labelV13.Text = "Select list:";
            // 
            // labelV14
            // 
            this.labelV14.AutoSize = true;
            this.labelV14.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV14.Location = new System.Drawing.Point(6, 35);
            this.labelV14.Name = "labelV14";
            this.labelV14.Size = new System.Drawing.Size(49, 15);
            this.labelV14.TabIndex = 48;
            this.labelV14.Text = "Search:";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Font = new System.Drawing.Font("Arial", 9F);
            this.lblContact.Location = new System.Drawing.Point(6, 64);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(42, 15);
            this.lblContact.TabIndex = 51;
            this.lblContact.Text = "Status";
            // 
            // tableLayoutBuffer2
            // 
            this.tableLayoutBuffer2.AutoSize = true;
            this.tableLayoutBuffer2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutBuffer2.ColumnCount = 1;
            this.tableLayoutBuffer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Controls.Add(this.stackPanel1, 0, 1);
            this.tableLayoutBuffer2.Controls.Add(this.search_logo, 0, 0);
            this.tableLayoutBuffer2.Location = new System.Drawing.Point(81, 88);
            this.tableLayoutBuffer2.Name = "tableLayoutBuffer2";
            this.tableLayoutBuffer2.RowCount = 2;
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer2.Size = new System.Drawing.Size(284, 229);
            this.tableLayoutBuffer2.TabIndex = 49;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.stackPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.stackPanel1.BackColor = System.Drawing.Color.Transparent;
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(0, 22);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(284, 204);
            this.stackPanel1.TabIndex = 0;
            // 
            // search_logo
            // 
            this.search_logo.Image = Properties.Resources.ajax_loaderBlue;
            this.search_logo.Location = new System.Drawing.Point(0, 3);
            this.search_logo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 8);
            this.search_logo.Name = "search_logo";
            this.search_logo.Size = new System.Drawing.Size(43, 11);
            this.search_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.search_logo.TabIndex = 52;
            this.search_logo.TabStop = false;
            this.search_logo.Visible = false;
            // 
            // cboContact
            // 
            this.cboContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContact.FormattingEnabled = true;
            this.cboContact.Location = new System.Drawing.Point(81, 61);
            this.cboContact.Name = "cboContact";
            this.cboContact.Size = new System.Drawing.Size(284, 21);
            this.cboContact.TabIndex = 50;
            // 
            // ShortlistControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "ShortlistControl";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.ShortlistControl_Load);
            this.tbl_CoreTable.ResumeLayout(false);
            this.tbl_BottomContainer.ResumeLayout(false);
            this.tbl_BottomContainer.PerformLayout();
            this.shortListHeadingTable.ResumeLayout(false);
            this.shortListHeadingTable.PerformLayout();
            this.panel_ShortCore.ResumeLayout(false);
            this.panel_ShortCore.PerformLayout();
            this.tableLayoutBuffer2.ResumeLayout(false);
            this.tableLayoutBuffer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.search_logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Solveno.Quarino.StdWindowControls.HeaderLabel headerLabel2;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV23;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV22;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Save;
        private System.Windows.Forms.PictureBox search_logo;
        private Solveno.Quarino.StdWindowControls.LabelV1 lblContact;
        private System.Windows.Forms.ComboBox cboContact;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer2;
        private Solveno.Quarino.StdWindowControls.StackPanel stackPanel1;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV14;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV13;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txtSearch;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV11;
        private System.ComponentModel.BackgroundWorker bgwSearch;
        private System.ComponentModel.BackgroundWorker bgwContacts;
        private StdWindowControls.TableLayoutBuffer tbl_CoreTable;
        private StdWindowControls.TableLayoutBuffer shortListHeadingTable;
        private System.Windows.Forms.Panel panel_ShortCore;
        private StdWindowControls.TableLayoutBuffer tbl_BottomContainer;
        private StdWindowControls.ValidationErrorLabel lbError;
        private StdWindowControls.LinkLabelBlue innerButton1;
        private StdWindowControls.LinkLabelBlue innerButton2;
    }
}
