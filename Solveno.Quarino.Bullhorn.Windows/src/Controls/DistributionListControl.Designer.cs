namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class DistributionListControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelV14 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV13 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV11 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.headerLabel2 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.tableLayoutBuffer2 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.stackPanel1 = new Solveno.Quarino.StdWindowControls.StackPanel();
            this.search_logo = new System.Windows.Forms.PictureBox();
            this.txtSearch = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.buttonV23 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.buttonV22 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bt_Save = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.lblContact = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.cboContact = new System.Windows.Forms.ComboBox();
            this.bgwSearch = new System.ComponentModel.BackgroundWorker();
            this.bgwContacts = new System.ComponentModel.BackgroundWorker();
            this.distributionHeadingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.tbl_BottomContainer = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbError = new Solveno.Quarino.StdWindowControls.ValidationErrorLabel();
            this.distributHeadingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.innerButton1 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_topButton = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.panel_DistriCore = new System.Windows.Forms.Panel();
            this.tableLayoutBuffer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.search_logo)).BeginInit();
            this.distributionHeadingTable.SuspendLayout();
            this.tbl_BottomContainer.SuspendLayout();
            this.distributHeadingTable.SuspendLayout();
            this.panel_DistriCore.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelV14
            // 
            this.labelV14.AutoSize = true;
            this.labelV14.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV14.Location = new System.Drawing.Point(6, 35);
            this.labelV14.Name = "labelV14";
            this.labelV14.Size = new System.Drawing.Size(49, 15);
            this.labelV14.TabIndex = 42;
            this.labelV14.Text = "Search:";
            // 
            // labelV13
            // 
            this.labelV13.AutoSize = true;
            this.labelV13.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV13.Location = new System.Drawing.Point(6, 91);
            this.labelV13.Name = "labelV13";
            this.labelV13.Size = new System.Drawing.Size(63, 15);
            this.labelV13.TabIndex = 41;
            this.labelV13.Text = "Select list:";
            // 
            // labelV11
            // 
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV11.Location = new System.Drawing.Point(6, 10);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(349, 15);
            this.labelV11.TabIndex = 37;
            this.labelV11.Text = "Select a Distribution List below to add to the Bullhorn record to.";
            // 
            // headerLabel2
            // 
            this.headerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.headerLabel2.AutoSize = true;
            this.headerLabel2.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.headerLabel2.Location = new System.Drawing.Point(0, 0);
            this.headerLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.headerLabel2.Name = "headerLabel2";
            this.headerLabel2.Size = new System.Drawing.Size(220, 30);
            this.headerLabel2.TabIndex = 2;
            this.headerLabel2.Text = "Add to Distribution List";
            this.headerLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutBuffer2
            // 
            this.tableLayoutBuffer2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutBuffer2.ColumnCount = 1;
            this.tableLayoutBuffer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Controls.Add(this.stackPanel1, 0, 1);
            this.tableLayoutBuffer2.Controls.Add(this.search_logo, 0, 0);
            this.tableLayoutBuffer2.Location = new System.Drawing.Point(81, 91);
            this.tableLayoutBuffer2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutBuffer2.Name = "tableLayoutBuffer2";
            this.tableLayoutBuffer2.RowCount = 2;
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Size = new System.Drawing.Size(284, 226);
            this.tableLayoutBuffer2.TabIndex = 47;
            // 
            // stackPanel1
            // 
            this.stackPanel1.BackColor = System.Drawing.Color.Transparent;
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(0, 22);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(284, 201);
            this.stackPanel1.TabIndex = 0;
            // 
            // search_logo
            // 
            this.search_logo.Image = Solveno.Quarino.Bullhorn.Windows.Properties.Resources.ajax_loaderBlue;
            this.search_logo.Location = new System.Drawing.Point(0, 3);
            this.search_logo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 8);
            this.search_logo.Name = "search_logo";
            this.search_logo.Size = new System.Drawing.Size(43, 11);
            this.search_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.search_logo.TabIndex = 50;
            this.search_logo.TabStop = false;
            this.search_logo.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(82, 35);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(159, 20);
            this.txtSearch.TabIndex = 45;
            // 
            // buttonV23
            // 
            this.buttonV23.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV23.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV23.ForeColor = System.Drawing.Color.White;
            this.buttonV23.Location = new System.Drawing.Point(242, 34);
            this.buttonV23.Name = "buttonV23";
            this.buttonV23.Size = new System.Drawing.Size(59, 23);
            this.buttonV23.TabIndex = 54;
            this.buttonV23.Text = "Search";
            this.buttonV23.UseVisualStyleBackColor = true;
            this.buttonV23.Click += new System.EventHandler(this.buttonV23_Click);
            // 
            // buttonV22
            // 
            this.buttonV22.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV22.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV22.ForeColor = System.Drawing.Color.White;
            this.buttonV22.Location = new System.Drawing.Point(305, 34);
            this.buttonV22.Name = "buttonV22";
            this.buttonV22.Size = new System.Drawing.Size(60, 23);
            this.buttonV22.TabIndex = 53;
            this.buttonV22.Text = "Load All";
            this.buttonV22.UseVisualStyleBackColor = true;
            this.buttonV22.Click += new System.EventHandler(this.buttonV22_Click);
            // 
            // bt_Save
            // 
            this.bt_Save.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Save.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Save.ForeColor = System.Drawing.Color.White;
            this.bt_Save.Location = new System.Drawing.Point(317, 3);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(63, 23);
            this.bt_Save.TabIndex = 52;
            this.bt_Save.Text = "Save";
            this.bt_Save.UseVisualStyleBackColor = true;
            this.bt_Save.Click += new System.EventHandler(this.buttonV21_Click);
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Font = new System.Drawing.Font("Arial", 9F);
            this.lblContact.Location = new System.Drawing.Point(6, 64);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(49, 15);
            this.lblContact.TabIndex = 49;
            this.lblContact.Text = "Contact";
            // 
            // cboContact
            // 
            this.cboContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContact.FormattingEnabled = true;
            this.cboContact.Location = new System.Drawing.Point(81, 64);
            this.cboContact.Name = "cboContact";
            this.cboContact.Size = new System.Drawing.Size(284, 21);
            this.cboContact.TabIndex = 48;
            // 
            // bgwSearch
            // 
            this.bgwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearch_DoWork);
            this.bgwSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSearch_RunWorkerCompleted);
            // 
            // bgwContacts
            // 
            this.bgwContacts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwContacts_DoWork);
            this.bgwContacts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwContacts_RunWorkerCompleted);
            // 
            // distributionHeadingTable
            // 
            this.distributionHeadingTable.ColumnCount = 1;
            this.distributionHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.distributionHeadingTable.Controls.Add(this.tbl_BottomContainer, 0, 2);
            this.distributionHeadingTable.Controls.Add(this.distributHeadingTable, 0, 0);
            this.distributionHeadingTable.Controls.Add(this.panel_DistriCore, 0, 1);
            this.distributionHeadingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distributionHeadingTable.Location = new System.Drawing.Point(0, 0);
            this.distributionHeadingTable.Name = "distributionHeadingTable";
            this.distributionHeadingTable.RowCount = 3;
            this.distributionHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.distributionHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.distributionHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.distributionHeadingTable.Size = new System.Drawing.Size(389, 406);
            this.distributionHeadingTable.TabIndex = 55;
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
            this.tbl_BottomContainer.TabIndex = 71;
            // 
            // lbError
            // 
            this.lbError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbError.AutoSize = true;
            this.lbError.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbError.ForeColor = System.Drawing.Color.FromArgb(169, 68, 66);
            this.lbError.Location = new System.Drawing.Point(3, 3);
            this.lbError.Margin = new System.Windows.Forms.Padding(3);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(308, 16);
            this.lbError.TabIndex = 53;
            this.lbError.Text = "Error";
            this.lbError.Visible = false;
            // 
            // distributHeadingTable
            // 
            this.distributHeadingTable.ColumnCount = 4;
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.distributHeadingTable.Controls.Add(this.headerLabel2, 1, 0);
            this.distributHeadingTable.Controls.Add(this.innerButton1, 2, 0);
            this.distributHeadingTable.Controls.Add(this.bt_topButton, 3, 0);
            this.distributHeadingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distributHeadingTable.Location = new System.Drawing.Point(3, 10);
            this.distributHeadingTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.distributHeadingTable.Name = "distributHeadingTable";
            this.distributHeadingTable.RowCount = 1;
            this.distributHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.distributHeadingTable.Size = new System.Drawing.Size(383, 30);
            this.distributHeadingTable.TabIndex = 7;
            // 
            // innerButton1
            // 
            this.innerButton1.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.AutoSize = true;
            this.innerButton1.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.innerButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton1.Font = new System.Drawing.Font("Arial", 9F);
            this.innerButton1.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.innerButton1.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.Location = new System.Drawing.Point(287, 0);
            this.innerButton1.Name = "innerButton1";
            this.innerButton1.Size = new System.Drawing.Size(53, 30);
            this.innerButton1.TabIndex = 3;
            this.innerButton1.TabStop = true;
            this.innerButton1.Text = "«Cancel";
            this.innerButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.innerButton1.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.innerButton1.Click += new System.EventHandler(this.innerButton1_Click);
            // 
            // bt_topButton
            // 
            this.bt_topButton.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_topButton.AutoSize = true;
            this.bt_topButton.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.bt_topButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_topButton.Font = new System.Drawing.Font("Arial", 9F);
            this.bt_topButton.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_topButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bt_topButton.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_topButton.Location = new System.Drawing.Point(346, 0);
            this.bt_topButton.Name = "bt_topButton";
            this.bt_topButton.Size = new System.Drawing.Size(34, 30);
            this.bt_topButton.TabIndex = 4;
            this.bt_topButton.TabStop = true;
            this.bt_topButton.Text = "Save";
            this.bt_topButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_topButton.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_topButton.Click += new System.EventHandler(this.innerButton2_Click);
            // 
            // panel_DistriCore
            // 
            this.panel_DistriCore.BackColor = System.Drawing.Color.White;
            this.panel_DistriCore.Controls.Add(this.labelV11);
            this.panel_DistriCore.Controls.Add(this.tableLayoutBuffer2);
            this.panel_DistriCore.Controls.Add(this.buttonV23);
            this.panel_DistriCore.Controls.Add(this.labelV13);
            this.panel_DistriCore.Controls.Add(this.buttonV22);
            this.panel_DistriCore.Controls.Add(this.labelV14);
            this.panel_DistriCore.Controls.Add(this.txtSearch);
            this.panel_DistriCore.Controls.Add(this.cboContact);
            this.panel_DistriCore.Controls.Add(this.lblContact);
            this.panel_DistriCore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_DistriCore.Location = new System.Drawing.Point(3, 53);
            this.panel_DistriCore.Name = "panel_DistriCore";
            this.panel_DistriCore.Size = new System.Drawing.Size(383, 320);
            this.panel_DistriCore.TabIndex = 8;
            // 
            // DistributionListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.distributionHeadingTable);
            this.Name = "DistributionListControl";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.DistributionListControl_Load);
            this.tableLayoutBuffer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.search_logo)).EndInit();
            this.distributionHeadingTable.ResumeLayout(false);
            this.tbl_BottomContainer.ResumeLayout(false);
            this.tbl_BottomContainer.PerformLayout();
            this.distributHeadingTable.ResumeLayout(false);
            this.distributHeadingTable.PerformLayout();
            this.panel_DistriCore.ResumeLayout(false);
            this.panel_DistriCore.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Solveno.Quarino.StdWindowControls.LabelV1 labelV14;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV13;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV11;
        private Solveno.Quarino.StdWindowControls.HeaderLabel headerLabel2;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer2;
        private Solveno.Quarino.StdWindowControls.StackPanel stackPanel1;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txtSearch;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV23;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV22;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Save;
        private System.Windows.Forms.PictureBox search_logo;
        private Solveno.Quarino.StdWindowControls.LabelV1 lblContact;
        private System.Windows.Forms.ComboBox cboContact;
        private System.ComponentModel.BackgroundWorker bgwSearch;
        private System.ComponentModel.BackgroundWorker bgwContacts;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer distributionHeadingTable;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer distributHeadingTable;
        private System.Windows.Forms.Panel panel_DistriCore;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_BottomContainer;
        private Solveno.Quarino.StdWindowControls.ValidationErrorLabel lbError;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue innerButton1;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_topButton;
    }
}
