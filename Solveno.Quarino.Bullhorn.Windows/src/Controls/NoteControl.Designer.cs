namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class NoteControl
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
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cbNoteTypes = new System.Windows.Forms.ComboBox();
            this.search_logo = new System.Windows.Forms.PictureBox();
            this.cboContact = new System.Windows.Forms.ComboBox();
            this.bgwContacts = new System.ComponentModel.BackgroundWorker();
            this.bgwSearch = new System.ComponentModel.BackgroundWorker();
            this.labelV13 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.lblContact = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.bt_Save = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.headerLabel1 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.labelV12 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV11 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.stackPanel1 = new Solveno.Quarino.StdWindowControls.StackPanel();
            this.buttonV23 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.labelV14 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.txtSearch = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbl_JobsContainer = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.innerButton2 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.buttonV21 = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.panel_NoteCore = new System.Windows.Forms.Panel();
            this.noteHeadingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.innerButton1 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_TopSave = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.tbl_BottomContainer = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbError = new Solveno.Quarino.StdWindowControls.ValidationErrorLabel();
            ((System.ComponentModel.ISupportInitialize)(this.search_logo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tbl_JobsContainer.SuspendLayout();
            this.tbl_CoreTable.SuspendLayout();
            this.panel_NoteCore.SuspendLayout();
            this.noteHeadingTable.SuspendLayout();
            this.tbl_BottomContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(81, 63);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(284, 79);
            this.txtNote.TabIndex = 0;
            // 
            // cbNoteTypes
            // 
            this.cbNoteTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoteTypes.FormattingEnabled = true;
            this.cbNoteTypes.Location = new System.Drawing.Point(81, 10);
            this.cbNoteTypes.Name = "cbNoteTypes";
            this.cbNoteTypes.Size = new System.Drawing.Size(284, 21);
            this.cbNoteTypes.TabIndex = 9;
            // 
            // search_logo
            // 
            this.search_logo.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.ajax_loaderBlue;
            this.search_logo.Location = new System.Drawing.Point(3, 35);
            this.search_logo.Name = "search_logo";
            this.search_logo.Size = new System.Drawing.Size(43, 11);
            this.search_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.search_logo.TabIndex = 53;
            this.search_logo.TabStop = false;
            this.search_logo.Visible = false;
            // 
            // cboContact
            // 
            this.cboContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContact.FormattingEnabled = true;
            this.cboContact.Location = new System.Drawing.Point(81, 37);
            this.cboContact.Name = "cboContact";
            this.cboContact.Size = new System.Drawing.Size(284, 21);
            this.cboContact.TabIndex = 51;
            // 
            // bgwContacts
            // 
            this.bgwContacts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwContacts_DoWork);
            this.bgwContacts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwContacts_RunWorkerCompleted);
            // 
            // bgwSearch
            // 
            this.bgwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearch_DoWork);
            this.bgwSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSearch_RunWorkerCompleted);
            // 
            // labelV13
            // 
            this.labelV13.AutoSize = true;
            this.labelV13.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV13.Location = new System.Drawing.Point(6, 137);
            this.labelV13.Name = "labelV13";
            this.labelV13.Size = new System.Drawing.Size(66, 15);
            this.labelV13.TabIndex = 54;
            this.labelV13.Text = "Vacancies:";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Font = new System.Drawing.Font("Arial", 9F);
            this.lblContact.Location = new System.Drawing.Point(6, 40);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(49, 15);
            this.lblContact.TabIndex = 52;
            this.lblContact.Text = "Contact";
            // 
            // bt_Save
            // 
            this.bt_Save.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Save.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Save.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Save.ForeColor = System.Drawing.Color.White;
            this.bt_Save.Location = new System.Drawing.Point(329, 3);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(51, 24);
            this.bt_Save.TabIndex = 12;
            this.bt_Save.Text = "Save";
            this.bt_Save.UseVisualStyleBackColor = false;
            this.bt_Save.Click += new System.EventHandler(this.buttonV21_Click);
            // 
            // headerLabel1
            // 
            this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.headerLabel1.AutoSize = true;
            this.headerLabel1.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.headerLabel1.Location = new System.Drawing.Point(0, 0);
            this.headerLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.Size = new System.Drawing.Size(95, 30);
            this.headerLabel1.TabIndex = 2;
            this.headerLabel1.Text = "Add Note";
            this.headerLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.headerLabel1.Click += new System.EventHandler(this.headerLabel1_Click);
            // 
            // labelV12
            // 
            this.labelV12.AutoSize = true;
            this.labelV12.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV12.Location = new System.Drawing.Point(6, 63);
            this.labelV12.Name = "labelV12";
            this.labelV12.Size = new System.Drawing.Size(36, 15);
            this.labelV12.TabIndex = 6;
            this.labelV12.Text = "Note:";
            // 
            // labelV11
            // 
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV11.Location = new System.Drawing.Point(6, 14);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(35, 15);
            this.labelV11.TabIndex = 5;
            this.labelV11.Text = "Type:";
            // 
            // stackPanel1
            // 
            this.tbl_JobsContainer.SetColumnSpan(this.stackPanel1, 2);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(3, 52);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(278, 88);
            this.stackPanel1.TabIndex = 56;
            // 
            // buttonV23
            // 
            this.buttonV23.AutoSize = true;
            this.buttonV23.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV23.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV23.ForeColor = System.Drawing.Color.White;
            this.buttonV23.Location = new System.Drawing.Point(227, 3);
            this.buttonV23.Name = "buttonV23";
            this.buttonV23.Size = new System.Drawing.Size(54, 26);
            this.buttonV23.TabIndex = 59;
            this.buttonV23.Text = "Search";
            this.buttonV23.UseVisualStyleBackColor = false;
            this.buttonV23.Click += new System.EventHandler(this.buttonV23_Click_1);
            // 
            // labelV14
            // 
            this.labelV14.AutoSize = true;
            this.labelV14.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV14.Location = new System.Drawing.Point(0, 7);
            this.labelV14.Margin = new System.Windows.Forms.Padding(0);
            this.labelV14.Name = "labelV14";
            this.labelV14.Size = new System.Drawing.Size(49, 15);
            this.labelV14.TabIndex = 58;
            this.labelV14.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(3, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(218, 20);
            this.txtSearch.TabIndex = 57;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbl_JobsContainer);
            this.panel1.Controls.Add(this.labelV14);
            this.panel1.Location = new System.Drawing.Point(6, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 143);
            this.panel1.TabIndex = 60;
            this.panel1.Visible = false;
            // 
            // tbl_JobsContainer
            // 
            this.tbl_JobsContainer.ColumnCount = 2;
            this.tbl_JobsContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_JobsContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl_JobsContainer.Controls.Add(this.stackPanel1, 0, 2);
            this.tbl_JobsContainer.Controls.Add(this.buttonV23, 1, 0);
            this.tbl_JobsContainer.Controls.Add(this.txtSearch, 0, 0);
            this.tbl_JobsContainer.Controls.Add(this.search_logo, 0, 1);
            this.tbl_JobsContainer.Location = new System.Drawing.Point(75, 0);
            this.tbl_JobsContainer.Margin = new System.Windows.Forms.Padding(0, 3, 3, 8);
            this.tbl_JobsContainer.Name = "tbl_JobsContainer";
            this.tbl_JobsContainer.RowCount = 3;
            this.tbl_JobsContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_JobsContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_JobsContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_JobsContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbl_JobsContainer.Size = new System.Drawing.Size(284, 143);
            this.tbl_JobsContainer.TabIndex = 60;
            // 
            // innerButton2
            // 
            this.innerButton2.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
            this.innerButton2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.innerButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton2.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton2.ForeColor = System.Drawing.Color.Black;
            this.innerButton2.Location = new System.Drawing.Point(81, 144);
            this.innerButton2.Name = "innerButton2";
            this.innerButton2.Size = new System.Drawing.Size(284, 22);
            this.innerButton2.TabIndex = 61;
            this.innerButton2.Text = "Show Jobs";
            this.innerButton2.UseVisualStyleBackColor = false;
            this.innerButton2.Click += new System.EventHandler(this.innerButton2_Click_1);
            this.innerButton2.MouseEnter += new System.EventHandler(this.innerButton2_MouseEnter);
            // 
            // buttonV21
            // 
            this.buttonV21.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.buttonV21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonV21.Font = new System.Drawing.Font("Arial", 8F);
            this.buttonV21.ForeColor = System.Drawing.Color.White;
            this.buttonV21.Location = new System.Drawing.Point(9, 94);
            this.buttonV21.Name = "buttonV21";
            this.buttonV21.Size = new System.Drawing.Size(57, 24);
            this.buttonV21.TabIndex = 65;
            this.buttonV21.Text = "+Email";
            this.buttonV21.UseVisualStyleBackColor = false;
            this.buttonV21.Click += new System.EventHandler(this.buttonV21_Click_1);
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.Controls.Add(this.panel_NoteCore, 0, 1);
            this.tbl_CoreTable.Controls.Add(this.noteHeadingTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.tbl_BottomContainer, 0, 2);
            this.tbl_CoreTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_CoreTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_CoreTable.Name = "tbl_CoreTable";
            this.tbl_CoreTable.RowCount = 3;
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl_CoreTable.Size = new System.Drawing.Size(389, 406);
            this.tbl_CoreTable.TabIndex = 66;
            // 
            // panel_NoteCore
            // 
            this.panel_NoteCore.BackColor = System.Drawing.Color.White;
            this.panel_NoteCore.Controls.Add(this.cbNoteTypes);
            this.panel_NoteCore.Controls.Add(this.buttonV21);
            this.panel_NoteCore.Controls.Add(this.txtNote);
            this.panel_NoteCore.Controls.Add(this.innerButton2);
            this.panel_NoteCore.Controls.Add(this.labelV11);
            this.panel_NoteCore.Controls.Add(this.panel1);
            this.panel_NoteCore.Controls.Add(this.labelV12);
            this.panel_NoteCore.Controls.Add(this.labelV13);
            this.panel_NoteCore.Controls.Add(this.cboContact);
            this.panel_NoteCore.Controls.Add(this.lblContact);
            this.panel_NoteCore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_NoteCore.Location = new System.Drawing.Point(3, 50);
            this.panel_NoteCore.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.panel_NoteCore.Name = "panel_NoteCore";
            this.panel_NoteCore.Size = new System.Drawing.Size(383, 321);
            this.panel_NoteCore.TabIndex = 67;
            // 
            // noteHeadingTable
            // 
            this.noteHeadingTable.ColumnCount = 4;
            this.noteHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.noteHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.noteHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.noteHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.noteHeadingTable.Controls.Add(this.headerLabel1, 1, 0);
            this.noteHeadingTable.Controls.Add(this.innerButton1, 2, 0);
            this.noteHeadingTable.Controls.Add(this.bt_TopSave, 3, 0);
            this.noteHeadingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteHeadingTable.Location = new System.Drawing.Point(3, 10);
            this.noteHeadingTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.noteHeadingTable.Name = "noteHeadingTable";
            this.noteHeadingTable.RowCount = 1;
            this.noteHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.noteHeadingTable.Size = new System.Drawing.Size(383, 30);
            this.noteHeadingTable.TabIndex = 4;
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
            // bt_TopSave
            // 
            this.bt_TopSave.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_TopSave.AutoSize = true;
            this.bt_TopSave.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.bt_TopSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_TopSave.Font = new System.Drawing.Font("Arial", 9F);
            this.bt_TopSave.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_TopSave.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bt_TopSave.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_TopSave.Location = new System.Drawing.Point(346, 0);
            this.bt_TopSave.Name = "bt_TopSave";
            this.bt_TopSave.Size = new System.Drawing.Size(34, 30);
            this.bt_TopSave.TabIndex = 4;
            this.bt_TopSave.TabStop = true;
            this.bt_TopSave.Text = "Save";
            this.bt_TopSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_TopSave.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
            this.bt_TopSave.Click += new System.EventHandler(this.innerButton2_Click);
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
            this.tbl_BottomContainer.TabIndex = 68;
            // 
            // lbError
            // 
            this.lbError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbError.AutoSize = true;
            this.lbError.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbError.ForeColor = System.Drawing.Color.FromArgb(169, 68, 66);
            this.lbError.Location = new System.Drawing.Point(3, 3);
            this.lbError.Margin = new System.Windows.Forms.Padding(3);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(320, 16);
            this.lbError.TabIndex = 13;
            this.lbError.Text = "Errror";
            this.lbError.Visible = false;
            // 
            // NoteControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "NoteControl";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.FormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.search_logo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbl_JobsContainer.ResumeLayout(false);
            this.tbl_JobsContainer.PerformLayout();
            this.tbl_CoreTable.ResumeLayout(false);
            this.panel_NoteCore.ResumeLayout(false);
            this.panel_NoteCore.PerformLayout();
            this.noteHeadingTable.ResumeLayout(false);
            this.noteHeadingTable.PerformLayout();
            this.tbl_BottomContainer.ResumeLayout(false);
            this.tbl_BottomContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtNote;
        private Solveno.Quarino.StdWindowControls.HeaderLabel headerLabel1;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV11;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV12;
        private System.Windows.Forms.ComboBox cbNoteTypes;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Save;
        private System.Windows.Forms.PictureBox search_logo;
        private Solveno.Quarino.StdWindowControls.LabelV1 lblContact;
        private System.Windows.Forms.ComboBox cboContact;
        private System.ComponentModel.BackgroundWorker bgwContacts;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV13;
        private System.ComponentModel.BackgroundWorker bgwSearch;
        private Solveno.Quarino.StdWindowControls.StackPanel stackPanel1;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV14;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txtSearch;
        private System.Windows.Forms.Panel panel1;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton2;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV23;
        private Solveno.Quarino.StdWindowControls.ButtonV2 buttonV21;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_CoreTable;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer noteHeadingTable;
        private System.Windows.Forms.Panel panel_NoteCore;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_BottomContainer;
        private Solveno.Quarino.StdWindowControls.ValidationErrorLabel lbError;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_JobsContainer;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue innerButton1;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_TopSave;
    }
}
