namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class Candidate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Solveno.Quarino.StdWindowControls.HeaderLabel lbHeader;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton3;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton4;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton5;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton6;
        private Solveno.Quarino.StdWindowControls.InnerButton innerButton7;
        private StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private System.Windows.Forms.Panel panel1;
        private AccordianHeader ach_Candidate;
        private CoreDetails coreDetails1;
        private System.Windows.Forms.Panel panel2;
        private AccordianHeader ach_Notes;
        private BaseWidget baseWidget1;
        private System.Windows.Forms.Panel panel3;
        private AccordianHeader ach_Tasks;
        private CoreNoteControl coreNoteControl1;
        private CoreTaskControl coreTaskControl1;
        private StdWindowControls.Tooltip tooltip1;
        private StdWindowControls.InnerButton jobAdd;
        private StdWindowControls.TableLayoutBuffer tbl_coreTable;
        private StdWindowControls.TableLayoutBuffer candidateHeadingTable;
        private StdWindowControls.TableLayoutBuffer candidateAddButtonTable;
        private System.Windows.Forms.Panel addIconsPanel;
        private System.Windows.Forms.PictureBox headingIcon;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_back;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_edit;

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
            this.tbl_coreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.addIconsPanel = new System.Windows.Forms.Panel();
            this.candidateAddButtonTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.innerButton3 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.jobAdd = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton5 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton7 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton6 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton4 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.baseWidget1 = new Solveno.Quarino.Bullhorn.Windows.Controls.BaseWidget();
            this.candidateHeadingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headingIcon = new System.Windows.Forms.PictureBox();
            this.lbHeader = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.bt_back = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_edit = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ach_Candidate = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ach_Notes = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ach_Tasks = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.coreNoteControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreNoteControl();
            this.coreTaskControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreTaskControl();
            this.coreDetails1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreDetails();
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.tbl_coreTable.SuspendLayout();
            this.addIconsPanel.SuspendLayout();
            this.candidateAddButtonTable.SuspendLayout();
            this.candidateHeadingTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).BeginInit();
            this.tableLayoutBuffer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl_coreTable
            // 
            this.tbl_coreTable.ColumnCount = 1;
            this.tbl_coreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_coreTable.Controls.Add(this.addIconsPanel, 0, 1);
            this.tbl_coreTable.Controls.Add(this.baseWidget1, 0, 3);
            this.tbl_coreTable.Controls.Add(this.candidateHeadingTable, 0, 0);
            this.tbl_coreTable.Controls.Add(this.tableLayoutBuffer1, 0, 2);
            this.tbl_coreTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_coreTable.Location = new System.Drawing.Point(0, 0);
            this.tbl_coreTable.Margin = new System.Windows.Forms.Padding(0);
            this.tbl_coreTable.Name = "tbl_coreTable";
            this.tbl_coreTable.RowCount = 4;
            this.tbl_coreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_coreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl_coreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_coreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_coreTable.Size = new System.Drawing.Size(378, 406);
            this.tbl_coreTable.TabIndex = 25;
            // 
            // addIconsPanel
            // 
            this.addIconsPanel.Controls.Add(this.candidateAddButtonTable);
            this.addIconsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addIconsPanel.Location = new System.Drawing.Point(3, 53);
            this.addIconsPanel.Name = "addIconsPanel";
            this.addIconsPanel.Size = new System.Drawing.Size(372, 24);
            this.addIconsPanel.TabIndex = 26;
            this.addIconsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.addIconsPanel_Paint);
            // 
            // candidateAddButtonTable
            // 
            this.candidateAddButtonTable.ColumnCount = 6;
            this.candidateAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.candidateAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.candidateAddButtonTable.Controls.Add(this.innerButton3, 0, 0);
            this.candidateAddButtonTable.Controls.Add(this.jobAdd, 5, 0);
            this.candidateAddButtonTable.Controls.Add(this.innerButton5, 2, 0);
            this.candidateAddButtonTable.Controls.Add(this.innerButton7, 4, 0);
            this.candidateAddButtonTable.Controls.Add(this.innerButton6, 3, 0);
            this.candidateAddButtonTable.Controls.Add(this.innerButton4, 1, 0);
            this.candidateAddButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.candidateAddButtonTable.Location = new System.Drawing.Point(0, 0);
            this.candidateAddButtonTable.Margin = new System.Windows.Forms.Padding(0);
            this.candidateAddButtonTable.Name = "candidateAddButtonTable";
            this.candidateAddButtonTable.RowCount = 1;
            this.candidateAddButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.candidateAddButtonTable.Size = new System.Drawing.Size(372, 24);
            this.candidateAddButtonTable.TabIndex = 24;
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
            this.innerButton3.Size = new System.Drawing.Size(49, 24);
            this.innerButton3.TabIndex = 5;
            this.innerButton3.Text = "+Note";
            this.innerButton3.UseVisualStyleBackColor = false;
            this.innerButton3.Click += new System.EventHandler(this.innerButton3_Click);
            // 
            // jobAdd
            // 
            this.jobAdd.AutoSize = true;
            this.jobAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.jobAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobAdd.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.jobAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.jobAdd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.jobAdd.ForeColor = System.Drawing.Color.Black;
            this.jobAdd.Location = new System.Drawing.Point(323, 0);
            this.jobAdd.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.jobAdd.Name = "jobAdd";
            this.jobAdd.Size = new System.Drawing.Size(49, 24);
            this.jobAdd.TabIndex = 23;
            this.jobAdd.Text = "+Job";
            this.jobAdd.UseVisualStyleBackColor = false;
            this.jobAdd.Click += new System.EventHandler(this.jobAdd_Click);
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
            this.innerButton5.Location = new System.Drawing.Point(104, 0);
            this.innerButton5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton5.Name = "innerButton5";
            this.innerButton5.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.innerButton5.Size = new System.Drawing.Size(77, 24);
            this.innerButton5.TabIndex = 7;
            this.innerButton5.Text = "+Tearsheet";
            this.innerButton5.UseVisualStyleBackColor = false;
            this.innerButton5.Click += new System.EventHandler(this.innerButton5_Click);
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
            this.innerButton7.Location = new System.Drawing.Point(267, 0);
            this.innerButton7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton7.Name = "innerButton7";
            this.innerButton7.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.innerButton7.Size = new System.Drawing.Size(54, 24);
            this.innerButton7.TabIndex = 9;
            this.innerButton7.Text = "+Docs";
            this.innerButton7.UseVisualStyleBackColor = false;
            this.innerButton7.Click += new System.EventHandler(this.innerButton7_Click);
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
            this.innerButton6.Location = new System.Drawing.Point(183, 0);
            this.innerButton6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton6.Name = "innerButton6";
            this.innerButton6.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.innerButton6.Size = new System.Drawing.Size(82, 24);
            this.innerButton6.TabIndex = 8;
            this.innerButton6.Text = "+Distribution";
            this.innerButton6.UseVisualStyleBackColor = false;
            this.innerButton6.Click += new System.EventHandler(this.innerButton6_Click);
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
            this.innerButton4.Location = new System.Drawing.Point(51, 0);
            this.innerButton4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton4.Name = "innerButton4";
            this.innerButton4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.innerButton4.Size = new System.Drawing.Size(51, 24);
            this.innerButton4.TabIndex = 6;
            this.innerButton4.Text = "+Task";
            this.innerButton4.UseVisualStyleBackColor = false;
            this.innerButton4.Click += new System.EventHandler(this.innerButton4_Click);
            // 
            // baseWidget1
            // 
            this.baseWidget1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.baseWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.baseWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseWidget1.Font = new System.Drawing.Font("Arial", 8.75F);
            this.baseWidget1.Location = new System.Drawing.Point(3, 359);
            this.baseWidget1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.baseWidget1.Name = "baseWidget1";
            this.baseWidget1.Size = new System.Drawing.Size(372, 47);
            this.baseWidget1.TabIndex = 22;
            this.baseWidget1.WidgetClick = null;
            this.baseWidget1.Click += new System.EventHandler(this.Widget_Click);
            // 
            // candidateHeadingTable
            // 
            this.candidateHeadingTable.BackColor = System.Drawing.Color.Transparent;
            this.candidateHeadingTable.ColumnCount = 4;
            this.candidateHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.candidateHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateHeadingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.candidateHeadingTable.Controls.Add(this.headingIcon, 0, 0);
            this.candidateHeadingTable.Controls.Add(this.lbHeader, 1, 0);
            this.candidateHeadingTable.Controls.Add(this.bt_back, 2, 0);
            this.candidateHeadingTable.Controls.Add(this.bt_edit, 3, 0);
            this.candidateHeadingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.candidateHeadingTable.Location = new System.Drawing.Point(3, 10);
            this.candidateHeadingTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.candidateHeadingTable.Name = "candidateHeadingTable";
            this.candidateHeadingTable.RowCount = 1;
            this.candidateHeadingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.candidateHeadingTable.Size = new System.Drawing.Size(372, 30);
            this.candidateHeadingTable.TabIndex = 24;
            // 
            // headingIcon
            // 
            this.headingIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.headingIcon.BackColor = System.Drawing.Color.Transparent;
            this.headingIcon.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.iconCandidate;
            this.headingIcon.Location = new System.Drawing.Point(0, 0);
            this.headingIcon.Margin = new System.Windows.Forms.Padding(0);
            this.headingIcon.Name = "headingIcon";
            this.headingIcon.Size = new System.Drawing.Size(30, 30);
            this.headingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headingIcon.TabIndex = 4;
            this.headingIcon.TabStop = false;
            // 
            // lbHeader
            // 
            this.lbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbHeader.AutoEllipsis = true;
            this.lbHeader.AutoSize = true;
            this.lbHeader.BackColor = System.Drawing.Color.Transparent;
            this.lbHeader.Font = new System.Drawing.Font("Arial", 15.5F);
            this.lbHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbHeader.Location = new System.Drawing.Point(33, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(165, 30);
            this.lbHeader.TabIndex = 3;
            this.lbHeader.Text = "Candidate Name";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tooltip1.SetToolTip(this.lbHeader, "Open in Bullhorn");
            this.lbHeader.Click += new System.EventHandler(this.lbHeader_Click);
            this.lbHeader.MouseEnter += new System.EventHandler(this.lbHeader_MouseEnter);
            this.lbHeader.MouseLeave += new System.EventHandler(this.lbHeader_MouseLeave);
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
            this.bt_back.Location = new System.Drawing.Point(294, 0);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(41, 30);
            this.bt_back.TabIndex = 5;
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
            this.bt_edit.Location = new System.Drawing.Point(341, 0);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(28, 30);
            this.bt_edit.TabIndex = 6;
            this.bt_edit.TabStop = true;
            this.bt_edit.Text = "Edit";
            this.bt_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_edit.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_edit.Click += new System.EventHandler(this.innerButton2_Click);
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutBuffer1.ColumnCount = 1;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutBuffer1.Controls.Add(this.panel3, 0, 4);
            this.tableLayoutBuffer1.Controls.Add(this.coreNoteControl1, 0, 3);
            this.tableLayoutBuffer1.Controls.Add(this.coreTaskControl1, 0, 5);
            this.tableLayoutBuffer1.Controls.Add(this.coreDetails1, 0, 1);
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
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(378, 276);
            this.tableLayoutBuffer1.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ach_Candidate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 25);
            this.panel1.TabIndex = 22;
            // 
            // ach_Candidate
            // 
            this.ach_Candidate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Candidate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Candidate.Font = new System.Drawing.Font("Arial", 8.75F);
            this.ach_Candidate.ForeColor = System.Drawing.Color.White;
            this.ach_Candidate.HeaderTitle = "Candidate";
            this.ach_Candidate.Location = new System.Drawing.Point(0, 0);
            this.ach_Candidate.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Candidate.Name = "ach_Candidate";
            this.ach_Candidate.Size = new System.Drawing.Size(372, 25);
            this.ach_Candidate.State = true;
            this.ach_Candidate.TabIndex = 0;
            this.ach_Candidate.HeaderClicked += new System.EventHandler(this.accordianHeader3_HeaderClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ach_Notes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 25);
            this.panel2.TabIndex = 23;
            // 
            // ach_Notes
            // 
            this.ach_Notes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Notes.Font = new System.Drawing.Font("Arial", 8.75F);
            this.ach_Notes.ForeColor = System.Drawing.Color.White;
            this.ach_Notes.HeaderTitle = "Notes";
            this.ach_Notes.Location = new System.Drawing.Point(0, 0);
            this.ach_Notes.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Notes.Name = "ach_Notes";
            this.ach_Notes.Size = new System.Drawing.Size(372, 25);
            this.ach_Notes.State = false;
            this.ach_Notes.TabIndex = 0;
            this.ach_Notes.HeaderClicked += new System.EventHandler(this.accordianHeader3_HeaderClicked);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ach_Tasks);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 187);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(372, 25);
            this.panel3.TabIndex = 24;
            // 
            // ach_Tasks
            // 
            this.ach_Tasks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Tasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Tasks.Font = new System.Drawing.Font("Arial", 8.75F);
            this.ach_Tasks.ForeColor = System.Drawing.Color.White;
            this.ach_Tasks.HeaderTitle = "Tasks";
            this.ach_Tasks.Location = new System.Drawing.Point(0, 0);
            this.ach_Tasks.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Tasks.Name = "ach_Tasks";
            this.ach_Tasks.Size = new System.Drawing.Size(372, 25);
            this.ach_Tasks.State = false;
            this.ach_Tasks.TabIndex = 0;
            this.ach_Tasks.HeaderClicked += new System.EventHandler(this.accordianHeader3_HeaderClicked);
            // 
            // coreNoteControl1
            // 
            this.coreNoteControl1.BackColor = System.Drawing.Color.White;
            this.coreNoteControl1.Count = null;
            this.coreNoteControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.coreNoteControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreNoteControl1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.coreNoteControl1.ForeColor = System.Drawing.SystemColors.Control;
            this.coreNoteControl1.Location = new System.Drawing.Point(3, 123);
            this.coreNoteControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreNoteControl1.MovePage = null;
            this.coreNoteControl1.Name = "coreNoteControl1";
            this.coreNoteControl1.Size = new System.Drawing.Size(372, 61);
            this.coreNoteControl1.TabIndex = 27;
            this.coreNoteControl1.Visible = false;
            // 
            // coreTaskControl1
            // 
            this.coreTaskControl1.BackColor = System.Drawing.Color.White;
            this.coreTaskControl1.Count = null;
            this.coreTaskControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreTaskControl1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.coreTaskControl1.Location = new System.Drawing.Point(3, 215);
            this.coreTaskControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreTaskControl1.MovePage = null;
            this.coreTaskControl1.Name = "coreTaskControl1";
            this.coreTaskControl1.Size = new System.Drawing.Size(372, 61);
            this.coreTaskControl1.TabIndex = 28;
            this.coreTaskControl1.Visible = false;
            // 
            // coreDetails1
            // 
            this.coreDetails1.BackColor = System.Drawing.Color.White;
            this.coreDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreDetails1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.coreDetails1.Location = new System.Drawing.Point(3, 31);
            this.coreDetails1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreDetails1.Name = "coreDetails1";
            this.coreDetails1.Size = new System.Drawing.Size(372, 61);
            this.coreDetails1.TabIndex = 21;
            this.coreDetails1.Visible = false;
            this.coreDetails1.Load += new System.EventHandler(this.coreDetails1_Load);
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Candidate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tbl_coreTable);
            this.Name = "Candidate";
            this.Size = new System.Drawing.Size(378, 406);
            this.Load += new System.EventHandler(this.Candidate_Load);
            this.tbl_coreTable.ResumeLayout(false);
            this.addIconsPanel.ResumeLayout(false);
            this.candidateAddButtonTable.ResumeLayout(false);
            this.candidateAddButtonTable.PerformLayout();
            this.candidateHeadingTable.ResumeLayout(false);
            this.candidateHeadingTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).EndInit();
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
