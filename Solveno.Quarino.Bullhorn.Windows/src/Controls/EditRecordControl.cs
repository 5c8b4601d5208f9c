/*
 * Builds an edit page from the JSON layout in CoreSettings.LayoutManager, then fills it, saves it
 * and signals navigation. On Load, BuildFields creates the controls into the shared fields list.
 * Edit then reads the record on bgwLoad and snapshots each value into loaded, while Add fills
 * defaults. Saving turns every control into an entity field through ValueOf and calls BsEntity
 * synchronously on the UI thread. Mode, EntityType, EntityId and EntityName must be set before the
 * control loads, because Load and every later step read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// The page behind the Add buttons, Edit and Add Task. It lays out one edit control per field
    /// of the layout's entity (d.CrmEntities[].Fields; the entity named "Task" for a task), chosen
    /// by TypeOfField, and saves them under their ValueField:
    /// Add: AddEntity EntityType; Edit: UpdateEntity EntityType with the key userID and the fields
    /// changed since the record was read; Task: AddEntity EntityType + "AddTask" with userID (and
    /// oppReference for an Opportunity), as {Type}AddNote does.
    /// Optional layout flags per field: Required (bool), DeDupeRecord (bool, searched on Add).
    /// </summary>
    public partial class EditRecordControl : UserControl
    {
        /// <summary>
        /// Label colour given to a required field left empty; ValidateFields sets the label back to
        /// SystemColors.ControlText once the field has a value.
        /// </summary>
        private static readonly Color ErrorColour = Color.FromArgb(169, 68, 66);
        /// <summary>
        /// Entity types whose DefaultText is split into first and last name by FillDefaults; the
        /// Contains check is case-sensitive.
        /// </summary>
        private static readonly string[] People = { "Candidate", "Contact", "Lead" };

        /// <summary>
        /// Every control made by BuildFields, in layout order; FillDefaults uses the first two text
        /// lines and the de-dupe term joins values in this order.
        /// </summary>
        private readonly List<IMainControl> fields = new List<IMainControl>();
        /// <summary>Edit: each control's value as filled from the record, to send only changes.</summary>
        private readonly Dictionary<IMainControl, string> loaded = new Dictionary<IMainControl, string>();
        /// <summary>
        /// The last combined term searched, so leaving a flagged field without changing any flagged
        /// value does not search again.
        /// </summary>
        private string lastDeDupeTerm = "";

        /// <summary>Raised with a PageInformation as sender: "Back", or the record page after an add.</summary>
        public event EventHandler MovePage;

        /// <summary>Candidate, Contact, Company, Lead or Opportunity.</summary>
        public string EntityType { get; set; }
        /// <summary>Add, Edit or Task.</summary>
        public string Mode { get; set; }
        /// <summary>The record edited or given a task; on Add, the company a contact is added from.</summary>
        public string EntityId { get; set; }
        /// <summary>The name of the record EntityId names.</summary>
        public string EntityName { get; set; }
        /// <summary>Add: text typed into a lookup before asking for a new record.</summary>
        public string DefaultText { get; set; }

        public EditRecordControl()
        {
            InitializeComponent();
        }

        private void EditRecordControl_Load(object sender, EventArgs e)
        {
            // For example, Mode "Edit" with EntityType "Contact" gives the heading "Edit Contact".
            headerLabel1.Text = Mode == "Task" ? "Add Task" : Mode + " " + EntityType;
            BuildFields(Mode == "Task" ? "Task" : EntityType);

            if (fields.Count == 0)
            {
                ShowError("* No fields in the layout for " + (Mode == "Task" ? "Task" : EntityType));
                // Both save buttons are disabled so an empty page can never send anything.
                bt_Save.Enabled = bt_TopSave.Enabled = false;
            }
            else if (Mode == "Edit")
            {
                // The buttons stay off until bgwLoad_RunWorkerCompleted has filled loaded; before
                // that every field would count as changed. After a failed load they stay disabled.
                bt_Save.Enabled = bt_TopSave.Enabled = false;
                // A null EntityId is passed as "", so the worker always receives a string
                // argument.
                bgwLoad.RunWorkerAsync(EntityId ?? "");
            }
            else if (Mode == "Add")
            {
                FillDefaults();
            }
        }

        #region Fields

        private void BuildFields(string entity)
        {
            // The layout is parsed again on every call; entities are matched by Name ignoring
            // case, and each matching entry adds all of its fields.
            JObject layout = JObject.Parse(CoreSettings.LayoutManager);
            flFields.SuspendLayout();
            foreach (JObject item in layout["d"]["CrmEntities"])
            {
                if (!string.Equals((string)item["Name"], entity, StringComparison.OrdinalIgnoreCase))
                    continue;

                foreach (JObject f in item["Fields"])
                {
                    // A missing DataSource becomes "" so later code does not have to handle null.
                    var line = new CoreLine((string)f["Name"], (string)f["ValueField"], (string)f["TypeOfField"], (string)f["DataSource"] ?? "");
                    // The nullable cast gives null when the flag is absent, so a missing flag
                    // counts as false; de-dupe is honoured only in Add mode.
                    line.DeDupeRecord = Mode == "Add" && (bool?)f["DeDupeRecord"] == true;
                    IMainControl c = CreateControl(line);
                    c.Required = (bool?)f["Required"] == true;
                    var control = (Control)c;
                    // Each field is sized to the panel's client width less 12 pixels, so it fills
                    // the top-down column.
                    control.Width = flFields.ClientSize.Width - 12;
                    flFields.Controls.Add(control);
                    fields.Add(c);
                }
            }
            // Layout was suspended so the panel lays out once after all fields are added, not once
            // per field.
            flFields.ResumeLayout();
        }

        private IMainControl CreateControl(CoreLine line)
        {
            bool edit = Mode == "Edit";
            // Any unknown or missing TypeOfField falls through to a plain text line. Only the
            // date, lookup and text controls raise de-dupe checks.
            switch (line.TypeOfField)
            {
                case "Date":
                    var date = new EditDateTimePicker(line) { EditMode = edit };
                    date.RenderLine();
                    date.DeDupeFired += Field_DeDupeFired;
                    return date;
                case "Lookup":
                    var drop = new EditDropDownControl(line) { EditMode = edit, DeDupeRecord = line.DeDupeRecord };
                    drop.RenderLine();
                    drop.DeDupeFired += Field_DeDupeFired;
                    return drop;
                case "LookupMulti":
                    return new MultiLookup(line);
                case "Click":
                    var contact = new EditSelectContactControl(line) { EditMode = edit };
                    contact.lbName.Text = line.Name;
                    // The sender is joined to "Add" to form the target page, so a sender of
                    // "Contact" asks for "ContactAdd", with the event id as SearchDisplay.
                    contact.ShowDifferentView += (s, e) => RaiseMove(new PageInformation { ControlType = s + "Add", SearchDisplay = ((PassBackEventArgs)e).EventId });
                    return contact;
                case "LookupCoId":
                case "LookupCo":
                    var company = new CompanyLookup(line);
                    // The PageInformation raised by the lookup is passed upward unchanged.
                    company.MovePage += (s, e) => RaiseMove((PageInformation)s);
                    return company;
                default:
                    var text = new EditLineControl(line) { EditMode = edit };
                    text.RenderLine();
                    text.DeDupeFired += Field_DeDupeFired;
                    return text;
            }
        }

        /// <summary>
        /// Add: a contact added from a company carries it in its company lookup; text typed into a
        /// lookup before "add new" becomes the name (first and last name for people).
        /// </summary>
        private void FillDefaults()
        {
            if (!string.IsNullOrEmpty(EntityId))
            {
                // Only LookupCoId fields take the company id and name; LookupCo fields, which hold
                // a name, are left empty.
                foreach (CompanyLookup c in fields.OfType<CompanyLookup>().Where(c => c.Line.TypeOfField == "LookupCoId"))
                {
                    c.Value = EntityId;
                    c.TextValue = EntityName ?? "";
                }
            }

            string text = (DefaultText ?? "").Trim();
            List<EditLineControl> lines = fields.OfType<EditLineControl>().ToList();
            if (text.Length == 0 || lines.Count == 0)
                return;

            // For example, "Ann Lee Smith" splits into "Ann" and "Lee Smith"; with a count of 2
            // any later spaces stay in the second part, which is why it is trimmed again.
            string[] parts = text.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            // A single word, a non-person type, or only one text field puts the whole trimmed text
            // into the first text line.
            if (People.Contains(EntityType) && parts.Length == 2 && lines.Count > 1)
            {
                lines[0].Value = parts[0];
                lines[1].Value = parts[1].Trim();
            }
            else
            {
                lines[0].Value = text;
            }
        }

        /// <summary>
        /// The value sent for a control, also written to its Line: drop-downs give the item's
        /// Value, dates yyyy-MM-dd, lookups the id picked (LookupCo: the company name).
        /// </summary>
        private static string ValueOf(IMainControl c)
        {
            // Only the first entry returned by the control is read, and a null value becomes "".
            string value = c.GetValueSelected()[0].Value ?? "";
            if (c is EditDateTimePicker)
                value = DateTime.Parse(value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            else if (c is EditDropDownControl)
                value = c.Value;
            // The Line is overwritten as a side effect, so validation, saving and the Edit
            // snapshot all leave Line.Value equal to what would be sent.
            c.Line.Value = value.Trim();
            return c.Line.Value;
        }

        /// <summary>Shows a value read from the record ("id|label" for lookups).</summary>
        private static void SetValue(IMainControl c, string value)
        {
            if (c is EditDateTimePicker)
            {
                DateTime date;
                // A value that does not parse leaves the picker as it was.
                if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    c.Value = date.ToLongDateString(); // the picker's format; Mono parses Text exactly
            }
            else if (c is EditSelectContactControl || c is CompanyLookup)
            {
                // For example, "42|Main Office" sets Value "42" and TextValue "Main Office";
                // without a bar both get the whole string.
                int bar = value.IndexOf('|');
                c.Value = bar < 0 ? value : value.Substring(0, bar);
                c.TextValue = bar < 0 ? value : value.Substring(bar + 1);
            }
            else
            {
                c.Value = value;
            }
        }

        #endregion

        #region Edit: reading the record

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // The record is selected by its userID key; the flags come back through ref arguments,
            // so they are packed into e.Result.
            var ids = new List<JObject> { BsEntity.GenerateEntityField("userID", (string)e.Argument, "", true, "") };
            bool reAuth = false, hasError = false;
            JObject res = BsEntity.SelectEntity(EntityType, ids, ref reAuth, ref hasError);
            // The order is fixed: record, reAuth, hasError, read by index in RunWorkerCompleted.
            e.Result = new object[] { res, reAuth, hasError };
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The page may have been closed while the worker ran; touching its controls then is
            // skipped.
            if (Disposing || IsDisposed)
                return;

            // If DoWork threw, e.Error is set and e.Result is not read; a null result is reported
            // as a load error.
            object[] result = e.Error == null ? (object[])e.Result : null;
            // A sign-out is handled before any other error check.
            if (result != null && (bool)result[1])
            {
                CheckFormLoggedOut();
                return;
            }

            JObject res = result == null ? null : (JObject)result[0];
            if (res == null || (bool)result[2] || !(res["d"]["Fields"] is JArray))
            {
                ShowError("* Error loading details, please try again");
                return;
            }

            JArray names = (JArray)res["d"]["Fields"];
            JArray values = (JArray)res["d"]["Values"];
            // Fields and Values are parallel arrays paired by index, and the loop stops at the
            // shorter one. A control matches by display Name or by ValueField equal to
            // FieldLiteral ignoring case, so one value can fill several controls.
            for (int i = 0; i < names.Count && i < values.Count; i++)
            {
                string name = (string)names[i]["Name"];
                string literal = (string)names[i]["FieldLiteral"];
                foreach (IMainControl c in fields.Where(c => c.Line.Name == name || string.Equals(c.Line.ValueField, literal, StringComparison.OrdinalIgnoreCase)))
                {
                    SetValue(c, values[i].ToString());
                }
            }

            // The snapshot goes through ValueOf, so it is normalised the same way as at save time
            // (dates as yyyy-MM-dd, trimmed). Controls with no value in the record snapshot their
            // empty value.
            foreach (IMainControl c in fields)
            {
                loaded[c] = ValueOf(c);
            }
            bt_Save.Enabled = bt_TopSave.Enabled = true;
        }

        #endregion

        #region Saving

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // Both save buttons call this; the Enabled check also stops the top link, whose state
            // always mirrors bt_Save.
            if (!bt_Save.Enabled || !ValidateFields())
                return;

            var data = new List<JObject>();
            string entityName = EntityType;
            if (Mode == "Task")
            {
                // For example, "Contact" becomes "ContactAddTask"; an Opportunity task also sends
                // oppReference first.
                entityName = EntityType + "AddTask";
                if (EntityType == "Opportunity")
                    data.Add(BsEntity.GenerateEntityField("oppReference", EntityId ?? "", "", true, ""));
            }
            if (Mode != "Add")
                data.Add(BsEntity.GenerateEntityField("userID", EntityId ?? "", "", true, ""));
            // Counts the key entries: 0 for Add, 1 for Edit or Task, 2 for an Opportunity task.
            // The check below uses it to tell whether any field was added.
            int keys = data.Count;

            foreach (IMainControl c in fields)
            {
                string value = ValueOf(c);
                string old;
                // Edit skips values equal to the snapshot, so clearing a field sends ""; a control
                // missing from loaded is always sent. Add and Task skip empty values instead.
                if (Mode == "Edit" ? loaded.TryGetValue(c, out old) && old == value : value.Length == 0)
                    continue;
                data.Add(BsEntity.GenerateEntityField(c.Line.ValueField, value, c.Line.TypeOfField, false, c.Line.Name));
            }

            // Nothing changed, so the page goes back without calling the server.
            if (Mode == "Edit" && data.Count == keys)
            {
                RaiseMove(new PageInformation { ControlType = "Back" });
                return;
            }

            bool reAuth = false, hasError = false;
            // The call blocks the UI thread; disabling the buttons keeps a second click from
            // queuing another save.
            bt_Save.Enabled = bt_TopSave.Enabled = false;
            JObject res = Mode == "Edit"
                ? BsEntity.UpdateEntity(entityName, data, ref reAuth, ref hasError)
                : BsEntity.AddEntity(entityName, data, ref reAuth, ref hasError);
            bt_Save.Enabled = bt_TopSave.Enabled = true;

            if (reAuth)
            {
                CheckFormLoggedOut();
            }
            else if (res == null || hasError)
            {
                ShowError("* Save error, please try again");
            }
            else if (Mode == "Add" && !string.IsNullOrEmpty((string)res["d"]["Id"]))
            {
                RaiseMove(new PageInformation { ControlType = EntityType, ResultId = (string)res["d"]["Id"] });
            }
            else
            {
                // Edit and Task return to the record page they were asked from, which reloads.
                RaiseMove(new PageInformation { ControlType = "Back", ResultId = EntityId, SearchString = EntityName });
            }
        }

        /// <summary>Required fields left empty turn their label red and are listed; nothing is sent.</summary>
        private bool ValidateFields()
        {
            // The error text is cleared first so each check starts afresh. The label's visibility
            // is the result: any missing field makes it visible.
            lbError.Text = "";
            lbError.Visible = false;
            foreach (IMainControl c in fields)
            {
                // Calling ValueOf here also rewrites each Line.Value.
                bool missing = c.Required && ValueOf(c).Length == 0;
                c.ForeColorText = missing ? ErrorColour : SystemColors.ControlText;
                if (missing)
                    ShowError(lbError.Text + "* " + c.Line.Name + " is missing  ");
            }
            return !lbError.Visible;
        }

        private void ShowError(string text)
        {
            lbError.Text = text;
            lbError.Visible = true;
        }

        #endregion

        #region De-dupe

        /// <summary>
        /// Add: when a field flagged DeDupeRecord is left, searches the CRM for the flagged values
        /// and shows matches of this type in frmDeDupe; picking one opens that record.
        /// </summary>
        private void Field_DeDupeFired(object sender, EventArgs e)
        {
            // Takes the trimmed, non-empty values of the flagged fields, joined by spaces, so
            // "Ann" and "Smith" search "Ann Smith". A term of one character or less is not
            // searched.
            string term = string.Join(" ", fields.Where(c => c.Line.DeDupeRecord).Select(c => (c.Value ?? "").Trim()).Where(v => v.Length > 0));
            if (term.Length <= 1 || term == lastDeDupeTerm)
                return;
            // The term is stored before searching, so a failed or empty search is not retried for
            // the same term.
            lastDeDupeTerm = term;

            // Company and Contact have their own search scopes; every other type searches people.
            string where = EntityType == "Company" ? "company-manual" : EntityType == "Contact" ? "contact-manual" : "people-manual";
            string message = "";
            bool reAuth = false, hasError = false;
            JObject res = BsSearch.SearchTerm(term, where, ref message, 0, ref reAuth, ref hasError);
            if (reAuth)
            {
                CheckFormLoggedOut();
                return;
            }
            // Search errors are ignored, and the user simply continues adding.
            if (hasError || res?["d"]?["Values"] == null)
                return;

            // Each value is a JSON string; only rows whose Type exactly equals EntityType are
            // kept.
            List<string> rows = res["d"]["Values"].ToObject<List<string>>()
                .Where(r => (string)JObject.Parse(r)["Type"] == EntityType).ToList();
            if (rows.Count == 0)
                return;

            using (var dedupe = new frmDeDupe { ModeAdd = true, EntityType = EntityType })
            {
                // The kept rows are wrapped back into the same d.Values shape the dialog reads.
                dedupe.Results = new JObject(new JProperty("d", new JObject(new JProperty("Values", new JArray(rows)))));
                // Picking a match passes that record's PageInformation up through this page.
                dedupe.MovePage += (s, a) => RaiseMove((PageInformation)s);
                dedupe.ShowDialog(this);
            }
        }

        #endregion

        #region Navigation

        private void bt_Back_Click(object sender, EventArgs e)
        {
            // The record id and name let the previous page return to the record it came from.
            RaiseMove(new PageInformation { ControlType = "Back", ResultId = EntityId, SearchString = EntityName });
        }

        private void RaiseMove(PageInformation info)
        {
            // The PageInformation travels as the sender; with no subscriber nothing happens.
            if (MovePage != null)
                MovePage(info, EventArgs.Empty);
        }

        /// <summary>
        /// Resets the shared CoreSettings to the Login state and, if a BarDropDownFrm is open,
        /// tells it about the sign-out; it raises no MovePage itself.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            BarDropDownFrm frm = Application.OpenForms.OfType<BarDropDownFrm>().FirstOrDefault();
            if (frm != null)
                frm.SetLoggedOut();
        }

        #endregion

        /// <summary>
        /// A LookupMulti field: picking from the drop-down adds a MultiSelectItem chip, its x
        /// removes it; the value is the chips' values joined by commas.
        /// </summary>
        private sealed class MultiLookup : UserControl, IMainControl
        {
            /// <summary>
            /// The drop-down used to choose items; its selection goes back to the first item after
            /// every pick.
            /// </summary>
            private readonly EditDropDownControl pick;
            /// <summary>
            /// The chips sit 75 pixels in and 28 down, under the drop-down, and grow with their
            /// content.
            /// </summary>
            private readonly FlowLayoutPanel chips = new FlowLayoutPanel { AutoSize = true, Location = new Point(75, 28), Margin = new Padding(0) };

            public MultiLookup(CoreLine line)
            {
                Line = line;
                pick = new EditDropDownControl(line) { Location = new Point(0, 0) };
                pick.RenderLine();
                pick.cb_DropDown.SelectedIndexChanged += (s, e) =>
                {
                    // Resetting to index 0 fires this handler again; the length check keeps that
                    // second call from adding when the value read is empty.
                    if (pick.Value.Length > 0)
                    {
                        Add(pick.Value);
                        pick.cb_DropDown.SelectedIndex = 0;
                    }
                };
                Controls.Add(pick);
                Controls.Add(chips);
                // Sets the starting height before any chip exists.
                Relayout();
            }

            public CoreLine Line { get; set; }
            public bool Required { get; set; }
            public string Group { get; set; }
            public bool DeDupeRecord { get; set; }
            public bool EditMode { get; set; }
            public string TextValue { get => pick.TextValue; set => pick.TextValue = value; }
            public Color ForeColorText { get => pick.ForeColorText; set => pick.ForeColorText = value; }

            public string Value
            {
                // Chip values are joined with bare commas, for example "3,7".
                get => string.Join(",", chips.Controls.OfType<MultiSelectItem>().Select(m => m.NameValue.Value));
                set
                {
                    // The list is copied first because Remove changes chips.Controls while it is
                    // being walked.
                    foreach (MultiSelectItem m in chips.Controls.OfType<MultiSelectItem>().ToList())
                        Remove(m);
                    // Keys are trimmed, so "3, 7" restores chips 3 and 7; keys matching no item
                    // add nothing.
                    foreach (string key in (value ?? "").Split(','))
                        Add(key.Trim());
                }
            }

            public List<CoreLine> GetValueSelected()
            {
                Line.Value = Value;
                return new List<CoreLine> { Line };
            }

            private void Add(string key)
            {
                // The first item is never matched. Keys match an item's Value exactly or its Name
                // ignoring case.
                NameValueListItem item = pick.cb_DropDown.Items.OfType<NameValueListItem>().Skip(1)
                    .FirstOrDefault(i => i.Value == key || string.Equals(i.Name, key, StringComparison.OrdinalIgnoreCase));
                // A value already shown as a chip is not added twice.
                if (item == null || chips.Controls.OfType<MultiSelectItem>().Any(m => m.NameValue.Value == item.Value))
                    return;
                var chip = new MultiSelectItem(item) { Margin = new Padding(0, 0, 3, 3) };
                chip.CloseEvent += (s, e) => Remove((MultiSelectItem)s);
                chips.Controls.Add(chip);
                Relayout();
            }

            private void Remove(MultiSelectItem chip)
            {
                chips.Controls.Remove(chip);
                // A removed control is no longer disposed with its parent, so the chip is disposed
                // here.
                chip.Dispose();
                Relayout();
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                Relayout();
            }

            private void Relayout()
            {
                // OnResize can run before the constructor has assigned pick.
                if (pick == null)
                    return;
                pick.Width = Width;
                // Chips wrap within the width less 75 pixels, but never below 100: a width of 360
                // allows 285, and a width of 150 allows 100. A height of 0 leaves the height
                // unlimited.
                chips.MaximumSize = new Size(Math.Max(Width - 75, 100), 0);
                // The height is the drop-down plus the chips and a 3-pixel gap, or the drop-down
                // alone when there are no chips.
                int height = pick.Height + (chips.Controls.Count > 0 ? chips.PreferredSize.Height + 3 : 0);
                // Setting Height fires OnResize, and this call again; the comparison stops that
                // from repeating.
                if (Height != height)
                    Height = height;
            }
        }

        /// <summary>
        /// A company lookup (LookupCoId: keeps the company id; LookupCo: the company name, typed or
        /// picked), searched through frmCompanySearch; its "Add New" asks for CompanyAdd with the text.
        /// </summary>
        private sealed class CompanyLookup : UserControl, IMainControl
        {
            private readonly LabelV1 lbName = new LabelV1 { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            private readonly TextBoxV1 txt_Company = new TextBoxV1 { Dock = DockStyle.Fill };
            /// <summary>
            /// The id chosen in the search or set through Value; only LookupCoId fields return it.
            /// </summary>
            private string companyId = "";

            /// <summary>Raised with a PageInformation: CompanyAdd from "Add New", Login when signed out.</summary>
            public event EventHandler MovePage;

            public CompanyLookup(CoreLine line)
            {
                Line = line;
                lbName.Text = line.Name;
                var bt_Lookup = new ButtonV2 { Dock = DockStyle.Fill, Margin = new Padding(0), Text = "Lookup" };
                bt_Lookup.Click += (s, e) => Lookup();
                txt_Company.KeyPress += (s, e) =>
                {
                    // Enter runs the search, and marking it handled keeps the key from reaching
                    // the text box.
                    if (e.KeyChar == '\r')
                    {
                        Lookup();
                        e.Handled = true;
                    }
                };
                // A 75-pixel label, a text box filling the middle, and a 75-pixel Lookup button.
                var table = new TableLayoutBuffer { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
                table.Controls.Add(lbName, 0, 0);
                table.Controls.Add(txt_Company, 1, 0);
                table.Controls.Add(bt_Lookup, 2, 0);
                Controls.Add(table);
                Height = 26;
            }

            public CoreLine Line { get; set; }
            public bool Required { get; set; }
            public string Group { get; set; }
            public bool DeDupeRecord { get; set; }
            public bool EditMode { get; set; }
            public Color ForeColorText { get => lbName.ForeColor; set => lbName.ForeColor = value; }
            /// <summary>The text in the box.</summary>
            public string TextValue { get => txt_Company.Text; set => txt_Company.Text = value; }

            public string Value
            {
                // An empty box gives "" even when an id is held. LookupCo returns the trimmed text
                // and LookupCoId returns companyId.
                get => txt_Company.Text.Trim().Length == 0 ? "" : Line.TypeOfField == "LookupCo" ? txt_Company.Text.Trim() : companyId;
                // Only the id is stored; the shown name is set separately through TextValue.
                set => companyId = value ?? "";
            }

            public List<CoreLine> GetValueSelected()
            {
                Line.Value = Value;
                return new List<CoreLine> { Line };
            }

            private void Lookup()
            {
                using (var search = new frmCompanySearch { SearchCompany = txt_Company.Text.Trim(), StartPosition = FormStartPosition.Manual })
                {
                    Point pt = PointToScreen(Point.Empty);
                    // Opens 90 pixels left of and 10 pixels below the control's top-left corner on
                    // screen.
                    search.Location = new Point(pt.X - 90, pt.Y + 10);
                    search.MovePage += (s, e) => MovePage?.Invoke(s, e);
                    DialogResult result = search.ShowDialog();
                    // OK with a selection takes its id and name. Yes asks for a new company using
                    // the typed text. Any other result leaves the field unchanged.
                    if (result == DialogResult.OK && search.Selected != null)
                    {
                        companyId = search.Selected.ResultId ?? "";
                        txt_Company.Text = search.Selected.SearchString ?? "";
                    }
                    else if (result == DialogResult.Yes && MovePage != null)
                    {
                        MovePage(new PageInformation { ControlType = "CompanyAdd", SearchDisplay = txt_Company.Text.Trim() }, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
