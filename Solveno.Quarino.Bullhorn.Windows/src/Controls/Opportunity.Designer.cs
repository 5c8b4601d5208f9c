using System.ComponentModel;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;
using Solveno.Quarino.Bullhorn.Windows.Properties;
using System.Drawing;
using System;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class Opportunity : UserControl
    {
        public string CandidateName { get; set; }
        public string CandidateLink { get; set; }
        public EventHandler MovePage { get; set; }
        public string CandidateId { get; set; }

        private IContainer components;
        private InnerButton innerButton6;
        private InnerButton innerButton5;
        private InnerButton innerButton4;
        private InnerButton innerButton3;
        private HeaderLabel lbHeader;
        private TableLayoutBuffer tableLayoutBuffer1;
        private CoreDetails coreDetails1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private CoreNoteControl coreNoteControl1;
        private CoreTaskControl coreTaskControl1;
        private AccordianHeader ach_Opportunity;
        private AccordianHeader ach_Notes;
        private AccordianHeader ach_Tasks;
        private Tooltip tooltip1;
        private TableLayoutBuffer tbl_CoreTable;
        private TableLayoutBuffer opportunityHeaderTable;
        private PictureBox headingIcon;
        private TableLayoutPanel opportunityAddButtonTable;
        private LinkLabelBlue bt_edit;
        private LinkLabelBlue bt_back;

        public Opportunity()
        {
            InitializeComponent();
        }

        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation p = (PageInformation)sender;
                MovePage(p, new EventArgs());
            }
        }

        private void Opportunity_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (string.IsNullOrEmpty(this.CandidateName))
            {
                this.CandidateName = string.Empty;
            }
            lbHeader.Text = " " + this.CandidateName;
            SetupAccordian("Opportunity");
            coreDetails1.GetName += new EventHandler(coreDetails1_GetName);
            coreDetails1.LoadDetails(this.CandidateId, "Opportunity", this.CandidateName);
            coreDetails1.MovePage += new EventHandler(CoreDetails_MovePage);
            coreNoteControl1.UpdateCounter += new EventHandler(coreNoteControl1_UpdateCounter);
            coreTaskControl1.UpdateCounter += new EventHandler(coreTaskControl1_UpdateCounter);
            coreNoteControl1.LoadNotes(this.CandidateId, "Opportunity", this.CandidateName);
            coreTaskControl1.LoadTasks(this.CandidateId, "Opportunity", this.CandidateName);
            this.coreNoteControl1.MovePage += new EventHandler(CoreDetails_MovePage);
            this.coreTaskControl1.MovePage += new EventHandler(CoreDetails_MovePage);
            CoreSettings.WelcomeActivity_Opportunity = this.CandidateName;
            CoreSettings.WelcomeActivity_OpportunityId = this.CandidateId;
            this.ResumeLayout();
        }

        private void coreDetails1_GetName(object sender, EventArgs e)
        {
            lbHeader.Text = ((object[])sender)[0].ToString();
            CandidateLink = ((object[])sender)[1].ToString();
            CoreSettings.WelcomeActivity_Opportunity = ((object[])sender)[0].ToString();
        }

        private void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Tasks.HeaderTitle = "Tasks (" + sender.ToString() + ")";
        }

        private void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Notes.HeaderTitle = "Notes (" + sender.ToString() + ")";
        }

        private void bt_back_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation p = new PageInformation();
                p.ControlType = "Back";
                MovePage(p, new EventArgs());
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            Label hl = (Label)sender;
            string headerTitle = hl.Text;
            SetupAccordian(headerTitle);
        }

        private void SetupAccordian(string name)
        {
            if (name == "Opportunity")
            {
                this.tableLayoutBuffer1.RowStyles[1].Height = 100;
                this.tableLayoutBuffer1.RowStyles[3].Height = 0;
                this.tableLayoutBuffer1.RowStyles[5].Height = 0;
                ach_Opportunity.State = true;
                ach_Notes.State = false;
                ach_Tasks.State = false;
                coreDetails1.Visible = true;
                coreNoteControl1.Visible = false;
                coreTaskControl1.Visible = false;
            }
            if (name.Contains("Notes"))
            {
                if (this.ach_Notes.State == true)
                {
                    SetupAccordian("Opportunity");
                }
                else
                {
                    this.tableLayoutBuffer1.RowStyles[1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[3].Height = 100;
                    this.tableLayoutBuffer1.RowStyles[5].Height = 0;
                    ach_Opportunity.State = false;
                    ach_Notes.State = true;
                    ach_Tasks.State = false;
                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = true;
                    coreTaskControl1.Visible = false;
                }
            }
            if (name.Contains("Tasks"))
            {
                if (this.ach_Tasks.State == true)
                {
                    SetupAccordian("Opportunity");
                }
                else
                {
                    this.tableLayoutBuffer1.RowStyles[1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[3].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[5].Height = 100;
                    ach_Opportunity.State = false;
                    ach_Notes.State = false;
                    ach_Tasks.State = true;
                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = false;
                    coreTaskControl1.Visible = true;
                }
            }
        }

        private void innerButton3_Click(object sender, EventArgs e)
        {
            CoreSettings.AutoloadCurrentEmail = false;
            if (this.MovePage != null)
            {
                PageInformation p = new PageInformation();
                p.ControlType = "OpportunityNote";
                p.ResultId = this.CandidateId;
                p.SearchString = this.CandidateName;
                MovePage(p, new EventArgs());
            }
        }

        private void innerButton4_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation p = new PageInformation();
                p.ControlType = "OpportunityTask";
                p.ResultId = this.CandidateId;
                p.SearchString = this.CandidateName;
                MovePage(p, new EventArgs());
            }
        }

        private void innerButton5_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation p = new PageInformation();
                p.ControlType = "OpportunityTearSheet";
                p.ResultId = this.CandidateId;
                p.SearchString = this.CandidateName;
                MovePage(p, new EventArgs());
            }
        }

        private void innerButton6_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation p = new PageInformation();
                p.ControlType = "OpportunityDocument";
                p.ResultId = this.CandidateId;
                p.SearchString = this.CandidateName;
                MovePage(p, new EventArgs());
            }
        }

        private void lbHeader_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lbHeader_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void lbHeader_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.CandidateLink))
            {
                System.Diagnostics.Process.Start(this.CandidateLink);
                BsLog.LogEventShort("Record-Opened-CRM");
            }
        }

        private void ach_Opportunity_HeaderClicked(object sender, EventArgs e)
        {
            AccordianHeader ach = (AccordianHeader)sender;
            SetupAccordian(ach.HeaderTitle);
        }

        private void innerButton2_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation p = new PageInformation();
                p.ControlType = "OpportunityEdit";
                p.ResultId = this.CandidateId;
                p.SearchString = this.CandidateName;
                MovePage(p, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.opportunityHeaderTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headingIcon = new System.Windows.Forms.PictureBox();
            this.lbHeader = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.bt_edit = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_back = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.opportunityAddButtonTable = new System.Windows.Forms.TableLayoutPanel();
            this.innerButton3 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton4 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton5 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.innerButton6 = new Solveno.Quarino.StdWindowControls.InnerButton();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.coreDetails1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreDetails();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ach_Opportunity = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ach_Notes = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ach_Tasks = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
            this.coreNoteControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreNoteControl();
            this.coreTaskControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreTaskControl();
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.tbl_CoreTable.SuspendLayout();
            this.opportunityHeaderTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).BeginInit();
            this.opportunityAddButtonTable.SuspendLayout();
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
            this.tbl_CoreTable.Controls.Add(this.opportunityHeaderTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.opportunityAddButtonTable, 0, 1);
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
            this.tbl_CoreTable.TabIndex = 22;
            // 
            // opportunityHeaderTable
            // 
            this.opportunityHeaderTable.ColumnCount = 4;
            this.opportunityHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opportunityHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.opportunityHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opportunityHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opportunityHeaderTable.Controls.Add(this.headingIcon, 0, 0);
            this.opportunityHeaderTable.Controls.Add(this.lbHeader, 1, 0);
            this.opportunityHeaderTable.Controls.Add(this.bt_edit, 3, 0);
            this.opportunityHeaderTable.Controls.Add(this.bt_back, 2, 0);
            this.opportunityHeaderTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opportunityHeaderTable.Location = new System.Drawing.Point(3, 10);
            this.opportunityHeaderTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.opportunityHeaderTable.Name = "opportunityHeaderTable";
            this.opportunityHeaderTable.RowCount = 1;
            this.opportunityHeaderTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.opportunityHeaderTable.Size = new System.Drawing.Size(383, 30);
            this.opportunityHeaderTable.TabIndex = 0;
            // 
            // headingIcon
            // 
            this.headingIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.headingIcon.BackColor = System.Drawing.Color.Transparent;
            this.headingIcon.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.iconOpportunity;
            this.headingIcon.Location = new System.Drawing.Point(0, 0);
            this.headingIcon.Margin = new System.Windows.Forms.Padding(0);
            this.headingIcon.Name = "headingIcon";
            this.headingIcon.Size = new System.Drawing.Size(30, 30);
            this.headingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.headingIcon.TabIndex = 14;
            this.headingIcon.TabStop = false;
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
            this.lbHeader.Size = new System.Drawing.Size(177, 30);
            this.lbHeader.TabIndex = 12;
            this.lbHeader.Text = "Opportunity Name";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tooltip1.SetToolTip(this.lbHeader, "Open in Bullhorn");
            this.lbHeader.Click += new System.EventHandler(this.lbHeader_Click);
            this.lbHeader.MouseEnter += new System.EventHandler(this.lbHeader_MouseEnter);
            this.lbHeader.MouseLeave += new System.EventHandler(this.lbHeader_MouseLeave);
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
            this.bt_back.TabIndex = 16;
            this.bt_back.TabStop = true;
            this.bt_back.Text = "«Back";
            this.bt_back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_back.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // opportunityAddButtonTable
            // 
            this.opportunityAddButtonTable.ColumnCount = 5;
            this.opportunityAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.opportunityAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opportunityAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opportunityAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opportunityAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.opportunityAddButtonTable.Controls.Add(this.innerButton3, 0, 0);
            this.opportunityAddButtonTable.Controls.Add(this.innerButton4, 1, 0);
            this.opportunityAddButtonTable.Controls.Add(this.innerButton5, 2, 0);
            this.opportunityAddButtonTable.Controls.Add(this.innerButton6, 3, 0);
            this.opportunityAddButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opportunityAddButtonTable.Location = new System.Drawing.Point(3, 53);
            this.opportunityAddButtonTable.Name = "opportunityAddButtonTable";
            this.opportunityAddButtonTable.RowCount = 1;
            this.opportunityAddButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.opportunityAddButtonTable.Size = new System.Drawing.Size(383, 24);
            this.opportunityAddButtonTable.TabIndex = 1;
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
            this.innerButton3.Size = new System.Drawing.Size(54, 24);
            this.innerButton3.TabIndex = 14;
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
            this.innerButton4.Location = new System.Drawing.Point(56, 0);
            this.innerButton4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton4.Name = "innerButton4";
            this.innerButton4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.innerButton4.Size = new System.Drawing.Size(57, 24);
            this.innerButton4.TabIndex = 15;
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
            this.innerButton5.Location = new System.Drawing.Point(115, 0);
            this.innerButton5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton5.Name = "innerButton5";
            this.innerButton5.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.innerButton5.Size = new System.Drawing.Size(83, 24);
            this.innerButton5.TabIndex = 16;
            this.innerButton5.Text = "+Tearsheet";
            this.innerButton5.UseVisualStyleBackColor = false;
            this.innerButton5.Click += new System.EventHandler(this.innerButton5_Click);
            // 
            // innerButton6
            // 
            this.innerButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(248)))));
            this.innerButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerButton6.Enabled = true;
            this.innerButton6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.innerButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.innerButton6.Font = new System.Drawing.Font("Arial", 8F);
            this.innerButton6.ForeColor = System.Drawing.Color.Black;
            this.innerButton6.Location = new System.Drawing.Point(200, 0);
            this.innerButton6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.innerButton6.Name = "innerButton6";
            this.innerButton6.Size = new System.Drawing.Size(88, 24);
            this.innerButton6.TabIndex = 18;
            this.innerButton6.Text = "+Document";
            this.innerButton6.UseVisualStyleBackColor = false;
            this.innerButton6.Click += new System.EventHandler(this.innerButton6_Click);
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
            this.coreDetails1.Size = new System.Drawing.Size(383, 61);
            this.coreDetails1.TabIndex = 21;
            this.coreDetails1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ach_Opportunity);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 25);
            this.panel1.TabIndex = 22;
            // 
            // ach_Opportunity
            // 
            this.ach_Opportunity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Opportunity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Opportunity.Font = new System.Drawing.Font("Arial", 8.75F);
            this.ach_Opportunity.HeaderTitle = "Opportunity";
            this.ach_Opportunity.Location = new System.Drawing.Point(0, 0);
            this.ach_Opportunity.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Opportunity.Name = "ach_Opportunity";
            this.ach_Opportunity.Size = new System.Drawing.Size(383, 25);
            this.ach_Opportunity.State = true;
            this.ach_Opportunity.TabIndex = 1;
            this.ach_Opportunity.HeaderClicked += new System.EventHandler(this.ach_Opportunity_HeaderClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ach_Notes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 95);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(383, 25);
            this.panel2.TabIndex = 23;
            // 
            // ach_Notes
            // 
            this.ach_Notes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Notes.Font = new System.Drawing.Font("Arial", 8.75F);
            this.ach_Notes.HeaderTitle = "Notes";
            this.ach_Notes.Location = new System.Drawing.Point(0, 0);
            this.ach_Notes.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Notes.Name = "ach_Notes";
            this.ach_Notes.Size = new System.Drawing.Size(383, 25);
            this.ach_Notes.State = false;
            this.ach_Notes.TabIndex = 1;
            this.ach_Notes.HeaderClicked += new System.EventHandler(this.ach_Opportunity_HeaderClicked);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ach_Tasks);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 187);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(383, 25);
            this.panel3.TabIndex = 24;
            // 
            // ach_Tasks
            // 
            this.ach_Tasks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.ach_Tasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ach_Tasks.Font = new System.Drawing.Font("Arial", 8.75F);
            this.ach_Tasks.HeaderTitle = "Tasks";
            this.ach_Tasks.Location = new System.Drawing.Point(0, 0);
            this.ach_Tasks.Margin = new System.Windows.Forms.Padding(0);
            this.ach_Tasks.Name = "ach_Tasks";
            this.ach_Tasks.Size = new System.Drawing.Size(383, 25);
            this.ach_Tasks.State = false;
            this.ach_Tasks.TabIndex = 1;
            this.ach_Tasks.HeaderClicked += new System.EventHandler(this.ach_Opportunity_HeaderClicked);
            // 
            // coreNoteControl1
            // 
            this.coreNoteControl1.BackColor = System.Drawing.Color.White;
            this.coreNoteControl1.Count = null;
            this.coreNoteControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreNoteControl1.Location = new System.Drawing.Point(3, 123);
            this.coreNoteControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreNoteControl1.MovePage = null;
            this.coreNoteControl1.Name = "coreNoteControl1";
            this.coreNoteControl1.Size = new System.Drawing.Size(383, 61);
            this.coreNoteControl1.TabIndex = 27;
            this.coreNoteControl1.Visible = false;
            // 
            // coreTaskControl1
            // 
            this.coreTaskControl1.BackColor = System.Drawing.Color.White;
            this.coreTaskControl1.Count = null;
            this.coreTaskControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coreTaskControl1.Location = new System.Drawing.Point(3, 215);
            this.coreTaskControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.coreTaskControl1.MovePage = null;
            this.coreTaskControl1.Name = "coreTaskControl1";
            this.coreTaskControl1.Size = new System.Drawing.Size(383, 61);
            this.coreTaskControl1.TabIndex = 28;
            this.coreTaskControl1.Visible = false;
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Opportunity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "Opportunity";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.Opportunity_Load);
            this.tbl_CoreTable.ResumeLayout(false);
            this.opportunityHeaderTable.ResumeLayout(false);
            this.opportunityHeaderTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headingIcon)).EndInit();
            this.opportunityAddButtonTable.ResumeLayout(false);
            this.opportunityAddButtonTable.PerformLayout();
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
