namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class DocumentControl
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
            this.cbDocument = new System.Windows.Forms.ComboBox();
            this.chkPrimary = new System.Windows.Forms.CheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelV14 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV11 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.headerLabel1 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.labelV12 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.bt_Save = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.distributHeadingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.innerButton1 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_TopSave = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.panel_DocCore = new System.Windows.Forms.Panel();
            this.tbl_CoreTable.SuspendLayout();
            this.distributHeadingTable.SuspendLayout();
            this.panel_DocCore.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbDocument
            // 
            this.cbDocument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDocument.FormattingEnabled = true;
            this.cbDocument.Items.AddRange(new object[] {
            "Email as File",
            "Email as Note",
            "Attachment"});
            this.cbDocument.Location = new System.Drawing.Point(68, 120);
            this.cbDocument.Name = "cbDocument";
            this.cbDocument.Size = new System.Drawing.Size(285, 21);
            this.cbDocument.TabIndex = 39;
            // 
            // chkPrimary
            // 
            this.chkPrimary.AutoSize = true;
            this.chkPrimary.Location = new System.Drawing.Point(68, 147);
            this.chkPrimary.Name = "chkPrimary";
            this.chkPrimary.Size = new System.Drawing.Size(108, 17);
            this.chkPrimary.TabIndex = 45;
            this.chkPrimary.Text = "Attach as resume";
            this.chkPrimary.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(68, 67);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(144, 17);
            this.radioButton1.TabIndex = 41;
            this.radioButton1.Text = "Add email body as a note";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(68, 90);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(74, 17);
            this.radioButton2.TabIndex = 42;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Add as file";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // labelV14
            // 
            this.labelV14.AutoSize = true;
            this.labelV14.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV14.Location = new System.Drawing.Point(6, 123);
            this.labelV14.Name = "labelV14";
            this.labelV14.Size = new System.Drawing.Size(27, 15);
            this.labelV14.TabIndex = 38;
            this.labelV14.Text = "File";
            // 
            // labelV11
            // 
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV11.Location = new System.Drawing.Point(6, 10);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(322, 15);
            this.labelV11.TabIndex = 35;
            this.labelV11.Text = "Add the currently selected email or one of its attachments,";
            // 
            // headerLabel1
            // 
            this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.headerLabel1.AutoSize = true;
            this.headerLabel1.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.headerLabel1.Location = new System.Drawing.Point(3, 0);
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.Size = new System.Drawing.Size(145, 30);
            this.headerLabel1.TabIndex = 33;
            this.headerLabel1.Text = "Add Document";
            // 
            // labelV12
            // 
            this.labelV12.AutoSize = true;
            this.labelV12.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV12.Location = new System.Drawing.Point(6, 25);
            this.labelV12.Name = "labelV12";
            this.labelV12.Size = new System.Drawing.Size(217, 15);
            this.labelV12.TabIndex = 43;
            this.labelV12.Text = "as a file or add the email text as a note";
            // 
            // bt_Save
            // 
            this.bt_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Save.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Save.ForeColor = System.Drawing.Color.White;
            this.bt_Save.Location = new System.Drawing.Point(335, 379);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(51, 23);
            this.bt_Save.TabIndex = 44;
            this.bt_Save.Text = "Save";
            this.bt_Save.UseVisualStyleBackColor = true;
            this.bt_Save.Click += new System.EventHandler(this.buttonV21_Click);
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.Controls.Add(this.distributHeadingTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.bt_Save, 0, 2);
            this.tbl_CoreTable.Controls.Add(this.panel_DocCore, 0, 1);
            this.tbl_CoreTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_CoreTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_CoreTable.Name = "tbl_CoreTable";
            this.tbl_CoreTable.RowCount = 3;
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl_CoreTable.Size = new System.Drawing.Size(389, 406);
            this.tbl_CoreTable.TabIndex = 46;
            // 
            // distributHeadingTable
            // 
            this.distributHeadingTable.ColumnCount = 4;
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.distributHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.distributHeadingTable.Controls.Add(this.headerLabel1, 1, 0);
            this.distributHeadingTable.Controls.Add(this.innerButton1, 2, 0);
            this.distributHeadingTable.Controls.Add(this.bt_TopSave, 3, 0);
            this.distributHeadingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distributHeadingTable.Location = new System.Drawing.Point(3, 10);
            this.distributHeadingTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.distributHeadingTable.Name = "distributHeadingTable";
            this.distributHeadingTable.RowCount = 1;
            this.distributHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.distributHeadingTable.Size = new System.Drawing.Size(383, 30);
            this.distributHeadingTable.TabIndex = 8;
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
            this.innerButton1.TabIndex = 34;
            this.innerButton1.TabStop = true;
            this.innerButton1.Text = "«Cancel";
            this.innerButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.innerButton1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.innerButton1.Click += new System.EventHandler(this.innerButton1_Click);
            // 
            // bt_TopSave
            // 
            this.bt_TopSave.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_TopSave.AutoSize = true;
            this.bt_TopSave.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.bt_TopSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_TopSave.Font = new System.Drawing.Font("Arial", 9F);
            this.bt_TopSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_TopSave.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bt_TopSave.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_TopSave.Location = new System.Drawing.Point(346, 0);
            this.bt_TopSave.Name = "bt_TopSave";
            this.bt_TopSave.Size = new System.Drawing.Size(34, 30);
            this.bt_TopSave.TabIndex = 35;
            this.bt_TopSave.TabStop = true;
            this.bt_TopSave.Text = "Save";
            this.bt_TopSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_TopSave.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_TopSave.Click += new System.EventHandler(this.innerButton2_Click);
            // 
            // panel_DocCore
            // 
            this.panel_DocCore.BackColor = System.Drawing.Color.White;
            this.panel_DocCore.Controls.Add(this.labelV11);
            this.panel_DocCore.Controls.Add(this.labelV12);
            this.panel_DocCore.Controls.Add(this.labelV14);
            this.panel_DocCore.Controls.Add(this.radioButton2);
            this.panel_DocCore.Controls.Add(this.cbDocument);
            this.panel_DocCore.Controls.Add(this.radioButton1);
            this.panel_DocCore.Controls.Add(this.chkPrimary);
            this.panel_DocCore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_DocCore.Location = new System.Drawing.Point(3, 53);
            this.panel_DocCore.Name = "panel_DocCore";
            this.panel_DocCore.Size = new System.Drawing.Size(383, 320);
            this.panel_DocCore.TabIndex = 45;
            // 
            // DocumentControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "DocumentControl";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.DocumentControl_Load);
            this.tbl_CoreTable.ResumeLayout(false);
            this.distributHeadingTable.ResumeLayout(false);
            this.distributHeadingTable.PerformLayout();
            this.panel_DocCore.ResumeLayout(false);
            this.panel_DocCore.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private StdWindowControls.LabelV1 labelV14;
        private StdWindowControls.LabelV1 labelV11;
        private StdWindowControls.HeaderLabel headerLabel1;
        private System.Windows.Forms.ComboBox cbDocument;
        private System.Windows.Forms.CheckBox chkPrimary;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV12;
        private StdWindowControls.ButtonV2 bt_Save;
        private StdWindowControls.TableLayoutBuffer tbl_CoreTable;
        private StdWindowControls.TableLayoutBuffer distributHeadingTable;
        private System.Windows.Forms.Panel panel_DocCore;
        private StdWindowControls.LinkLabelBlue innerButton1;
        private StdWindowControls.LinkLabelBlue bt_TopSave;
    }
}
