/*
 * Shows one company record as a header, a row of action buttons, a four-section accordion of
 * details, notes, tasks and contacts, and a widget strip. The host sets EntityName, MainId,
 * EntityLink and MovePage before the control loads. Company_Load then fills the header, opens the
 * details section, wires the child controls' callbacks and loads their data. Each navigation
 * request, whether from this control's buttons or from a child control, goes as a PageInformation
 * through the host's MovePage handler. When that handler is null, the request is silently dropped.
 * SetupAccordian keeps exactly one content row expanded and tracks which section is open through
 * each header's State flag.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls;

public class Company_Profile : UserControl
{
    private System.ComponentModel.IContainer components;

    private AccordianHeader ach_Tasks;

    private InnerButton innerButton7;

    private InnerButton innerButton6;

    private InnerButton innerButton5;

    private CoreDetails coreDetails1;

    private InnerButton innerButton4;

    private InnerButton innerButton3;

    private AccordianHeader ach_Notes;

    private Panel panel2;

    private HeaderLabel lbHeader;

    /// <summary>
    /// Eight rows that alternate a 31-pixel header row with a 25-percent content row.
    /// SetupAccordian addresses the content rows by index (1, 3, 5, 7), so adding or reordering
    /// rows breaks it.
    /// </summary>
    private TableLayoutBuffer tableLayoutBuffer1;

    private Panel panel1;

    /// <summary>
    /// Its HeaderTitle "Company" is matched exactly in SetupAccordian, so renaming it stops the
    /// details section from opening.
    /// </summary>
    private AccordianHeader ach_Candidate;

    private Panel panel3;

    private CoreNoteControl coreNoteControl1;

    private CoreTaskControl coreTaskControl1;

    private CompanyContactControl companyContactControl1;

    private BaseWidgetCompany baseWidgetCompany1;

    private Tooltip tooltip1;

    private TableLayoutBuffer tbl_CoreTable;

    private TableLayoutBuffer companyHeaderTable;

    private PictureBox headingIcon;

    private LinkLabelBlue bt_back;

    private LinkLabelBlue bt_edit;

    /// <summary>
    /// Shown in the header and sent as SearchString with every page request; Load replaces null
    /// with an empty string.
    /// </summary>
    public string EntityName { get; set; }

    /// <summary>
    /// Opened through the shell when the header is clicked; when null or empty, clicks do nothing.
    /// </summary>
    public string EntityLink { get; set; }

    public EventHandler MovePage { get; set; }

    public string MainId { get; set; }

    /// <summary>
    /// Taken from the second element of the array that the details control passes to GetName.
    /// </summary>
    public string CompanyLink { get; set; }

    private TableLayoutBuffer companyAddButtonTable;

    private InnerButton innerButton_Doc;

    private AccordianHeader ach_Contacts;

    public Company_Profile()
    {
        InitializeComponent();
    }

    private void lbHeader_MouseEnter(object sender, EventArgs e)
    {
        base.Cursor = Cursors.Hand;
    }

    /// <summary>
    /// Opens the record link and logs the open event. Widget_Click below does the same without
    /// logging.
    /// </summary>
    private void lbHeader_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(EntityLink))
        {
            Process.Start(EntityLink ?? "");
            BsLog.LogEventShort("Record-Opened-CRM");
        }
    }

    private void Widget_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(EntityLink))
        {
            Process.Start(EntityLink ?? "");
        }
    }

    private void lbHeader_MouseLeave(object sender, EventArgs e)
    {
        base.Cursor = Cursors.Default;
    }

    private void lbHeader_MouseHover(object sender, EventArgs e)
    {
    }

    private void Company_Load(object sender, EventArgs e)
    {
        SuspendLayout();
        // Normalising null here keeps the header text and the child loaders from receiving null.
        if (string.IsNullOrEmpty(EntityName))
        {
            EntityName = "";
        }
        lbHeader.Text = " " + EntityName;
        // Starts with only the details section expanded, whatever the designer's row heights were.
        SetupAccordian("Company");
        coreNoteControl1.UpdateCounter += coreNoteControl1_UpdateCounter;
        // GetName is attached before LoadDetails runs, so a name reported during loading still
        // reaches the header.
        coreDetails1.GetName += coreDetails1_GetName;
        coreDetails1.LoadDetails(MainId, "Company", EntityName);
        coreDetails1.MovePage += companyContactControl1_MoveFromResults;
        coreNoteControl1.LoadNotes(MainId, "Company", EntityName);
        // Delegate.Combine appends to the child's MovePage property rather than replacing it, so
        // any handler already there also keeps firing.
        coreNoteControl1.MovePage = (EventHandler)Delegate.Combine(coreNoteControl1.MovePage, new EventHandler(companyContactControl1_MoveFromResults));
        coreTaskControl1.UpdateCounter += coreTaskControl1_UpdateCounter;
        coreTaskControl1.MovePage = (EventHandler)Delegate.Combine(coreTaskControl1.MovePage, new EventHandler(companyContactControl1_MoveFromResults));
        companyContactControl1.LoadContacts(MainId, "Company", EntityName);
        companyContactControl1.UpdateCounter += companyContactControl1_UpdateCounter;
        companyContactControl1.MoveFromResults += companyContactControl1_MoveFromResults;
        // Publishes the current company through shared CoreSettings; coreDetails1_GetName later
        // overwrites the name with the resolved one.
        CoreSettings.WelcomeActivity_Company = EntityName;
        CoreSettings.WelcomeActivity_CompanyId = MainId;
        ResumeLayout();
    }

    private void coreDetails1_GetName(object sender, EventArgs e)
    {
        object[] array = (object[])sender;
        lbHeader.Text = array[0].ToString();
        CompanyLink = array[1].ToString();
        CoreSettings.WelcomeActivity_Company = array[0].ToString();
        companyContactControl1.EntityLabel = array[0].ToString();
    }

    private void companyContactControl1_MoveFromResults(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            // The cast throws InvalidCastException if a child passes anything other than a
            // PageInformation.
            PageInformation obj = (PageInformation)sender;
            MovePage(obj, new EventArgs());
        }
    }

    private void companyContactControl1_UpdateCounter(object sender, EventArgs e)
    {
        // The sender's ToString supplies the count, so a sender of 3 gives "Contacts (3)". This
        // renames the header, which is why SetupAccordian matches titles with Contains.
        ach_Contacts.HeaderTitle = "Contacts (" + sender.ToString() + ")";
    }

    private void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
    {
        ach_Tasks.HeaderTitle = "Tasks (" + sender.ToString() + ")";
    }

    private void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
    {
        ach_Notes.HeaderTitle = "Notes (" + sender.ToString() + ")";
    }

    /// <summary>
    /// Takes a header title and expands only its section. A section's rows get height 0 or 100 as
    /// percentages, while the 31-pixel header rows stay visible. For example, clicking "Notes (2)"
    /// while it is closed sets row 3 to 100 and rows 1, 5 and 7 to 0. Clicking the open section
    /// again calls back with "Company" and so returns to the details section.
    /// </summary>
    private void SetupAccordian(string name)
    {
        if (name == "Company")
        {
            tableLayoutBuffer1.RowStyles[1].Height = 100f;
            tableLayoutBuffer1.RowStyles[3].Height = 0f;
            tableLayoutBuffer1.RowStyles[5].Height = 0f;
            tableLayoutBuffer1.RowStyles[7].Height = 0f;
            ach_Contacts.State = false;
            ach_Candidate.State = true;
            ach_Notes.State = false;
            ach_Tasks.State = false;
            coreDetails1.Visible = true;
            coreNoteControl1.Visible = false;
            coreTaskControl1.Visible = false;
            companyContactControl1.Visible = false;
        }

        // Contains rather than equality, because the counter handlers turn "Notes" into titles
        // such as "Notes (4)".
        if (name.Contains("Notes"))
        {
            // Its State flag is true only while this section is open, so a second click collapses
            // it back to details.
            if (ach_Notes.State)
            {
                SetupAccordian("Company");
                return;
            }

            tableLayoutBuffer1.RowStyles[1].Height = 0f;
            tableLayoutBuffer1.RowStyles[3].Height = 100f;
            tableLayoutBuffer1.RowStyles[5].Height = 0f;
            tableLayoutBuffer1.RowStyles[7].Height = 0f;
            ach_Contacts.State = false;
            ach_Candidate.State = false;
            ach_Notes.State = true;
            ach_Tasks.State = false;
            coreDetails1.Visible = false;
            coreNoteControl1.Visible = true;
            coreTaskControl1.Visible = false;
            companyContactControl1.Visible = false;
        }

        if (name.Contains("Tasks"))
        {
            if (ach_Tasks.State)
            {
                SetupAccordian("Company");
                return;
            }

            tableLayoutBuffer1.RowStyles[1].Height = 0f;
            tableLayoutBuffer1.RowStyles[3].Height = 0f;
            tableLayoutBuffer1.RowStyles[5].Height = 100f;
            tableLayoutBuffer1.RowStyles[7].Height = 0f;
            ach_Contacts.State = false;
            ach_Candidate.State = false;
            ach_Notes.State = false;
            ach_Tasks.State = true;
            coreDetails1.Visible = false;
            coreNoteControl1.Visible = false;
            coreTaskControl1.Visible = true;
            companyContactControl1.Visible = false;
        }

        // Titles that are neither Company, Notes nor Tasks, nor contain Contacts, end here without
        // changing the layout.
        if (!name.Contains("Contacts"))
        {
            return;
        }

        if (ach_Contacts.State)
        {
            SetupAccordian("Company");
            return;
        }

        tableLayoutBuffer1.RowStyles[1].Height = 0f;
        tableLayoutBuffer1.RowStyles[3].Height = 0f;
        tableLayoutBuffer1.RowStyles[5].Height = 0f;
        tableLayoutBuffer1.RowStyles[7].Height = 100f;
        ach_Candidate.State = false;
        ach_Notes.State = false;
        ach_Tasks.State = false;
        ach_Contacts.State = true;
        coreDetails1.Visible = false;
        coreNoteControl1.Visible = false;
        coreTaskControl1.Visible = false;
        companyContactControl1.Visible = true;
    }

    /// <summary>
    /// Sends only ControlType "Back"; the host decides where back leads.
    /// </summary>
    private void bt_back_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "Back"
            }, new EventArgs());
        }
    }

    /// <summary>
    /// The "+Note" button. It asks the host for a CompanyNote page, passing the record id and name;
    /// the other add buttons follow the same pattern with their own ControlType.
    /// </summary>
    private void innerButton3_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "CompanyNote",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    /// <summary>
    /// The designer creates this button and the +Contact, +Tearsheet and +Distribution buttons
    /// disabled, so their Click handlers run only once something enables them.
    /// </summary>
    private void innerButton4_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "CompanyTask",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    private void innerButton5_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "ContactAdd",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    private void innerButton6_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "CompanyTearSheet",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    /// <summary>
    /// The "+Distribution" button sends ControlType "CompanyList".
    /// </summary>
    private void innerButton7_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "CompanyList",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    /// <summary>
    /// Wired to the header's Edit link (bt_edit), not to a button of the same name.
    /// </summary>
    private void innerButton2_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "CompanyEdit",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    /// <summary>
    /// Shared by all four accordion headers; the clicked header's current title picks the section.
    /// </summary>
    private void ach_Candidate_HeaderClicked(object sender, EventArgs e)
    {
        AccordianHeader accordianHeader = (AccordianHeader)sender;
        SetupAccordian(accordianHeader.HeaderTitle);
    }

    private void innerButton_Doc_Click(object sender, EventArgs e)
    {
        if (MovePage != null)
        {
            MovePage(new PageInformation
            {
                ControlType = "CompanyDocument",
                ResultId = MainId,
                SearchString = EntityName
            }, new EventArgs());
        }
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so in practice only base.Dispose runs
        // here.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The outer table has four rows: the header (50 px), the buttons (30 px), the accordion (fills
    /// the rest) and the widget (50 px). Three accordion headers sit inside panels in rows 0, 2 and
    /// 4, while ach_Contacts sits directly in row 6.
    /// </summary>
    private void InitializeComponent()
    {
        tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
        companyHeaderTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
        lbHeader = new Solveno.Quarino.StdWindowControls.HeaderLabel();
        headingIcon = new System.Windows.Forms.PictureBox();
        bt_back = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
        bt_edit = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
        baseWidgetCompany1 = new Solveno.Quarino.Bullhorn.Windows.Controls.BaseWidgetCompany();
        companyAddButtonTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
        innerButton_Doc = new Solveno.Quarino.StdWindowControls.InnerButton();
        innerButton3 = new Solveno.Quarino.StdWindowControls.InnerButton();
        innerButton4 = new Solveno.Quarino.StdWindowControls.InnerButton();
        innerButton5 = new Solveno.Quarino.StdWindowControls.InnerButton();
        innerButton6 = new Solveno.Quarino.StdWindowControls.InnerButton();
        innerButton7 = new Solveno.Quarino.StdWindowControls.InnerButton();
        tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
        coreDetails1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreDetails();
        panel1 = new System.Windows.Forms.Panel();
        ach_Candidate = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
        panel2 = new System.Windows.Forms.Panel();
        ach_Notes = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
        panel3 = new System.Windows.Forms.Panel();
        ach_Tasks = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
        coreNoteControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreNoteControl();
        coreTaskControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CoreTaskControl();
        ach_Contacts = new Solveno.Quarino.Bullhorn.Windows.Controls.AccordianHeader();
        companyContactControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.CompanyContactControl();
        tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
        tbl_CoreTable.SuspendLayout();
        companyHeaderTable.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)headingIcon).BeginInit();
        companyAddButtonTable.SuspendLayout();
        tableLayoutBuffer1.SuspendLayout();
        panel1.SuspendLayout();
        panel2.SuspendLayout();
        panel3.SuspendLayout();
        SuspendLayout();
        // 
        // tbl_CoreTable
        // 
        tbl_CoreTable.ColumnCount = 1;
        tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tbl_CoreTable.Controls.Add(companyHeaderTable, 0, 0);
        tbl_CoreTable.Controls.Add(baseWidgetCompany1, 0, 3);
        tbl_CoreTable.Controls.Add(companyAddButtonTable, 0, 1);
        tbl_CoreTable.Controls.Add(tableLayoutBuffer1, 0, 2);
        tbl_CoreTable.Dock = System.Windows.Forms.DockStyle.Fill;
        tbl_CoreTable.Location = new System.Drawing.Point(0, 0);
        tbl_CoreTable.Margin = new System.Windows.Forms.Padding(0);
        tbl_CoreTable.Name = "tbl_CoreTable";
        tbl_CoreTable.RowCount = 4;
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tbl_CoreTable.Size = new System.Drawing.Size(389, 406);
        tbl_CoreTable.TabIndex = 34;
        // 
        // companyHeaderTable
        // 
        companyHeaderTable.ColumnCount = 4;
        companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyHeaderTable.Controls.Add(lbHeader, 1, 0);
        companyHeaderTable.Controls.Add(headingIcon, 0, 0);
        companyHeaderTable.Controls.Add(bt_back, 2, 0);
        companyHeaderTable.Controls.Add(bt_edit, 3, 0);
        companyHeaderTable.Dock = System.Windows.Forms.DockStyle.Fill;
        companyHeaderTable.Location = new System.Drawing.Point(3, 10);
        companyHeaderTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        companyHeaderTable.Name = "companyHeaderTable";
        companyHeaderTable.RowCount = 1;
        companyHeaderTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        companyHeaderTable.Size = new System.Drawing.Size(383, 30);
        companyHeaderTable.TabIndex = 0;
        // 
        // lbHeader
        // 
        lbHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        lbHeader.AutoEllipsis = true;
        lbHeader.AutoSize = true;
        lbHeader.Font = new System.Drawing.Font("Arial", 15.5F);
        lbHeader.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        lbHeader.Location = new System.Drawing.Point(33, 0);
        lbHeader.Name = "lbHeader";
        lbHeader.Size = new System.Drawing.Size(158, 30);
        lbHeader.TabIndex = 3;
        lbHeader.Text = "Company Name";
        lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        tooltip1.SetToolTip(lbHeader, "Open in Bullhorn");
        lbHeader.Click += lbHeader_Click;
        lbHeader.MouseEnter += lbHeader_MouseEnter;
        lbHeader.MouseLeave += lbHeader_MouseLeave;
        lbHeader.MouseHover += lbHeader_MouseHover;
        // 
        // headingIcon
        // 
        headingIcon.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        headingIcon.BackColor = System.Drawing.Color.Transparent;
        headingIcon.Image = Solveno.Quarino.Bullhorn.Windows.Properties.Resources.iconCompany;
        headingIcon.Location = new System.Drawing.Point(0, 0);
        headingIcon.Margin = new System.Windows.Forms.Padding(0);
        headingIcon.Name = "headingIcon";
        headingIcon.Size = new System.Drawing.Size(30, 30);
        headingIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        headingIcon.TabIndex = 26;
        headingIcon.TabStop = false;
        // 
        // bt_back
        // 
        bt_back.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_back.AutoSize = true;
        bt_back.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
        bt_back.Dock = System.Windows.Forms.DockStyle.Fill;
        bt_back.Font = new System.Drawing.Font("Arial", 9F);
        bt_back.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_back.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
        bt_back.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_back.Location = new System.Drawing.Point(305, 0);
        bt_back.Name = "bt_back";
        bt_back.Size = new System.Drawing.Size(41, 30);
        bt_back.TabIndex = 27;
        bt_back.TabStop = true;
        bt_back.Text = "«Back";
        bt_back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        bt_back.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_back.Click += bt_back_Click;
        // 
        // bt_edit
        // 
        bt_edit.ActiveLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_edit.AutoSize = true;
        bt_edit.DisabledLinkColor = System.Drawing.Color.FromArgb(119, 119, 119);
        bt_edit.Dock = System.Windows.Forms.DockStyle.Fill;
        bt_edit.Font = new System.Drawing.Font("Arial", 9F);
        bt_edit.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_edit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
        bt_edit.LinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_edit.Location = new System.Drawing.Point(352, 0);
        bt_edit.Name = "bt_edit";
        bt_edit.Size = new System.Drawing.Size(28, 30);
        bt_edit.TabIndex = 28;
        bt_edit.TabStop = true;
        bt_edit.Text = "Edit";
        bt_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        bt_edit.VisitedLinkColor = System.Drawing.Color.FromArgb(40, 138, 187);
        bt_edit.Click += innerButton2_Click;
        // 
        // baseWidgetCompany1
        // 
        baseWidgetCompany1.Cursor = System.Windows.Forms.Cursors.Default;
        baseWidgetCompany1.Dock = System.Windows.Forms.DockStyle.Fill;
        baseWidgetCompany1.Location = new System.Drawing.Point(3, 359);
        baseWidgetCompany1.Name = "baseWidgetCompany1";
        baseWidgetCompany1.Size = new System.Drawing.Size(383, 44);
        baseWidgetCompany1.TabIndex = 32;
        baseWidgetCompany1.WidgetClick = null;
        // 
        // companyAddButtonTable
        // 
        companyAddButtonTable.ColumnCount = 6;
        companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
        companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        companyAddButtonTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
        companyAddButtonTable.Controls.Add(innerButton_Doc, 5, 0);
        companyAddButtonTable.Controls.Add(innerButton3, 0, 0);
        companyAddButtonTable.Controls.Add(innerButton4, 1, 0);
        companyAddButtonTable.Controls.Add(innerButton5, 2, 0);
        companyAddButtonTable.Controls.Add(innerButton6, 3, 0);
        companyAddButtonTable.Controls.Add(innerButton7, 4, 0);
        companyAddButtonTable.Dock = System.Windows.Forms.DockStyle.Fill;
        companyAddButtonTable.Location = new System.Drawing.Point(3, 53);
        companyAddButtonTable.Name = "companyAddButtonTable";
        companyAddButtonTable.RowCount = 1;
        companyAddButtonTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        companyAddButtonTable.Size = new System.Drawing.Size(383, 24);
        companyAddButtonTable.TabIndex = 1;
        // 
        // innerButton_Doc
        // 
        innerButton_Doc.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
        innerButton_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
        innerButton_Doc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(205, 205, 205);
        innerButton_Doc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        innerButton_Doc.Font = new System.Drawing.Font("Arial", 8F);
        innerButton_Doc.ForeColor = System.Drawing.Color.Black;
        innerButton_Doc.Location = new System.Drawing.Point(324, 0);
        innerButton_Doc.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        innerButton_Doc.Name = "innerButton_Doc";
        innerButton_Doc.Size = new System.Drawing.Size(59, 24);
        innerButton_Doc.TabIndex = 31;
        innerButton_Doc.Text = "+Docs";
        innerButton_Doc.UseVisualStyleBackColor = false;
        innerButton_Doc.Click += innerButton_Doc_Click;
        // 
        // innerButton3
        // 
        innerButton3.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
        innerButton3.Dock = System.Windows.Forms.DockStyle.Fill;
        innerButton3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        innerButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        innerButton3.Font = new System.Drawing.Font("Arial", 8F);
        innerButton3.ForeColor = System.Drawing.Color.Black;
        innerButton3.Location = new System.Drawing.Point(0, 0);
        innerButton3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
        innerButton3.Name = "innerButton3";
        innerButton3.Size = new System.Drawing.Size(46, 24);
        innerButton3.TabIndex = 26;
        innerButton3.Text = "+Note";
        innerButton3.UseVisualStyleBackColor = false;
        innerButton3.Click += innerButton3_Click;
        // 
        // innerButton4
        // 
        innerButton4.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
        innerButton4.Dock = System.Windows.Forms.DockStyle.Fill;
        innerButton4.Enabled = false;
        innerButton4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        innerButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        innerButton4.Font = new System.Drawing.Font("Arial", 8F);
        innerButton4.ForeColor = System.Drawing.Color.Black;
        innerButton4.Location = new System.Drawing.Point(48, 0);
        innerButton4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        innerButton4.Name = "innerButton4";
        innerButton4.Size = new System.Drawing.Size(49, 24);
        innerButton4.TabIndex = 27;
        innerButton4.Text = "+Task";
        innerButton4.UseVisualStyleBackColor = false;
        innerButton4.Click += innerButton4_Click;
        // 
        // innerButton5
        // 
        innerButton5.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
        innerButton5.Dock = System.Windows.Forms.DockStyle.Fill;
        innerButton5.Enabled = false;
        innerButton5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        innerButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        innerButton5.Font = new System.Drawing.Font("Arial", 8F);
        innerButton5.ForeColor = System.Drawing.Color.Black;
        innerButton5.Location = new System.Drawing.Point(99, 0);
        innerButton5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        innerButton5.Name = "innerButton5";
        innerButton5.Size = new System.Drawing.Size(64, 24);
        innerButton5.TabIndex = 28;
        innerButton5.Text = "+Contact";
        innerButton5.UseVisualStyleBackColor = false;
        innerButton5.Click += innerButton5_Click;
        // 
        // innerButton6
        // 
        innerButton6.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
        innerButton6.Dock = System.Windows.Forms.DockStyle.Fill;
        innerButton6.Enabled = false;
        innerButton6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        innerButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        innerButton6.Font = new System.Drawing.Font("Arial", 8F);
        innerButton6.ForeColor = System.Drawing.Color.Black;
        innerButton6.Location = new System.Drawing.Point(165, 0);
        innerButton6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        innerButton6.Name = "innerButton6";
        innerButton6.Size = new System.Drawing.Size(75, 24);
        innerButton6.TabIndex = 29;
        innerButton6.Text = "+Tearsheet";
        innerButton6.UseVisualStyleBackColor = false;
        innerButton6.Click += innerButton6_Click;
        // 
        // innerButton7
        // 
        innerButton7.BackColor = System.Drawing.Color.FromArgb(249, 249, 248);
        innerButton7.Dock = System.Windows.Forms.DockStyle.Fill;
        innerButton7.Enabled = false;
        innerButton7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        innerButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        innerButton7.Font = new System.Drawing.Font("Arial", 8F);
        innerButton7.ForeColor = System.Drawing.Color.Black;
        innerButton7.Location = new System.Drawing.Point(242, 0);
        innerButton7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        innerButton7.Name = "innerButton7";
        innerButton7.Size = new System.Drawing.Size(80, 24);
        innerButton7.TabIndex = 30;
        innerButton7.Text = "+Distribution";
        innerButton7.UseVisualStyleBackColor = false;
        innerButton7.Click += innerButton7_Click;
        // 
        // tableLayoutBuffer1
        // 
        tableLayoutBuffer1.ColumnCount = 1;
        tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutBuffer1.Controls.Add(coreDetails1, 0, 1);
        tableLayoutBuffer1.Controls.Add(panel1, 0, 0);
        tableLayoutBuffer1.Controls.Add(panel2, 0, 2);
        tableLayoutBuffer1.Controls.Add(panel3, 0, 4);
        tableLayoutBuffer1.Controls.Add(coreNoteControl1, 0, 3);
        tableLayoutBuffer1.Controls.Add(coreTaskControl1, 0, 5);
        tableLayoutBuffer1.Controls.Add(ach_Contacts, 0, 6);
        tableLayoutBuffer1.Controls.Add(companyContactControl1, 0, 7);
        tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutBuffer1.Location = new System.Drawing.Point(0, 80);
        tableLayoutBuffer1.Margin = new System.Windows.Forms.Padding(0);
        tableLayoutBuffer1.Name = "tableLayoutBuffer1";
        tableLayoutBuffer1.RowCount = 8;
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
        tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
        tableLayoutBuffer1.Size = new System.Drawing.Size(389, 276);
        tableLayoutBuffer1.TabIndex = 31;
        // 
        // coreDetails1
        // 
        coreDetails1.BackColor = System.Drawing.Color.White;
        coreDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
        coreDetails1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        coreDetails1.Location = new System.Drawing.Point(3, 31);
        coreDetails1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        coreDetails1.Name = "coreDetails1";
        coreDetails1.Size = new System.Drawing.Size(383, 38);
        coreDetails1.TabIndex = 21;
        // 
        // panel1
        // 
        panel1.Controls.Add(ach_Candidate);
        panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        panel1.Location = new System.Drawing.Point(3, 3);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(383, 25);
        panel1.TabIndex = 22;
        // 
        // ach_Candidate
        // 
        ach_Candidate.BackColor = System.Drawing.Color.FromArgb(49, 195, 170);
        ach_Candidate.Dock = System.Windows.Forms.DockStyle.Fill;
        ach_Candidate.HeaderTitle = "Company";
        ach_Candidate.Location = new System.Drawing.Point(0, 0);
        ach_Candidate.Margin = new System.Windows.Forms.Padding(0);
        ach_Candidate.Name = "ach_Candidate";
        ach_Candidate.Size = new System.Drawing.Size(383, 25);
        ach_Candidate.State = true;
        ach_Candidate.TabIndex = 0;
        ach_Candidate.HeaderClicked += ach_Candidate_HeaderClicked;
        // 
        // panel2
        // 
        panel2.Controls.Add(ach_Notes);
        panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        panel2.Location = new System.Drawing.Point(3, 72);
        panel2.Name = "panel2";
        panel2.Size = new System.Drawing.Size(383, 25);
        panel2.TabIndex = 23;
        // 
        // ach_Notes
        // 
        ach_Notes.BackColor = System.Drawing.Color.FromArgb(49, 195, 170);
        ach_Notes.Dock = System.Windows.Forms.DockStyle.Fill;
        ach_Notes.HeaderTitle = "Notes";
        ach_Notes.Location = new System.Drawing.Point(0, 0);
        ach_Notes.Margin = new System.Windows.Forms.Padding(0);
        ach_Notes.Name = "ach_Notes";
        ach_Notes.Size = new System.Drawing.Size(383, 25);
        ach_Notes.State = false;
        ach_Notes.TabIndex = 0;
        ach_Notes.HeaderClicked += ach_Candidate_HeaderClicked;
        // 
        // panel3
        // 
        panel3.Controls.Add(ach_Tasks);
        panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        panel3.Location = new System.Drawing.Point(3, 141);
        panel3.Name = "panel3";
        panel3.Size = new System.Drawing.Size(383, 25);
        panel3.TabIndex = 24;
        // 
        // ach_Tasks
        // 
        ach_Tasks.BackColor = System.Drawing.Color.FromArgb(49, 195, 170);
        ach_Tasks.Dock = System.Windows.Forms.DockStyle.Fill;
        ach_Tasks.HeaderTitle = "Tasks";
        ach_Tasks.Location = new System.Drawing.Point(0, 0);
        ach_Tasks.Margin = new System.Windows.Forms.Padding(0);
        ach_Tasks.Name = "ach_Tasks";
        ach_Tasks.Size = new System.Drawing.Size(383, 25);
        ach_Tasks.State = false;
        ach_Tasks.TabIndex = 0;
        ach_Tasks.HeaderClicked += ach_Candidate_HeaderClicked;
        // 
        // coreNoteControl1
        // 
        coreNoteControl1.BackColor = System.Drawing.Color.White;
        coreNoteControl1.Count = null;
        coreNoteControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        coreNoteControl1.ForeColor = System.Drawing.SystemColors.Control;
        coreNoteControl1.Location = new System.Drawing.Point(3, 100);
        coreNoteControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        coreNoteControl1.MovePage = null;
        coreNoteControl1.Name = "coreNoteControl1";
        coreNoteControl1.Size = new System.Drawing.Size(383, 38);
        coreNoteControl1.TabIndex = 27;
        // 
        // coreTaskControl1
        // 
        coreTaskControl1.BackColor = System.Drawing.Color.White;
        coreTaskControl1.Count = null;
        coreTaskControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        coreTaskControl1.Location = new System.Drawing.Point(3, 169);
        coreTaskControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        coreTaskControl1.MovePage = null;
        coreTaskControl1.Name = "coreTaskControl1";
        coreTaskControl1.Size = new System.Drawing.Size(383, 38);
        coreTaskControl1.TabIndex = 28;
        // 
        // ach_Contacts
        // 
        ach_Contacts.BackColor = System.Drawing.Color.FromArgb(49, 195, 170);
        ach_Contacts.Dock = System.Windows.Forms.DockStyle.Fill;
        ach_Contacts.HeaderTitle = "Contacts";
        ach_Contacts.Location = new System.Drawing.Point(0, 207);
        ach_Contacts.Margin = new System.Windows.Forms.Padding(0);
        ach_Contacts.Name = "ach_Contacts";
        ach_Contacts.Size = new System.Drawing.Size(389, 31);
        ach_Contacts.State = false;
        ach_Contacts.TabIndex = 29;
        ach_Contacts.HeaderClicked += ach_Candidate_HeaderClicked;
        // 
        // companyContactControl1
        // 
        companyContactControl1.BackColor = System.Drawing.Color.White;
        companyContactControl1.Count = null;
        companyContactControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        companyContactControl1.EntityLabel = null;
        companyContactControl1.Location = new System.Drawing.Point(3, 238);
        companyContactControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        companyContactControl1.Name = "companyContactControl1";
        companyContactControl1.Size = new System.Drawing.Size(383, 38);
        companyContactControl1.TabIndex = 30;
        // 
        // tooltip1
        // 
        tooltip1.AutomaticDelay = 50;
        tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
        // 
        // Company_Profile
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.Transparent;
        Controls.Add(tbl_CoreTable);
        Name = "Company_Profile";
        Size = new System.Drawing.Size(389, 406);
        Load += Company_Load;
        tbl_CoreTable.ResumeLayout(false);
        companyHeaderTable.ResumeLayout(false);
        companyHeaderTable.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)headingIcon).EndInit();
        companyAddButtonTable.ResumeLayout(false);
        tableLayoutBuffer1.ResumeLayout(false);
        panel1.ResumeLayout(false);
        panel2.ResumeLayout(false);
        panel3.ResumeLayout(false);
        ResumeLayout(false);
    }
}
