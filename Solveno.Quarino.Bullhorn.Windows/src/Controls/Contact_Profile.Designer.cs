using System.ComponentModel;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class Contact_Profile
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton7;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton6;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton5;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton4;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton3;
        private Solveno.Quarino.StdWindowControls.HeaderLabel lbHeader;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private CoreDetails coreDetails1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private CoreNoteControl coreNoteControl1;
        private CoreTaskControl coreTaskControl1;
        private BaseWidget baseWidget1;
        private AccordianHeader ach_Contact;
        private AccordianHeader ach_Notes;
        private AccordianHeader ach_Tasks;
        private Solveno.Quarino.StdWindowControls.Tooltip tooltip1;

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
            this.contactHeaderTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbHeader = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.headingIcon = new System.Windows.Forms.PictureBox();
            this.bt_edit = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.linkLabelBlue1 = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.baseWidget1 = new Solveno.Quarino.Bullhorn.Windows.Controls.BaseWidget();
            this.contactAddButtonTable = new System.Windows.Forms.TableLayoutPanel();
            this.innerButton6 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton3 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton4 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton5 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton7 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.coreDetails1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreDetails();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ach_Contact = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ach_Notes = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ach_Tasks = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.coreNoteControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreNoteControl();
            this.coreTaskControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreTaskControl();
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.tbl_CoreTable.SuspendLayout();
            this.contactHeaderTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).BeginInit();
            this.contactAddButtonTable.SuspendLayout();
            this.tableLayoutBuffer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.BackColor = System.Drawing.Color.Transparent;
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.Controls.Add(this.contactHeaderTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.baseWidget1, 0, 3);
            this.tbl_CoreTable.Controls.Add(this.contactAddButtonTable, 0, 1);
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
            this.tbl_CoreTable.TabIndex = 23;
            // 
            // contactHeaderTable
            // 
            this.contactHeaderTable.ColumnCount = 4;
            this.contactHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contactHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactHeaderTable.Controls.Add(this.lbHeader, 1, 0);
            this.contactHeaderTable.Controls.Add(this.headingIcon, 0, 0);
            this.contactHeaderTable.Controls.Add(this.bt_edit, 3, 0);
            this.contactHeaderTable.Controls.Add(this.linkLabelBlue1, 2, 0);
            this.contactHeaderTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactHeaderTable.Location = new System.Drawing.Point(3, 10);
            this.contactHeaderTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.contactHeaderTable.Name = "contactHeaderTable";
            this.contactHeaderTable.RowCount = 1;
            this.contactHeaderTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contactHeaderTable.Size = new System.Drawing.Size(383, 30);
            this.contactHeaderTable.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbHeader.AutoEllipsis = true;
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new System.Drawing.Font("Arial", 15.5F);
            this.lbHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbHeader.Location = new System.Drawing.Point(33, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(143, 30);
            this.lbHeader.TabIndex = 12;
            this.lbHeader.Text = "Contact Name";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tooltip1.SetToolTip(this.lbHeader, "Open in Bullhorn");
            this.lbHeader.Click += new System.EventHandler(this.lbHeader_Click);
            this.lbHeader.MouseEnter += new System.EventHandler(this.lbHeader_MouseEnter);
            this.lbHeader.MouseLeave += new System.EventHandler(this.lbHeader_MouseLeave);
            // 
            // headingIcon
            // 
            this.headingIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.headingIcon.BackColor = System.Drawing.Color.Transparent;
            this.headingIcon.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.iconContact;
            this.headingIcon.Location = new System.Drawing.Point(0, 0);
            this.headingIcon.Margin = new System.Windows.Forms.Padding(0);
            this.headingIcon.Name = "headingIcon";
            this.headingIcon.Size = new System.Drawing.Size(30, 30);
            this.headingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headingIcon.TabIndex = 14;
            this.headingIcon.TabStop = false;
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
            this.bt_edit.TabIndex = 15;
            this.bt_edit.TabStop = true;
            this.bt_edit.Text = "Edit";
            this.bt_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_edit.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_edit.Click += new System.EventHandler(this.innerButton2_Click);
            // 
            // linkLabelBlue1
            // 
            this.linkLabelBlue1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.linkLabelBlue1.AutoSize = true;
            this.linkLabelBlue1.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.linkLabelBlue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabelBlue1.Font = new System.Drawing.Font("Arial", 9F);
            this.linkLabelBlue1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.linkLabelBlue1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelBlue1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.linkLabelBlue1.Location = new System.Drawing.Point(305, 0);
            this.linkLabelBlue1.Name = "linkLabelBlue1";
            this.linkLabelBlue1.Size = new System.Drawing.Size(41, 30);
            this.linkLabelBlue1.TabIndex = 16;
            this.linkLabelBlue1.TabStop = true;
            this.linkLabelBlue1.Text = "«Back";
            this.linkLabelBlue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelBlue1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.linkLabelBlue1.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // baseWidget1
            // 
            this.baseWidget1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.baseWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.baseWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseWidget1.Location = new System.Drawing.Point(3, 359);
            this.baseWidget1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.baseWidget1.Name = "baseWidget1";
            this.baseWidget1.Size = new System.Drawing.Size(383, 47);
            this.baseWidget1.TabIndex = 21;
            this.baseWidget1.WidgetClick = null;
            // 
            // contactAddButtonTable
            // 
            this.contactAddButtonTable.ColumnCount = 5;
            this.contactAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.contactAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contactAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contactAddButtonTable.Controls.Add(this.innerButton6, 4, 0);
            this.contactAddButtonTable.Controls.Add(this.innerButton3, 0, 0);
            this.contactAddButtonTable.Controls.Add(this.innerButton4, 1, 0);
            this.contactAddButtonTable.Controls.Add(this.innerButton5, 2, 0);
            this.contactAddButtonTable.Controls.Add(this.innerButton7, 3, 0);
            this.contactAddButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactAddButtonTable.Location = new System.Drawing.Point(3, 53);
            this.contactAddButtonTable.Name = "contactAddButtonTable";
            this.contactAddButtonTable.RowCount = 1;
            this.contactAddButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contactAddButtonTable.Size = new System.Drawing.Size(383, 24);
            this.contactAddButtonTable.TabIndex = 1;
            // 
            // innerButton6
            // 
            this.innerButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton6.Enabled = false;
            this.innerButton6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.innerButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton6.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton6.ForeColor = System.Drawing.Color.Black;
            this.innerButton6.Location = new System.Drawing.Point(286, 0);
            this.innerButton6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton6.Name = "innerButton6";
            this.innerButton6.Size = new System.Drawing.Size(96, 24);
            this.innerButton6.TabIndex = 17;
            this.innerButton6.Text = "+Distribution";
            this.innerButton6.UseVisualStyleBackColor = false;
            this.innerButton6.Click += new System.EventHandler(this.innerButton6_Click);
            // 
            // innerButton3
            // 
            this.innerButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.innerButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton3.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton3.ForeColor = System.Drawing.Color.Black;
            this.innerButton3.Location = new System.Drawing.Point(1, 0);
            this.innerButton3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton3.Name = "innerButton3";
            this.innerButton3.Size = new System.Drawing.Size(53, 24);
            this.innerButton3.TabIndex = 14;
            this.innerButton3.Text = "+Note";
            this.innerButton3.UseVisualStyleBackColor = false;
            this.innerButton3.Click += new System.EventHandler(this.innerButton3_Click);
            // 
            // innerButton4
            // 
            this.innerButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton4.Enabled = false;
            this.innerButton4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.innerButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton4.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton4.ForeColor = System.Drawing.Color.Black;
            this.innerButton4.Location = new System.Drawing.Point(56, 0);
            this.innerButton4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton4.Name = "innerButton4";
            this.innerButton4.Size = new System.Drawing.Size(57, 24);
            this.innerButton4.TabIndex = 15;
            this.innerButton4.Text = "+Task";
            this.innerButton4.UseVisualStyleBackColor = false;
            this.innerButton4.Click += new System.EventHandler(this.innerButton4_Click);
            // 
            // innerButton5
            // 
            this.innerButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton5.Enabled = false;
            this.innerButton5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.innerButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton5.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton5.ForeColor = System.Drawing.Color.Black;
            this.innerButton5.Location = new System.Drawing.Point(115, 0);
            this.innerButton5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton5.Name = "innerButton5";
            this.innerButton5.Size = new System.Drawing.Size(79, 24);
            this.innerButton5.TabIndex = 16;
            this.innerButton5.Text = "+Tearsheet";
            this.innerButton5.UseVisualStyleBackColor = false;
            this.innerButton5.Click += new System.EventHandler(this.innerButton5_Click);
            // 
            // innerButton7
            // 
            this.innerButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton7.Enabled = false;
            this.innerButton7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.innerButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton7.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton7.ForeColor = System.Drawing.Color.Black;
            this.innerButton7.Location = new System.Drawing.Point(196, 0);
            this.innerButton7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton7.Name = "innerButton7";
            this.innerButton7.Size = new System.Drawing.Size(88, 24);
            this.innerButton7.TabIndex = 18;
            this.innerButton7.Text = "+Document";
            this.innerButton7.UseVisualStyleBackColor = false;
            this.innerButton7.Click += new System.EventHandler(this.innerButton7_Click);
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 1;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.coreDetails1, 0, 1);
            this.tableLayoutBuffer1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutBuffer1.Controls.Add(this.panel3, 0, 4);
            this.tableLayoutBuffer1.Controls.Add(this.coreNoteControl1, 0, 3);
            this.tableLayoutBuffer1.Controls.Add(this.coreTaskControl1, 0, 5);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 80);
            this.tableLayoutBuffer1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 6;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(389, 276);
            this.tableLayoutBuffer1.TabIndex = 20;
            // 
            // coreDetails1
            // 
            this.coreDetails1.BackColor = System.Drawing.Color.White;
            this.coreDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreDetails1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coreDetails1.Location = new System.Drawing.Point(3, 31);
            this.coreDetails1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreDetails1.Name = "coreDetails1";
            this.coreDetails1.Size = new System.Drawing.Size(383, 60);
            this.coreDetails1.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ach_Contact);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 25);
            this.panel1.TabIndex = 22;
            // 
            // ach_Contact
            // 
            this.ach_Contact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Contact.HeaderTitle = "Contact";
            this.ach_Contact.Location = new System.Drawing.Point(0, 0);
            this.ach_Contact.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Contact.Name = "ach_Contact";
            this.ach_Contact.Size = new System.Drawing.Size(383, 25);
            this.ach_Contact.State = true;
            this.ach_Contact.TabIndex = 1;
            this.ach_Contact.HeaderClicked += new System.EventHandler(this.ach_Contact_HeaderClicked);
            this.ach_Contact.Load += new System.EventHandler(this.ach_Contact_Load);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ach_Notes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 94);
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
            this.ach_Notes.TabIndex = 1;
            this.ach_Notes.HeaderClicked += new System.EventHandler(this.ach_Contact_HeaderClicked);
            this.ach_Notes.Load += new System.EventHandler(this.ach_Notes_Load);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ach_Tasks);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 185);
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
            this.ach_Tasks.TabIndex = 1;
            this.ach_Tasks.HeaderClicked += new System.EventHandler(this.ach_Contact_HeaderClicked);
            // 
            // coreNoteControl1
            // 
            this.coreNoteControl1.BackColor = System.Drawing.Color.White;
            this.coreNoteControl1.Count = null;
            this.coreNoteControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreNoteControl1.Location = new System.Drawing.Point(3, 122);
            this.coreNoteControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreNoteControl1.MovePage = null;
            this.coreNoteControl1.Name = "coreNoteControl1";
            this.coreNoteControl1.Size = new System.Drawing.Size(383, 60);
            this.coreNoteControl1.TabIndex = 27;
            // 
            // coreTaskControl1
            // 
            this.coreTaskControl1.BackColor = System.Drawing.Color.White;
            this.coreTaskControl1.Count = null;
            this.coreTaskControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreTaskControl1.Location = new System.Drawing.Point(3, 213);
            this.coreTaskControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreTaskControl1.MovePage = null;
            this.coreTaskControl1.Name = "coreTaskControl1";
            this.coreTaskControl1.Size = new System.Drawing.Size(383, 63);
            this.coreTaskControl1.TabIndex = 28;
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Contact_Profile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "Contact_Profile";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.Contact_Load);
            this.tbl_CoreTable.ResumeLayout(false);
            this.contactHeaderTable.ResumeLayout(false);
            this.contactHeaderTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).EndInit();
            this.contactAddButtonTable.ResumeLayout(false);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_CoreTable;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer contactHeaderTable;
        private PictureBox headingIcon;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_edit;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue linkLabelBlue1;
        private TableLayoutPanel contactAddButtonTable;
    }
}
