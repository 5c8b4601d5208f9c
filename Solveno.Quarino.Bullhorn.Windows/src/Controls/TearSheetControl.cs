/*
 * Lets the user tick one or more lists returned by a "TearsheetList" query and add the current
 * entity to each of them. On load it starts a background search with an empty string, and for
 * companies it also loads a contact drop-down through a second background worker. Each worker's
 * DoWork packs the JSON result with logged-out and error flags into an object array, which the
 * matching completed handler unpacks by index on the UI thread. Saving runs synchronously, calling
 * BsEntity.AddEntity once per ticked list, and on success raises MovePage with a "Back" page. A
 * logged-out response resets the CoreSettings session fields and notifies an open BarDropDownFrm.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class TearSheetControl : UserControl
    {
        private IContainer components = null;
        private LabelV1 labelV14;
        private LabelV1 labelV13;
        private TextBoxV1 txtSearch;
        private LabelV1 labelV11;
        private HeaderLabel headerLabel;
        private TableLayoutBuffer tableLayoutBuffer2;
        private StackPanel stackPanel1;
        private ComboBox cboContact;
        private LabelV1 lblContact;
        private BackgroundWorker bgwSearch;
        private PictureBox search_logo;
        private BackgroundWorker bgwContacts;
        private ButtonV2 bt_Save;
        private ButtonV2 buttonV22;
        private ButtonV2 buttonV23;
        private TableLayoutBuffer tbl_CoreTable;
        private TableLayoutBuffer tearsheetHeadingTable;
        private Panel panel_TearsheetCore;
        private TableLayoutBuffer tbl_BottomContainer;
        private ValidationErrorLabel lbError;
        private LinkLabelBlue innerButton1;
        private LinkLabelBlue bt_TopSave;

        /// <summary>
        /// The caller sets these three before the control loads: EntityId is the member or company
        /// sent to the server, EntityType picks the contact UI and builds the save action name, and
        /// EntityName is passed back on navigation.
        /// </summary>
        public string EntityId { get; set; }
        public string EntityType { get; set; }
        public string EntityName { get; set; }
        /// <summary>
        /// Raised with a PageInformation as the sender instead of this control, so handlers must
        /// read the page data from the sender argument.
        /// </summary>
        public event EventHandler MovePage;


        public TearSheetControl()
        {
            InitializeComponent();
        }

        private void TearSheetControl_Load(object sender, EventArgs e)
        {
            LoadList("");
            // This comparison is case-sensitive, while SaveInformation lower-cases EntityType, so
            // the contact picker only appears when the value is exactly "Company".
            if (EntityType == "Company")
            {
                lblContact.Visible = true;
                cboContact.Visible = true;
                LoadContacts();
            }
            else
            {
                lblContact.Visible = false;
                cboContact.Visible = false;
            }
        }

        private void LoadContacts()
        {
            // RunWorkerAsync throws if the worker is still running, so a request made during a
            // load is dropped rather than queued.
            if (!bgwContacts.IsBusy)
            {
                bgwContacts.RunWorkerAsync(EntityId);
            }
        }

        /// <summary>
        /// Clears the shared CoreSettings session values, then calls SetLoggedOut on the first open
        /// BarDropDownFrm only, because of the break.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is BarDropDownFrm)
                {
                    ((BarDropDownFrm)frm).SetLoggedOut();
                    break;
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and must not touch controls; the result array layout [JObject,
        /// loggedOut, error] is read by index in bgwSearch_RunWorkerCompleted.
        /// </summary>
        private void bgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            string searchString = (string)e.Argument;
            List<JObject> args = new List<JObject>();
            args.Add(BsEntity.GenerateEntityField("searchString", searchString ?? "", "", true, ""));
            bool loggedOut = false;
            bool error = false;
            JObject jsonResults = BsEntity.SelectEntity("TearsheetList", args, ref loggedOut, ref error);
            e.Result = new object[] { jsonResults, loggedOut, error };
        }


        private void bgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The control may be closed while a request is in flight, so completed results are
            // ignored once disposal has begun.
            if (!Disposing && !IsDisposed)
            {
                // When DoWork threw, or on the logged-out return below, search_logo is not hidden
                // here.
                if (e.Error == null && e.Result != null)
                {
                    object[] result_parts = (object[])e.Result;

                    if ((bool)result_parts[1])
                    {
                        CheckFormLoggedOut();
                        return;
                    }
                    else if ((bool)result_parts[2])
                    {
                        if (lbError.InvokeRequired)
                        {
                            SelectErrorCallback d = new SelectErrorCallback(SelectEntityError);
                            this.Invoke(d);
                        }
                        else
                        {
                            SelectEntityError();
                        }
                    }
                    else
                    {
                        // Expects {"d":{"Values":[...]}}, where each value is itself a JSON
                        // string; for example '{"Id":"12","Name":"Hot leads"}' becomes a checkbox
                        // with text "Hot leads" and Tag "12", which SaveInformation later sends as
                        // listId.
                        List<string> results = ((JObject)result_parts[0])["d"]["Values"].ToObject<List<string>>();
                        // Earlier results are replaced only on success; the error branch above
                        // leaves the previous checkboxes in place.
                        stackPanel1.Controls.Clear();
                        foreach (string record in results)
                        {
                            JObject myObject = JObject.Parse(record);

                            CheckBox cb = new CheckBox() { Text = myObject["Name"].ToString(), Tag = myObject["Id"].ToString(), Margin = new Padding(0, 3, 0, 3) };
                            stackPanel1.Controls.Add(cb);
                        }
                        if (results.Count == 0)
                        {
                            // The placeholder is a Label, so the save loop, which matches only
                            // CheckBox, ignores it.
                            Label lb = new Label() { Text = "No results" };
                            stackPanel1.Controls.Add(lb);
                        }
                    }
                    search_logo.Visible = false;
                }
            }

        }


        private void LoadList(string searchString)
        {
            // While a search is running, further Search or Load All clicks do nothing, and the
            // text typed at that moment is not searched later.
            if (!bgwSearch.IsBusy)
            {
                search_logo.Visible = true;
                bgwSearch.RunWorkerAsync(searchString);
            }
        }


        private void innerButton1_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation myPage = new PageInformation();
                myPage.ControlType = "Back";
                myPage.ResultId = EntityId;
                myPage.SearchString = EntityName;
                MovePage(myPage, new EventArgs());
            }
        }

        private void innerButton2_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }


        /// <summary>
        /// Both Save buttons are disabled for the whole synchronous loop and re-enabled on every
        /// exit except the logged-out returns.
        /// </summary>
        private void SaveInformation()
        {
            bt_Save.Enabled = false;
            bt_TopSave.Enabled = false;
            List<JObject> args = new List<JObject>();
            bool success = false;
            int checkedboxes = 0;
            foreach (Control ctl in stackPanel1.Controls)
            {
                // Exact type match, so only the CheckBox controls added by the search handler are
                // considered.
                if (typeof(CheckBox) == ctl.GetType())
                {
                    CheckBox cb = (CheckBox)ctl;
                    // Index 0 is the "Please select" placeholder and -1 means an empty combo. The
                    // check runs for the first checkbox, ticked or not, so a company save stops
                    // before any server call.
                    if (cboContact.Visible && cboContact.SelectedIndex <= 0)
                    {
                        lbError.Text = "* Please select a contact" + Environment.NewLine;
                        lbError.Visible = true;
                        bt_Save.Enabled = true;
                        bt_TopSave.Enabled = true;
                        return;
                    }
                    if (cb.Checked)
                    {
                        checkedboxes++;
                        // One argument list is reused for each ticked list, so it is cleared
                        // before the fields for this list are added.
                        args.Clear();
                        switch (EntityType.ToLower())
                        {
                            case "company":
                                // For companies the member is the chosen contact's Value; for
                                // other types it is EntityId itself.
                                args.Add(BsEntity.GenerateEntityField("memberId", ((ComboboxItem)cboContact.SelectedItem).Value?.ToString() ?? "", "", true, "")); break;
                            default:
                                args.Add(BsEntity.GenerateEntityField("memberId", EntityId ?? "", "", true, "")); break;
                        }
                        args.Add(BsEntity.GenerateEntityField("listId", cb.Tag.ToString() ?? "", "", false, ""));
                        bool loggedOut = false;
                        bool error = false;
                        // The server action name is built from the type, so EntityType "Candidate"
                        // gives "AddCandidateToTearsheet".
                        JObject jsonResults = BsEntity.AddEntity("Add" + EntityType + "ToTearsheet", args, ref loggedOut, ref error);
                        if (loggedOut)
                        {
                            CheckFormLoggedOut();
                            return;
                        }
                        else if (jsonResults != null && !error)
                        {
                            // success ends true only if every call succeeds. With lists A ok, B
                            // failed and C ok, it goes true, false, then stays false because only
                            // the first checked box may set it true. With A failed and B ok, it
                            // stays false.
                            success = checkedboxes == 1 || success;
                        }
                        else
                        {
                            success = false;
                        }
                    }
                }
            }

            // No ticked box means no call was made, so the user is asked to pick a list.
            if (checkedboxes > 0)
            {
                if (success)
                {
                    // Navigation goes through the Cancel link, so it happens only if that link can
                    // currently be selected.
                    TriggerBackFromControl(innerButton1);
                }
                else
                {
                    lbError.Text = "* Save error, please try again" + Environment.NewLine;
                    lbError.Visible = true;
                }
            }
            else
            {
                lbError.Text = "* Please select a list" + Environment.NewLine;
                lbError.Visible = true;
            }
            bt_Save.Enabled = true;
            bt_TopSave.Enabled = true;
        }



        /// <summary>
        /// LoadContacts passes EntityId as the argument, and it is sent as "userID". The result
        /// array uses the same layout as bgwSearch_DoWork.
        /// </summary>
        private void bgwContacts_DoWork(object sender, DoWorkEventArgs e)
        {
            List<JObject> args = new List<JObject>();
            args.Add(BsEntity.GenerateEntityField("userID", (string)e.Argument ?? "", "", true, ""));
            bool loggedOut = false;
            bool error = false;
            JObject jsonResults = BsEntity.SelectEntity("companyContacts2", args, ref loggedOut, ref error);
            e.Result = new object[] { jsonResults, loggedOut, error };
        }

        private void bgwContacts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!Disposing && !IsDisposed)
            {
                if (e.Error == null && e.Result != null)
                {
                    object[] result_parts = (object[])e.Result;
                    if ((bool)result_parts[1])
                    {
                        CheckFormLoggedOut();
                        return;
                    }
                    else if ((bool)result_parts[2])
                    {
                        // Both error paths return before the combo is touched, so any contacts
                        // loaded earlier stay listed.
                        if (lbError.InvokeRequired)
                        {
                            SelectErrorCallback d = new SelectErrorCallback(SelectEntityError);
                            this.Invoke(d);
                            return;
                        }
                        else
                        {
                            SelectEntityError();
                        }
                        return;
                    }

                    List<string> results = ((JObject)result_parts[0])["d"]["Values"].ToObject<List<string>>();
                    cboContact.Items.Clear();
                    // The placeholder at index 0 lets SaveInformation treat SelectedIndex <= 0 as
                    // no contact chosen.
                    cboContact.Items.Insert(0, "Please select");
                    foreach (string record in results)
                    {
                        JObject myObject = JObject.Parse(record);
                        var item = new ComboboxItem();
                        item.Text = myObject["Name"].ToString();
                        item.Value = myObject["Id"].ToString();
                        cboContact.Items.Add(item);
                    }

                    // Every reload resets the selection to the placeholder, so the user must pick
                    // a contact again.
                    cboContact.SelectedIndex = 0;
                }
            }

        }

        private void buttonV23_Click(object sender, EventArgs e)
        {
            LoadList(txtSearch.Text);
        }

        private void buttonV22_Click(object sender, EventArgs e)
        {
            // Load All ignores the text box and searches with the literal "%".
            LoadList("%");
        }

        private void buttonV21_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }

        private void stackPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void search_logo_Click(object sender, EventArgs e)
        {

        }

        private void cboContact_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelV11_Click(object sender, EventArgs e)
        {

        }

        private void labelV14_Click(object sender, EventArgs e)
        {

        }

        private void lblContact_Click(object sender, EventArgs e)
        {

        }

        private void labelV13_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CanSelect is false when the control or a parent is hidden or disabled, and in that case
        /// no navigation happens.
        /// </summary>
        private void TriggerBackFromControl(Control clickControl)
        {
            if (clickControl.CanSelect && MovePage != null)
            {
                PageInformation myPage = new PageInformation();
                myPage.ControlType = "Back";
                myPage.ResultId = EntityId;
                myPage.SearchString = EntityName;
                MovePage(myPage, new EventArgs());
            }
        }

        private void SelectEntityError()
        {
            lbError.Text = "* Error loading list, please try again";
            lbError.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tbl_CoreTable has a 50-pixel header row with Cancel and the top Save
        /// link, a flexible body panel, and a 30-pixel footer holding lbError and bt_Save. It also
        /// wires every event handler, so renaming a handler means changing its hookup here.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboContact = new ComboBox();
            this.bgwSearch = new BackgroundWorker();
            this.bgwContacts = new BackgroundWorker();
            this.lblContact = new LabelV1();
            this.tableLayoutBuffer2 = new TableLayoutBuffer();
            this.stackPanel1 = new StackPanel();
            this.search_logo = new PictureBox();
            this.headerLabel = new HeaderLabel();
            this.labelV14 = new LabelV1();
            this.labelV13 = new LabelV1();
            this.txtSearch = new TextBoxV1();
            this.labelV11 = new LabelV1();
            this.buttonV23 = new ButtonV2();
            this.buttonV22 = new ButtonV2();
            this.bt_Save = new ButtonV2();
            this.tbl_CoreTable = new TableLayoutBuffer();
            this.tbl_BottomContainer = new TableLayoutBuffer();
            this.lbError = new ValidationErrorLabel();
            this.tearsheetHeadingTable = new TableLayoutBuffer();
            this.innerButton1 = new LinkLabelBlue();
            this.bt_TopSave = new LinkLabelBlue();
            this.panel_TearsheetCore = new Panel();
            this.tableLayoutBuffer2.SuspendLayout();
            ((ISupportInitialize)(this.search_logo)).BeginInit();
            this.tbl_CoreTable.SuspendLayout();
            this.tbl_BottomContainer.SuspendLayout();
            this.tearsheetHeadingTable.SuspendLayout();
            this.panel_TearsheetCore.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboContact
            // 
            this.cboContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboContact.FormattingEnabled = true;
            this.cboContact.Location = new Point(81, 61);
            this.cboContact.Name = "cboContact";
            this.cboContact.Size = new Size(284, 21);
            this.cboContact.TabIndex = 38;
            this.cboContact.SelectedIndexChanged += new EventHandler(this.cboContact_SelectedIndexChanged);
            // 
            // bgwSearch
            // 
            this.bgwSearch.DoWork += new DoWorkEventHandler(this.bgwSearch_DoWork);
            this.bgwSearch.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwSearch_RunWorkerCompleted);
            // 
            // bgwContacts
            // 
            this.bgwContacts.DoWork += new DoWorkEventHandler(this.bgwContacts_DoWork);
            this.bgwContacts.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwContacts_RunWorkerCompleted);
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Font = new Font("Arial", 9F);
            this.lblContact.Location = new Point(6, 64);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new Size(49, 15);
            this.lblContact.TabIndex = 39;
            this.lblContact.Text = "Contact";
            this.lblContact.Click += new EventHandler(this.lblContact_Click);
            // 
            // tableLayoutBuffer2
            // 
            this.tableLayoutBuffer2.BackColor = Color.Transparent;
            this.tableLayoutBuffer2.ColumnCount = 1;
            this.tableLayoutBuffer2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Controls.Add(this.stackPanel1, 0, 1);
            this.tableLayoutBuffer2.Controls.Add(this.search_logo, 0, 0);
            this.tableLayoutBuffer2.Location = new Point(81, 88);
            this.tableLayoutBuffer2.Margin = new Padding(0, 3, 3, 8);
            this.tableLayoutBuffer2.Name = "tableLayoutBuffer2";
            this.tableLayoutBuffer2.RowCount = 2;
            this.tableLayoutBuffer2.RowStyles.Add(new RowStyle());
            this.tableLayoutBuffer2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Size = new Size(284, 229);
            this.tableLayoutBuffer2.TabIndex = 37;
            // 
            // stackPanel1
            // 
            this.stackPanel1.BackColor = Color.Transparent;
            this.stackPanel1.Dock = DockStyle.Fill;
            this.stackPanel1.Location = new Point(0, 22);
            this.stackPanel1.Margin = new Padding(0, 0, 0, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new Size(284, 204);
            this.stackPanel1.TabIndex = 0;
            this.stackPanel1.Paint += new PaintEventHandler(this.stackPanel1_Paint);
            // 
            // search_logo
            // 
            this.search_logo.Dock = DockStyle.Left;
            this.search_logo.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.ajax_loaderBlue;
            this.search_logo.Location = new Point(0, 3);
            this.search_logo.Margin = new Padding(0, 3, 3, 8);
            this.search_logo.Name = "search_logo";
            this.search_logo.Size = new Size(43, 11);
            this.search_logo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.search_logo.TabIndex = 40;
            this.search_logo.TabStop = false;
            this.search_logo.Visible = false;
            this.search_logo.Click += new EventHandler(this.search_logo_Click);
            // 
            // headerLabel
            // 
            this.headerLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new Font("Arial", 15.5F);
            this.headerLabel.ForeColor = Color.FromArgb(0, 0, 0);
            this.headerLabel.Location = new Point(3, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(168, 30);
            this.headerLabel.TabIndex = 2;
            this.headerLabel.Text = "Add to Tearsheet";
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelV14
            // 
            this.labelV14.AutoSize = true;
            this.labelV14.Font = new Font("Arial", 9F);
            this.labelV14.Location = new Point(6, 35);
            this.labelV14.Name = "labelV14";
            this.labelV14.Size = new Size(49, 15);
            this.labelV14.TabIndex = 32;
            this.labelV14.Text = "Search:";
            this.labelV14.Click += new EventHandler(this.labelV14_Click);
            // 
            // labelV13
            // 
            this.labelV13.AutoSize = true;
            this.labelV13.Font = new Font("Arial", 9F);
            this.labelV13.Location = new Point(6, 88);
            this.labelV13.Name = "labelV13";
            this.labelV13.Size = new Size(63, 15);
            this.labelV13.TabIndex = 31;
            this.labelV13.Text = "Select list:";
            this.labelV13.Click += new EventHandler(this.labelV13_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(81, 35);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(157, 20);
            this.txtSearch.TabIndex = 30;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // labelV11
            // 
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new Font("Arial", 9F);
            this.labelV11.Location = new Point(6, 10);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new Size(302, 15);
            this.labelV11.TabIndex = 27;
            this.labelV11.Text = "Select a tearsheet below to add the Bullhorn record to.";
            this.labelV11.Click += new EventHandler(this.labelV11_Click);
            // 
            // buttonV23
            // 
            this.buttonV23.BackColor = Color.FromArgb(0, 193, 160);
            this.buttonV23.FlatStyle = FlatStyle.Flat;
            this.buttonV23.Font = new Font("Arial", 8F);
            this.buttonV23.ForeColor = Color.White;
            this.buttonV23.Location = new Point(242, 35);
            this.buttonV23.Name = "buttonV23";
            this.buttonV23.Size = new Size(59, 23);
            this.buttonV23.TabIndex = 44;
            this.buttonV23.Text = "Search";
            this.buttonV23.UseVisualStyleBackColor = true;
            this.buttonV23.Click += new EventHandler(this.buttonV23_Click);
            // 
            // buttonV22
            // 
            this.buttonV22.BackColor = Color.FromArgb(0, 193, 160);
            this.buttonV22.FlatStyle = FlatStyle.Flat;
            this.buttonV22.Font = new Font("Arial", 8F);
            this.buttonV22.ForeColor = Color.White;
            this.buttonV22.Location = new Point(305, 35);
            this.buttonV22.Name = "buttonV22";
            this.buttonV22.Size = new Size(60, 23);
            this.buttonV22.TabIndex = 43;
            this.buttonV22.Text = "Load All";
            this.buttonV22.UseVisualStyleBackColor = true;
            this.buttonV22.Click += new EventHandler(this.buttonV22_Click);
            // 
            // bt_Save
            // 
            this.bt_Save.BackColor = Color.FromArgb(0, 193, 160);
            this.bt_Save.FlatStyle = FlatStyle.Flat;
            this.bt_Save.Font = new Font("Arial", 8F);
            this.bt_Save.ForeColor = Color.White;
            this.bt_Save.Location = new Point(317, 3);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new Size(63, 23);
            this.bt_Save.TabIndex = 42;
            this.bt_Save.Text = "Save";
            this.bt_Save.UseVisualStyleBackColor = false;
            this.bt_Save.Click += new EventHandler(this.buttonV21_Click);
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl_CoreTable.Controls.Add(this.tbl_BottomContainer, 0, 2);
            this.tbl_CoreTable.Controls.Add(this.tearsheetHeadingTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.panel_TearsheetCore, 0, 1);
            this.tbl_CoreTable.Dock = DockStyle.Fill;
            this.tbl_CoreTable.Location = new Point(0, 0);
            this.tbl_CoreTable.Margin = new Padding(0);
            this.tbl_CoreTable.Name = "tbl_CoreTable";
            this.tbl_CoreTable.RowCount = 3;
            this.tbl_CoreTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tbl_CoreTable.RowStyles.Add(new RowStyle());
            this.tbl_CoreTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tbl_CoreTable.Size = new Size(389, 406);
            this.tbl_CoreTable.TabIndex = 45;
            // 
            // tbl_BottomContainer
            // 
            this.tbl_BottomContainer.ColumnCount = 2;
            this.tbl_BottomContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl_BottomContainer.ColumnStyles.Add(new ColumnStyle());
            this.tbl_BottomContainer.Controls.Add(this.bt_Save, 1, 0);
            this.tbl_BottomContainer.Controls.Add(this.lbError, 0, 0);
            this.tbl_BottomContainer.Dock = DockStyle.Fill;
            this.tbl_BottomContainer.Location = new Point(3, 376);
            this.tbl_BottomContainer.Margin = new Padding(3, 0, 3, 0);
            this.tbl_BottomContainer.Name = "tbl_BottomContainer";
            this.tbl_BottomContainer.RowCount = 1;
            this.tbl_BottomContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl_BottomContainer.Size = new Size(383, 30);
            this.tbl_BottomContainer.TabIndex = 70;
            // 
            // lbError
            // 
            this.lbError.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbError.AutoSize = true;
            this.lbError.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.lbError.ForeColor = Color.FromArgb(169, 68, 66);
            this.lbError.Location = new Point(3, 3);
            this.lbError.Margin = new Padding(3);
            this.lbError.Name = "lbError";
            this.lbError.Size = new Size(308, 16);
            this.lbError.TabIndex = 43;
            this.lbError.Text = "Error";
            this.lbError.Visible = false;
            // 
            // tearsheetHeadingTable
            // 
            this.tearsheetHeadingTable.ColumnCount = 4;
            this.tearsheetHeadingTable.ColumnStyles.Add(new ColumnStyle());
            this.tearsheetHeadingTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tearsheetHeadingTable.ColumnStyles.Add(new ColumnStyle());
            this.tearsheetHeadingTable.ColumnStyles.Add(new ColumnStyle());
            this.tearsheetHeadingTable.Controls.Add(this.headerLabel, 1, 0);
            this.tearsheetHeadingTable.Controls.Add(this.innerButton1, 2, 0);
            this.tearsheetHeadingTable.Controls.Add(this.bt_TopSave, 3, 0);
            this.tearsheetHeadingTable.Dock = DockStyle.Fill;
            this.tearsheetHeadingTable.Location = new Point(3, 10);
            this.tearsheetHeadingTable.Margin = new Padding(3, 10, 3, 10);
            this.tearsheetHeadingTable.Name = "tearsheetHeadingTable";
            this.tearsheetHeadingTable.RowCount = 1;
            this.tearsheetHeadingTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tearsheetHeadingTable.Size = new Size(383, 30);
            this.tearsheetHeadingTable.TabIndex = 6;
            // 
            // innerButton1
            // 
            this.innerButton1.ActiveLinkColor = Color.FromArgb(40, 138, 187);
            this.innerButton1.AutoSize = true;
            this.innerButton1.DisabledLinkColor = Color.FromArgb(119, 119, 119);
            this.innerButton1.Dock = DockStyle.Fill;
            this.innerButton1.Font = new Font("Arial", 9F);
            this.innerButton1.ForeColor = Color.FromArgb(40, 138, 187);
            this.innerButton1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.innerButton1.LinkColor = Color.FromArgb(40, 138, 187);
            this.innerButton1.Location = new Point(287, 0);
            this.innerButton1.Name = "innerButton1";
            this.innerButton1.Size = new Size(53, 30);
            this.innerButton1.TabIndex = 3;
            this.innerButton1.TabStop = true;
            this.innerButton1.Text = "«Cancel";
            this.innerButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.innerButton1.VisitedLinkColor = Color.FromArgb(40, 138, 187);
            this.innerButton1.Click += new EventHandler(this.innerButton1_Click);
            // 
            // bt_TopSave
            // 
            this.bt_TopSave.ActiveLinkColor = Color.FromArgb(40, 138, 187);
            this.bt_TopSave.AutoSize = true;
            this.bt_TopSave.DisabledLinkColor = Color.FromArgb(119, 119, 119);
            this.bt_TopSave.Dock = DockStyle.Fill;
            this.bt_TopSave.Font = new Font("Arial", 9F);
            this.bt_TopSave.ForeColor = Color.FromArgb(40, 138, 187);
            this.bt_TopSave.LinkBehavior = LinkBehavior.NeverUnderline;
            this.bt_TopSave.LinkColor = Color.FromArgb(40, 138, 187);
            this.bt_TopSave.Location = new Point(346, 0);
            this.bt_TopSave.Name = "bt_TopSave";
            this.bt_TopSave.Size = new Size(34, 30);
            this.bt_TopSave.TabIndex = 4;
            this.bt_TopSave.TabStop = true;
            this.bt_TopSave.Text = "Save";
            this.bt_TopSave.TextAlign = ContentAlignment.MiddleCenter;
            this.bt_TopSave.VisitedLinkColor = Color.FromArgb(40, 138, 187);
            this.bt_TopSave.Click += new EventHandler(this.innerButton2_Click);
            // 
            // panel_TearsheetCore
            // 
            this.panel_TearsheetCore.BackColor = Color.White;
            this.panel_TearsheetCore.Controls.Add(this.labelV11);
            this.panel_TearsheetCore.Controls.Add(this.buttonV23);
            this.panel_TearsheetCore.Controls.Add(this.txtSearch);
            this.panel_TearsheetCore.Controls.Add(this.tableLayoutBuffer2);
            this.panel_TearsheetCore.Controls.Add(this.buttonV22);
            this.panel_TearsheetCore.Controls.Add(this.labelV13);
            this.panel_TearsheetCore.Controls.Add(this.labelV14);
            this.panel_TearsheetCore.Controls.Add(this.cboContact);
            this.panel_TearsheetCore.Controls.Add(this.lblContact);
            this.panel_TearsheetCore.Dock = DockStyle.Fill;
            this.panel_TearsheetCore.Location = new Point(3, 53);
            this.panel_TearsheetCore.Name = "panel_TearsheetCore";
            this.panel_TearsheetCore.Size = new Size(383, 320);
            this.panel_TearsheetCore.TabIndex = 7;
            // 
            // TearSheetControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "TearSheetControl";
            this.Size = new Size(389, 406);
            this.Load += new EventHandler(this.TearSheetControl_Load);
            this.tableLayoutBuffer2.ResumeLayout(false);
            ((ISupportInitialize)(this.search_logo)).EndInit();
            this.tbl_CoreTable.ResumeLayout(false);
            this.tbl_BottomContainer.ResumeLayout(false);
            this.tbl_BottomContainer.PerformLayout();
            this.tearsheetHeadingTable.ResumeLayout(false);
            this.tearsheetHeadingTable.PerformLayout();
            this.panel_TearsheetCore.ResumeLayout(false);
            this.panel_TearsheetCore.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lets SelectEntityError be marshalled onto the UI thread through Invoke when the
        /// completed handlers run off it.
        /// </summary>
        private delegate void SelectErrorCallback();
    }
}
