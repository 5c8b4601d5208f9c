namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
	partial class Welcome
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
			this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblActivityValue_Candidate = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
			this.lblActivityValue_AutoSearch = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
			this.label2 = new System.Windows.Forms.Label();
			this.lblActivityValue_Search = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
			this.lblActivity_Candidate = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.lblActivityValue_Contact = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
			this.lblActivity_AutoSearch = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.lblActivityValue_Company = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
			this.lblActivity_Search = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.lblActivity_Contact = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.lblActivity_Company = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textPt3 = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.textPt2 = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.textPt1 = new Solveno.Quarino.StdWindowControls.LabelV1();
			this.label3 = new System.Windows.Forms.Label();
			this.kbLink = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbWelcome = new System.Windows.Forms.Label();
			this.tableLayoutBuffer1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutBuffer1
			// 
			this.tableLayoutBuffer1.ColumnCount = 1;
			this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutBuffer1.Controls.Add(this.panel2, 0, 1);
			this.tableLayoutBuffer1.Controls.Add(this.panel3, 0, 2);
			this.tableLayoutBuffer1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
			this.tableLayoutBuffer1.RowCount = 3;
			this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
			this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutBuffer1.Size = new System.Drawing.Size(389, 423);
			this.tableLayoutBuffer1.TabIndex = 5;
			this.tableLayoutBuffer1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutBuffer1_Paint);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Controls.Add(this.lblActivityValue_Candidate);
			this.panel2.Controls.Add(this.lblActivityValue_AutoSearch);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.lblActivityValue_Search);
			this.panel2.Controls.Add(this.lblActivity_Candidate);
			this.panel2.Controls.Add(this.lblActivityValue_Contact);
			this.panel2.Controls.Add(this.lblActivity_AutoSearch);
			this.panel2.Controls.Add(this.lblActivityValue_Company);
			this.panel2.Controls.Add(this.lblActivity_Search);
			this.panel2.Controls.Add(this.lblActivity_Contact);
			this.panel2.Controls.Add(this.lblActivity_Company);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 61);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(383, 176);
			this.panel2.TabIndex = 6;
			this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
			// 
			// lblActivityValue_Candidate
			// 
			this.lblActivityValue_Candidate.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Candidate.AutoSize = true;
			this.lblActivityValue_Candidate.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.lblActivityValue_Candidate.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivityValue_Candidate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Candidate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblActivityValue_Candidate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Candidate.Location = new System.Drawing.Point(77, 34);
			this.lblActivityValue_Candidate.Name = "lblActivityValue_Candidate";
			this.lblActivityValue_Candidate.Size = new System.Drawing.Size(57, 15);
			this.lblActivityValue_Candidate.TabIndex = 7;
			this.lblActivityValue_Candidate.TabStop = true;
			this.lblActivityValue_Candidate.Text = "View All...";
			this.lblActivityValue_Candidate.Visible = false;
			this.lblActivityValue_Candidate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Candidate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblActivityValue_Candidate_LinkClicked);
			// 
			// lblActivityValue_AutoSearch
			// 
			this.lblActivityValue_AutoSearch.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_AutoSearch.AutoSize = true;
			this.lblActivityValue_AutoSearch.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.lblActivityValue_AutoSearch.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivityValue_AutoSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_AutoSearch.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblActivityValue_AutoSearch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_AutoSearch.Location = new System.Drawing.Point(86, 114);
			this.lblActivityValue_AutoSearch.Name = "lblActivityValue_AutoSearch";
			this.lblActivityValue_AutoSearch.Size = new System.Drawing.Size(57, 15);
			this.lblActivityValue_AutoSearch.TabIndex = 11;
			this.lblActivityValue_AutoSearch.TabStop = true;
			this.lblActivityValue_AutoSearch.Text = "View All...";
			this.lblActivityValue_AutoSearch.Visible = false;
			this.lblActivityValue_AutoSearch.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_AutoSearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblActivityValue_AutoSearch_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 12F);
			this.label2.Location = new System.Drawing.Point(7, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(109, 18);
			this.label2.TabIndex = 0;
			this.label2.Text = "Recent Activity";
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// lblActivityValue_Search
			// 
			this.lblActivityValue_Search.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Search.AutoSize = true;
			this.lblActivityValue_Search.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.lblActivityValue_Search.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivityValue_Search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Search.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblActivityValue_Search.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Search.Location = new System.Drawing.Point(59, 94);
			this.lblActivityValue_Search.Name = "lblActivityValue_Search";
			this.lblActivityValue_Search.Size = new System.Drawing.Size(57, 15);
			this.lblActivityValue_Search.TabIndex = 10;
			this.lblActivityValue_Search.TabStop = true;
			this.lblActivityValue_Search.Text = "View All...";
			this.lblActivityValue_Search.Visible = false;
			this.lblActivityValue_Search.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Search.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblActivityValue_Search_LinkClicked);
			// 
			// lblActivity_Candidate
			// 
			this.lblActivity_Candidate.AutoSize = true;
			this.lblActivity_Candidate.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivity_Candidate.Location = new System.Drawing.Point(10, 33);
			this.lblActivity_Candidate.Name = "lblActivity_Candidate";
			this.lblActivity_Candidate.Size = new System.Drawing.Size(87, 15);
			this.lblActivity_Candidate.TabIndex = 1;
			this.lblActivity_Candidate.Text = "Candidate: n/a";
			this.lblActivity_Candidate.Click += new System.EventHandler(this.lblActivity_Candidate_Click);
			// 
			// lblActivityValue_Contact
			// 
			this.lblActivityValue_Contact.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Contact.AutoSize = true;
			this.lblActivityValue_Contact.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.lblActivityValue_Contact.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivityValue_Contact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Contact.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblActivityValue_Contact.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Contact.Location = new System.Drawing.Point(62, 74);
			this.lblActivityValue_Contact.Name = "lblActivityValue_Contact";
			this.lblActivityValue_Contact.Size = new System.Drawing.Size(57, 15);
			this.lblActivityValue_Contact.TabIndex = 9;
			this.lblActivityValue_Contact.TabStop = true;
			this.lblActivityValue_Contact.Text = "View All...";
			this.lblActivityValue_Contact.Visible = false;
			this.lblActivityValue_Contact.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Contact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblActivityValue_Contact_LinkClicked);
			// 
			// lblActivity_AutoSearch
			// 
			this.lblActivity_AutoSearch.AutoSize = true;
			this.lblActivity_AutoSearch.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivity_AutoSearch.Location = new System.Drawing.Point(10, 113);
			this.lblActivity_AutoSearch.Name = "lblActivity_AutoSearch";
			this.lblActivity_AutoSearch.Size = new System.Drawing.Size(96, 15);
			this.lblActivity_AutoSearch.TabIndex = 3;
			this.lblActivity_AutoSearch.Text = "Auto Search: n/a";
			this.lblActivity_AutoSearch.Click += new System.EventHandler(this.lblActivity_AutoSearch_Click);
			// 
			// lblActivityValue_Company
			// 
			this.lblActivityValue_Company.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Company.AutoSize = true;
			this.lblActivityValue_Company.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.lblActivityValue_Company.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivityValue_Company.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Company.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblActivityValue_Company.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Company.Location = new System.Drawing.Point(73, 54);
			this.lblActivityValue_Company.Name = "lblActivityValue_Company";
			this.lblActivityValue_Company.Size = new System.Drawing.Size(57, 15);
			this.lblActivityValue_Company.TabIndex = 8;
			this.lblActivityValue_Company.TabStop = true;
			this.lblActivityValue_Company.Text = "View All...";
			this.lblActivityValue_Company.Visible = false;
			this.lblActivityValue_Company.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.lblActivityValue_Company.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblActivityValue_Company_LinkClicked);
			// 
			// lblActivity_Search
			// 
			this.lblActivity_Search.AutoSize = true;
			this.lblActivity_Search.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivity_Search.Location = new System.Drawing.Point(10, 93);
			this.lblActivity_Search.Name = "lblActivity_Search";
			this.lblActivity_Search.Size = new System.Drawing.Size(69, 15);
			this.lblActivity_Search.TabIndex = 4;
			this.lblActivity_Search.Text = "Search: n/a";
			this.lblActivity_Search.Click += new System.EventHandler(this.lblActivity_Search_Click);
			// 
			// lblActivity_Contact
			// 
			this.lblActivity_Contact.AutoSize = true;
			this.lblActivity_Contact.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivity_Contact.Location = new System.Drawing.Point(10, 73);
			this.lblActivity_Contact.Name = "lblActivity_Contact";
			this.lblActivity_Contact.Size = new System.Drawing.Size(72, 15);
			this.lblActivity_Contact.TabIndex = 5;
			this.lblActivity_Contact.Text = "Contact: n/a";
			this.lblActivity_Contact.Click += new System.EventHandler(this.lblActivity_Contact_Click);
			// 
			// lblActivity_Company
			// 
			this.lblActivity_Company.AutoSize = true;
			this.lblActivity_Company.Font = new System.Drawing.Font("Arial", 9F);
			this.lblActivity_Company.Location = new System.Drawing.Point(10, 53);
			this.lblActivity_Company.Name = "lblActivity_Company";
			this.lblActivity_Company.Size = new System.Drawing.Size(83, 15);
			this.lblActivity_Company.TabIndex = 6;
			this.lblActivity_Company.Text = "Company: n/a";
			this.lblActivity_Company.Click += new System.EventHandler(this.lblActivity_Company_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.textPt3);
			this.panel3.Controls.Add(this.textPt2);
			this.panel3.Controls.Add(this.textPt1);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.kbLink);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 250);
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(383, 170);
			this.panel3.TabIndex = 7;
			// 
			// textPt3
			// 
			this.textPt3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textPt3.Font = new System.Drawing.Font("Arial", 9F);
			this.textPt3.Location = new System.Drawing.Point(9, 103);
			this.textPt3.Name = "textPt3";
			this.textPt3.Size = new System.Drawing.Size(362, 37);
			this.textPt3.TabIndex = 5;
			this.textPt3.Text = "More experienced users will also be able to learn some practical tips for getting" +
    " the most out of Welmedex.";
			// 
			// textPt2
			// 
			this.textPt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textPt2.Font = new System.Drawing.Font("Arial", 9F);
			this.textPt2.Location = new System.Drawing.Point(9, 54);
			this.textPt2.Name = "textPt2";
			this.textPt2.Size = new System.Drawing.Size(366, 47);
			this.textPt2.TabIndex = 4;
			this.textPt2.Text = "These guides will introduce you to the basics of using Welmedex for Bullhorn includi" +
    "ng how to view, open, edit and add new records to Bullhorn.  ";
			// 
			// textPt1
			// 
			this.textPt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textPt1.Font = new System.Drawing.Font("Arial", 9F);
			this.textPt1.Location = new System.Drawing.Point(9, 35);
			this.textPt1.Name = "textPt1";
			this.textPt1.Size = new System.Drawing.Size(366, 17);
			this.textPt1.TabIndex = 3;
			this.textPt1.Text = "See how easy it is to get up and running with Welmedex for Bullhorn.  ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 12F);
			this.label3.Location = new System.Drawing.Point(7, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(103, 18);
			this.label3.TabIndex = 0;
			this.label3.Text = "Welmedex Guides";
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// kbLink
			// 
			this.kbLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.kbLink.AutoSize = true;
			this.kbLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.kbLink.Font = new System.Drawing.Font("Arial", 9F);
			this.kbLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.kbLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.kbLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.kbLink.Location = new System.Drawing.Point(10, 142);
			this.kbLink.Name = "kbLink";
			this.kbLink.Size = new System.Drawing.Size(197, 15);
			this.kbLink.TabIndex = 2;
			this.kbLink.TabStop = true;
			this.kbLink.Text = "View the Welmedex for Bullhorn Guides";
			this.kbLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
			this.kbLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lbWelcome);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(383, 52);
			this.panel1.TabIndex = 8;
			// 
			// lbWelcome
			// 
			this.lbWelcome.AutoSize = true;
			this.lbWelcome.Font = new System.Drawing.Font("Arial", 15.5F);
			this.lbWelcome.Location = new System.Drawing.Point(3, 15);
			this.lbWelcome.Name = "lbWelcome";
			this.lbWelcome.Size = new System.Drawing.Size(210, 24);
			this.lbWelcome.TabIndex = 0;
			this.lbWelcome.Text = "Welcome <<NAME>>";
			this.lbWelcome.Click += new System.EventHandler(this.lbWelcome_Click);
			// 
			// Welcome
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tableLayoutBuffer1);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 25, 0);
			this.Name = "Welcome";
			this.Size = new System.Drawing.Size(389, 423);
			this.Load += new System.EventHandler(this.Welcome_Load);
			this.tableLayoutBuffer1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbWelcome;
		private StdWindowControls.LabelV1 lblActivity_Company;
		private StdWindowControls.LabelV1 lblActivity_Contact;
		private StdWindowControls.LabelV1 lblActivity_Search;
		private StdWindowControls.LabelV1 lblActivity_AutoSearch;
		private StdWindowControls.LabelV1 lblActivity_Candidate;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private StdWindowControls.LinkLabelBlue kbLink;
		private System.Windows.Forms.Panel panel1;
		private StdWindowControls.LinkLabelBlue lblActivityValue_AutoSearch;
		private StdWindowControls.LinkLabelBlue lblActivityValue_Search;
		private StdWindowControls.LinkLabelBlue lblActivityValue_Contact;
		private StdWindowControls.LinkLabelBlue lblActivityValue_Company;
		private StdWindowControls.LinkLabelBlue lblActivityValue_Candidate;
		private StdWindowControls.LabelV1 textPt1;
		private StdWindowControls.LabelV1 textPt3;
		private StdWindowControls.LabelV1 textPt2;
	}
}
