namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class Company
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
            this.tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.companyHeaderTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headingIcon = new System.Windows.Forms.PictureBox();
            this.lbHeader = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.bt_back = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_edit = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.companyAddButtonTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.innerButton3 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton4 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton5 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton6 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton7 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton_Doc = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.baseWidgetCompany1 = new Solveno.Quarino.Bullhorn.Windows.Controls.BaseWidgetCompany();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ach_Contacts = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.coreDetails1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreDetails();
            this.companyContactControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CompanyContactControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ach_Candidate = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ach_Notes = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ach_Tasks = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.coreNoteControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreNoteControl();
            this.coreTaskControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreTaskControl();
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.tbl_CoreTable.SuspendLayout();
            this.companyHeaderTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).BeginInit();
            this.companyAddButtonTable.SuspendLayout();
            this.tableLayoutBuffer1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.Controls.Add(this.companyHeaderTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.companyAddButtonTable, 0, 1);
            this.tbl_CoreTable.Controls.Add(this.baseWidgetCompany1, 0, 3);
            this.tbl_CoreTable.Controls.Add(this.tableLayoutBuffer1, 0, 2);
            this.tbl_CoreTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_CoreTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_CoreTable.Margin = new System.Windows.Forms.Padding(0);
            this.tbl_CoreTable.Name = "tbl_CoreTable";
            this.tbl_CoreTable.RowCount = 4;
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_CoreTable.Size = new System.Drawing.Size(389, 406);
            this.tbl_CoreTable.TabIndex = 33;
            // 
            // companyHeaderTable
            // 
            this.companyHeaderTable.ColumnCount = 4;
            this.companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyHeaderTable.Controls.Add(this.headingIcon, 0, 0);
            this.companyHeaderTable.Controls.Add(this.lbHeader, 1, 0);
            this.companyHeaderTable.Controls.Add(this.bt_back, 2, 0);
            this.companyHeaderTable.Controls.Add(this.bt_edit, 3, 0);
            this.companyHeaderTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyHeaderTable.Location = new System.Drawing.Point(3, 10);
            this.companyHeaderTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.companyHeaderTable.Name = "companyHeaderTable";
            this.companyHeaderTable.RowCount = 1;
            this.companyHeaderTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.companyHeaderTable.Size = new System.Drawing.Size(383, 30);
            this.companyHeaderTable.TabIndex = 0;
            // 
            // headingIcon
            // 
            this.headingIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.headingIcon.BackColor = System.Drawing.Color.Transparent;
            this.headingIcon.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.iconCompany;
            this.headingIcon.Location = new System.Drawing.Point(0, 0);
            this.headingIcon.Margin = new System.Windows.Forms.Padding(0);
            this.headingIcon.Name = "headingIcon";
            this.headingIcon.Size = new System.Drawing.Size(30, 30);
            this.headingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headingIcon.TabIndex = 26;
            this.headingIcon.TabStop = false;
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbHeader.AutoEllipsis = true;
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new System.Drawing.Font("Arial", 15.5F);
            this.lbHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbHeader.Location = new System.Drawing.Point(33, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(158, 30);
            this.lbHeader.TabIndex = 3;
            this.lbHeader.Text = "Company Name";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tooltip1.SetToolTip(this.lbHeader, "Open in Bullhorn");
            this.lbHeader.Click += new System.EventHandler(this.lbHeader_Click);
            this.lbHeader.MouseEnter += new System.EventHandler(this.lbHeader_MouseEnter);
            this.lbHeader.MouseLeave += new System.EventHandler(this.lbHeader_MouseLeave);
            this.lbHeader.MouseHover += new System.EventHandler(this.lbHeader_MouseHover);
            // 
            // bt_back
            // 
            this.bt_back.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.AutoSize = true;
            this.bt_back.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.bt_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_back.Font = new System.Drawing.Font("Arial", 9F);
            this.bt_back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bt_back.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.Location = new System.Drawing.Point(305, 0);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(41, 30);
            this.bt_back.TabIndex = 27;
            this.bt_back.TabStop = true;
            this.bt_back.Text = "«Back";
            this.bt_back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_back.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_edit.AutoSize = true;
            this.bt_edit.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.bt_edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_edit.Font = new System.Drawing.Font("Arial", 9F);
            this.bt_edit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_edit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bt_edit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_edit.Location = new System.Drawing.Point(352, 0);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(28, 30);
            this.bt_edit.TabIndex = 28;
            this.bt_edit.TabStop = true;
            this.bt_edit.Text = "Edit";
            this.bt_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_edit.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_edit.Click += new System.EventHandler(this.innerButton2_Click);
            // 
            // companyAddButtonTable
            // 
            this.companyAddButtonTable.ColumnCount = 6;
            this.companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.companyAddButtonTable.Controls.Add(this.innerButton3, 0, 0);
            this.companyAddButtonTable.Controls.Add(this.innerButton4, 1, 0);
            this.companyAddButtonTable.Controls.Add(this.innerButton5, 2, 0);
            this.companyAddButtonTable.Controls.Add(this.innerButton6, 3, 0);
            this.companyAddButtonTable.Controls.Add(this.innerButton7, 4, 0);
            this.companyAddButtonTable.Controls.Add(this.innerButton_Doc, 5, 0);
            this.companyAddButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyAddButtonTable.Location = new System.Drawing.Point(3, 53);
            this.companyAddButtonTable.Name = "companyAddButtonTable";
            this.companyAddButtonTable.RowCount = 1;
            this.companyAddButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.companyAddButtonTable.Size = new System.Drawing.Size(383, 24);
            this.companyAddButtonTable.TabIndex = 1;
            // 
            // innerButton3
            // 
            this.innerButton3.AutoSize = true;
            this.innerButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.innerButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.innerButton3.ForeColor = System.Drawing.Color.Black;
            this.innerButton3.Location = new System.Drawing.Point(0, 0);
            this.innerButton3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.innerButton3.Name = "innerButton3";
            this.innerButton3.Size = new System.Drawing.Size(46, 24);
            this.innerButton3.TabIndex = 26;
            this.innerButton3.Text = "+Note";
            this.innerButton3.UseVisualStyleBackColor = false;
            this.innerButton3.Click += new System.EventHandler(this.innerButton3_Click);
            // 
            // innerButton4
            // 
            this.innerButton4.AutoSize = true;
            this.innerButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.innerButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.innerButton4.ForeColor = System.Drawing.Color.Black;
            this.innerButton4.Location = new System.Drawing.Point(48, 0);
            this.innerButton4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton4.Name = "innerButton4";
            this.innerButton4.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton4.Size = new System.Drawing.Size(49, 24);
            this.innerButton4.TabIndex = 27;
            this.innerButton4.Text = "+Task";
            this.innerButton4.UseVisualStyleBackColor = false;
            this.innerButton4.Click += new System.EventHandler(this.innerButton4_Click);
            // 
            // innerButton5
            // 
            this.innerButton5.AutoSize = true;
            this.innerButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.innerButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.innerButton5.ForeColor = System.Drawing.Color.Black;
            this.innerButton5.Location = new System.Drawing.Point(99, 0);
            this.innerButton5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton5.Name = "innerButton5";
            this.innerButton5.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton5.Size = new System.Drawing.Size(64, 24);
            this.innerButton5.TabIndex = 28;
            this.innerButton5.Text = "+Contact";
            this.innerButton5.UseVisualStyleBackColor = false;
            this.innerButton5.Click += new System.EventHandler(this.innerButton5_Click);
            // 
            // innerButton6
            // 
            this.innerButton6.AutoSize = true;
            this.innerButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.innerButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.innerButton6.ForeColor = System.Drawing.Color.Black;
            this.innerButton6.Location = new System.Drawing.Point(165, 0);
            this.innerButton6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton6.Name = "innerButton6";
            this.innerButton6.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton6.Size = new System.Drawing.Size(75, 24);
            this.innerButton6.TabIndex = 29;
            this.innerButton6.Text = "+Tearsheet";
            this.innerButton6.UseVisualStyleBackColor = false;
            this.innerButton6.Click += new System.EventHandler(this.innerButton6_Click);
            // 
            // innerButton7
            // 
            this.innerButton7.AutoSize = true;
            this.innerButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.innerButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.innerButton7.ForeColor = System.Drawing.Color.Black;
            this.innerButton7.Location = new System.Drawing.Point(242, 0);
            this.innerButton7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton7.Name = "innerButton7";
            this.innerButton7.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton7.Size = new System.Drawing.Size(80, 24);
            this.innerButton7.TabIndex = 30;
            this.innerButton7.Text = "+Distribution";
            this.innerButton7.UseVisualStyleBackColor = false;
            this.innerButton7.Click += new System.EventHandler(this.innerButton7_Click);
            // 
            // innerButton_Doc
            // 
            this.innerButton_Doc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton_Doc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.innerButton_Doc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.innerButton_Doc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.innerButton_Doc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton_Doc.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton_Doc.ForeColor = System.Drawing.Color.Black;
            this.innerButton_Doc.Location = new System.Drawing.Point(324, 0);
            this.innerButton_Doc.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.innerButton_Doc.Name = "innerButton_Doc";
            this.innerButton_Doc.Size = new System.Drawing.Size(59, 24);
            this.innerButton_Doc.TabIndex = 31;
            this.innerButton_Doc.Text = "+Docs";
            this.innerButton_Doc.UseVisualStyleBackColor = false;
            this.innerButton_Doc.Click += new System.EventHandler(this.innerButton_Doc_Click);
            // 
            // baseWidgetCompany1
            // 
            this.baseWidgetCompany1.Cursor = System.Windows.Forms.Cursors.Default;
            this.baseWidgetCompany1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseWidgetCompany1.Location = new System.Drawing.Point(3, 359);
            this.baseWidgetCompany1.Name = "baseWidgetCompany1";
            this.baseWidgetCompany1.Size = new System.Drawing.Size(383, 44);
            this.baseWidgetCompany1.TabIndex = 32;
            this.baseWidgetCompany1.WidgetClick = null;
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 1;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.panel4, 0, 6);
            this.tableLayoutBuffer1.Controls.Add(this.coreDetails1, 0, 1);
            this.tableLayoutBuffer1.Controls.Add(this.companyContactControl1, 0, 7);
            this.tableLayoutBuffer1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutBuffer1.Controls.Add(this.panel3, 0, 4);
            this.tableLayoutBuffer1.Controls.Add(this.coreNoteControl1, 0, 3);
            this.tableLayoutBuffer1.Controls.Add(this.coreTaskControl1, 0, 5);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 80);
            this.tableLayoutBuffer1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 8;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(389, 276);
            this.tableLayoutBuffer1.TabIndex = 31;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ach_Contacts);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 210);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(383, 25);
            this.panel4.TabIndex = 31;
            // 
            // ach_Contacts
            // 
            this.ach_Contacts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Contacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Contacts.HeaderTitle = "Contacts";
            this.ach_Contacts.Location = new System.Drawing.Point(0, 0);
            this.ach_Contacts.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Contacts.Name = "ach_Contacts";
            this.ach_Contacts.Size = new System.Drawing.Size(383, 25);
            this.ach_Contacts.State = false;
            this.ach_Contacts.TabIndex = 29;
            this.ach_Contacts.HeaderClicked += new System.EventHandler(this.ach_Candidate_HeaderClicked);
            // 
            // coreDetails1
            // 
            this.coreDetails1.BackColor = System.Drawing.Color.White;
            this.coreDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreDetails1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coreDetails1.Location = new System.Drawing.Point(3, 31);
            this.coreDetails1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreDetails1.Name = "coreDetails1";
            this.coreDetails1.Size = new System.Drawing.Size(383, 38);
            this.coreDetails1.TabIndex = 21;
            this.coreDetails1.Visible = false;
            // 
            // companyContactControl1
            // 
            this.companyContactControl1.BackColor = System.Drawing.Color.White;
            this.companyContactControl1.Count = null;
            this.companyContactControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyContactControl1.EntityLabel = null;
            this.companyContactControl1.Location = new System.Drawing.Point(3, 238);
            this.companyContactControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.companyContactControl1.Name = "companyContactControl1";
            this.companyContactControl1.Size = new System.Drawing.Size(383, 38);
            this.companyContactControl1.TabIndex = 30;
            this.companyContactControl1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ach_Candidate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 25);
            this.panel1.TabIndex = 22;
            // 
            // ach_Candidate
            // 
            this.ach_Candidate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Candidate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Candidate.HeaderTitle = "Company";
            this.ach_Candidate.Location = new System.Drawing.Point(0, 0);
            this.ach_Candidate.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Candidate.Name = "ach_Candidate";
            this.ach_Candidate.Size = new System.Drawing.Size(383, 25);
            this.ach_Candidate.State = true;
            this.ach_Candidate.TabIndex = 0;
            this.ach_Candidate.HeaderClicked += new System.EventHandler(this.ach_Candidate_HeaderClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ach_Notes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(383, 25);
            this.panel2.TabIndex = 23;
            // 
            // ach_Notes
            // 
            this.ach_Notes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Notes.HeaderTitle = "Notes";
            this.ach_Notes.Location = new System.Drawing.Point(0, 0);
            this.ach_Notes.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Notes.Name = "ach_Notes";
            this.ach_Notes.Size = new System.Drawing.Size(383, 25);
            this.ach_Notes.State = false;
            this.ach_Notes.TabIndex = 0;
            this.ach_Notes.HeaderClicked += new System.EventHandler(this.ach_Candidate_HeaderClicked);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ach_Tasks);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 141);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(383, 25);
            this.panel3.TabIndex = 24;
            // 
            // ach_Tasks
            // 
            this.ach_Tasks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Tasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Tasks.HeaderTitle = "Tasks";
            this.ach_Tasks.Location = new System.Drawing.Point(0, 0);
            this.ach_Tasks.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Tasks.Name = "ach_Tasks";
            this.ach_Tasks.Size = new System.Drawing.Size(383, 25);
            this.ach_Tasks.State = false;
            this.ach_Tasks.TabIndex = 0;
            this.ach_Tasks.HeaderClicked += new System.EventHandler(this.ach_Candidate_HeaderClicked);
            // 
            // coreNoteControl1
            // 
            this.coreNoteControl1.BackColor = System.Drawing.Color.White;
            this.coreNoteControl1.Count = null;
            this.coreNoteControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreNoteControl1.ForeColor = System.Drawing.SystemColors.Control;
            this.coreNoteControl1.Location = new System.Drawing.Point(3, 100);
            this.coreNoteControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreNoteControl1.MovePage = null;
            this.coreNoteControl1.Name = "coreNoteControl1";
            this.coreNoteControl1.Size = new System.Drawing.Size(383, 38);
            this.coreNoteControl1.TabIndex = 27;
            this.coreNoteControl1.Visible = false;
            // 
            // coreTaskControl1
            // 
            this.coreTaskControl1.BackColor = System.Drawing.Color.White;
            this.coreTaskControl1.Count = null;
            this.coreTaskControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreTaskControl1.Location = new System.Drawing.Point(3, 169);
            this.coreTaskControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreTaskControl1.MovePage = null;
            this.coreTaskControl1.Name = "coreTaskControl1";
            this.coreTaskControl1.Size = new System.Drawing.Size(383, 38);
            this.coreTaskControl1.TabIndex = 28;
            this.coreTaskControl1.Visible = false;
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Company
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "Company";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.Company_Load);
            this.tbl_CoreTable.ResumeLayout(false);
            this.companyHeaderTable.ResumeLayout(false);
            this.companyHeaderTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).EndInit();
            this.companyAddButtonTable.ResumeLayout(false);
            this.companyAddButtonTable.PerformLayout();
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private AccordianHeader ach_Tasks;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton7;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton6;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton5;
        private CoreDetails coreDetails1;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton4;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton3;
        private AccordianHeader ach_Notes;
        private System.Windows.Forms.Panel panel2;
        private Solveno.Quarino.StdWindowControls.HeaderLabel lbHeader;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private System.Windows.Forms.Panel panel1;
        private AccordianHeader ach_Candidate;
        private System.Windows.Forms.Panel panel3;
        private CoreNoteControl coreNoteControl1;
        private CoreTaskControl coreTaskControl1;
        private AccordianHeader ach_Contacts;
        private CompanyContactControl companyContactControl1;
        private BaseWidgetCompany baseWidgetCompany1;
        private StdWindowControls.Tooltip tooltip1;
        private StdWindowControls.TableLayoutBuffer tbl_CoreTable;
        private StdWindowControls.TableLayoutBuffer companyHeaderTable;
        private System.Windows.Forms.PictureBox headingIcon;
        private StdWindowControls.TableLayoutBuffer companyAddButtonTable;
        private System.Windows.Forms.Panel panel4;
        private StdWindowControls.LinkLabelBlue bt_back;
        private StdWindowControls.LinkLabelBlue bt_edit;
        private StdWindowControls.InnerButton innerButton_Doc;
    }
}
