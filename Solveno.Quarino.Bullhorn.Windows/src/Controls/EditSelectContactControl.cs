using Solveno.Quarino.StdWindowControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Drawing;
using System.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class EditSelectContactControl : UserControl, IMainControl
    {       
        string contactId = "";
        public string companyPhone = "";
        public string companyCity = "";
        public string companyCountry = "";
        /// <summary>
        /// Entries must stay lowercase, because each FieldLiteral is lowercased before it is
        /// matched here, and then used as a key against Line.ValueField with exact-case lookup.
        /// </summary>
        readonly string[] addressFields = new string[] { "address1", "address2","city", "zip", "state", "countryid","phone", "url" };

        /// <summary>
        /// Use this event handler to surface a request to change views to
        /// the calling application container. 
        /// </summary>
        public event EventHandler ShowDifferentView;

        #region public properties

        /// <summary>group the draging/clipboard properties</summary>
        public string Group
        {
            get;
            set;
        }

        /// <summary>The value selected on the control</summary>
        public string Value
        {
            get
            {
                return contactId; 
            }
            set
            {
                contactId = value;
            }
        }

        /// <summary>
        /// The getter always returns the fixed "Contact" rather than the box text, while the setter
        /// writes the box; read ContactName for the typed text.
        /// </summary>
        public string TextValue
        {
            get { return "Contact"; }
            set { txt_Contact.Text = value; }
        }

        /// <summary>The custom contact name, this is used because of an event not
        /// thrown by Bullhorn when selecting from the Contact search results
        /// that this could be used when working with the updates to the database
        /// </summary>
        public string ContactName
        {
            get { return txt_Contact.Text; }
        }

        /// <summary>text color for the label in the control</summary>
        public Color ForeColorText
        {
            get { return lbName.ForeColor; }
            set { lbName.ForeColor = value; }
        }

        /// <summary>used for synching only - the sync will look for this parameter to see if the system
        /// should try to dedupe, then insert the record on Bullhorn. This is used when you create a Bullhorn account
        /// on a brigde section and it is not sync'ed to a BullhorDatabase Control</summary>
        public bool DeDupeRecord { get; set; }

        /// <summary>if true this the control should be read only</summary>
        public bool EditMode { get; set; }

        /// <summary>Underlying CoreLine property that holds the data for this control</summary>
        public CoreLine Line { get; set; }

        /// <summary> is this a required field? </summary>
        public bool Required { get; set; }
        #endregion

        #region constructors
        /// <summary>Public Initializer, configures the User Control</summary>
        public EditSelectContactControl()        
        {
            InitializeComponent();
            // This constructor leaves Line null, so Line must be assigned before a lookup returns
            // OK or before GetValueSelected is called.
            txt_Contact.KeyPress += new KeyPressEventHandler(txt_Contact_KeyPress);
        }

        /// <summary>Public Initializer, configures the User Control</summary>
        /// <param name="crLine">The CoreLine with all the customizations for this type of control</param>
        public EditSelectContactControl( CoreLine crLine)
        {
            InitializeComponent();
            Line = crLine;
            txt_Contact.KeyPress += new KeyPressEventHandler(txt_Contact_KeyPress);
        }
        #endregion

        /// <summary>
        /// A Yes result asks the host to switch views. OK loads the chosen contact, fills the
        /// address fields and stores its id. Any other result changes nothing.
        /// </summary>
        private void bt_Lookup_Click(object sender, EventArgs e)
        {
            // Open contact lookup form
            frmContactSearch frmContactSearch = new frmContactSearch();
            frmContactSearch.SearchCompany = txt_Contact.Text.Trim();

            // move popup to location of button on time      
            frmContactSearch.StartPosition = FormStartPosition.Manual;
            frmContactSearch.Location = GetPositionLocation();

            DialogResult dg = frmContactSearch.ShowDialog();

            if (dg == DialogResult.Yes)
            {
                if (ShowDifferentView != null)
                {
                    // The sender is the view name string, not this control, so handlers read the
                    // target view from sender.
                    ShowDifferentView("Contact", new PassBackEventArgs(txt_Contact.Text));
                }
            }
            else if (dg == DialogResult.OK)
            {                    
                var contactResultId = frmContactSearch.Selected.ResultId;
                var entity = "Contact";
                List<JObject> jsonsadd = new List<JObject>();
                // A null ResultId is sent as an empty filter value rather than null.
                jsonsadd.Add(BsEntity.GenerateEntityField("userID", contactResultId ?? "", "", true, ""));
                bool jsonReAuth = false;
                bool jsonErrorCustomFields = false;
                var jsonArray = BsEntity.SelectEntity(entity, jsonsadd, ref jsonReAuth, ref jsonErrorCustomFields);
                Dictionary<string,string > addresses = new Dictionary<string, string>();
                // When custom fields report an error, the address filling is skipped, but the
                // selection below is still stored.
                if (!jsonErrorCustomFields)
                {                        
                    // Fields and Values are parallel arrays: the field at index i names the value
                    // at index i.
                    JArray jsonValues = (JArray)jsonArray["d"]["Values"];
                    JArray jsonFields = (JArray)jsonArray["d"]["Fields"];
                    for (int i = 0; i < jsonFields.Count; i++)
                    {
                        var field = (jsonFields[i]["FieldLiteral"] as JValue);
                        if(field !=null)
                        {
                            var literalField = field.ToString().ToLower();
                            if(Array.IndexOf(addressFields, literalField) != -1)
                            {
                                // Each literal may appear only once. A repeat, including one that
                                // differs only in case, makes Add throw.
                                addresses.Add(literalField, jsonValues[i].ToString());
                            }
                        };                            
                    }

                    // Controls.Find matches the Name property across all nested children, not the
                    // type, so every control with these names must really be of the cast type.
                    var form = this.Parent;
                    var addressDefinedOnScreen = form.Controls.Find("EditLineControl", true);
                    foreach (EditDropDownControl item in form.Controls.Find("EditDropDownControl", true))
                    {
                        string value;
                        if(addresses.TryGetValue(item.Line.ValueField, out value))
                        {
                            // A dropdown is overwritten only while it still shows the "Please
                            // Select" item, or whenever ContactKeepOldAddress is off. The Count
                            // check must come first.
                            if (item.cb_DropDown.Items.Count > 0 && (item.cb_DropDown.SelectedItem.ToString().IndexOf("Please Select") != -1
                            || !CoreSettings.ContactKeepOldAddress))
                            {                                    
                                if (string.IsNullOrEmpty(value))
                                {
                                    // An empty stored value resets the dropdown to its first
                                    // entry.
                                    item.cb_DropDown.SelectedIndex = 0;
                                }
                                else
                                {
                                    item.cb_DropDown.Text = value;
                                }
                            }                                
                        }                                                                                             
                    }


                    foreach (EditLineControl item in addressDefinedOnScreen)
                    {
                        string value;
                        if (addresses.TryGetValue(item.Line.ValueField, out value))
                        {
                            // Same keep-old rule as the dropdowns: with ContactKeepOldAddress on,
                            // only blank lines are filled.
                            if(item.lbValue.Text.Trim() == "" || !CoreSettings.ContactKeepOldAddress)
                                item.lbValue.Text = value;
                        }
                    }
                }

                // For "LookupCo" fields the search string is the stored value and the display;
                // otherwise the result id is stored and the display text is shown.
                if (Line.TypeOfField == "LookupCo")
                {
                    Line.Value = frmContactSearch.Selected.SearchString;
                    contactId = frmContactSearch.Selected.SearchString;
                    txt_Contact.Text = frmContactSearch.Selected.SearchString;
                }
                else
                {
                    Line.Value = frmContactSearch.Selected.ResultId;
                    contactId = frmContactSearch.Selected.ResultId;
                    txt_Contact.Text = frmContactSearch.Selected.SearchDisplay;
                }
            }
                        
        }

        /// <summary>Position the popup adjacent to the button</summary>
        private Point GetPositionLocation()
        {
            // The control's top-left corner in screen coordinates, shifted 90 left and 10 down;
            // for example (500,300) becomes (410,310).
            Point pt = PointToScreen(Point.Empty);

            // move left, this control is larger
            pt.X = pt.X - 90;

            // move down slightly
            pt.Y = pt.Y + 10;

            return pt;
        }                               

        public List<CoreLine> GetValueSelected()
        {
            List<CoreLine> selection = new List<CoreLine>();
            // Copies contactId into Line first, so a value set through Value reaches the returned
            // single-item list.
            Line.Value = contactId;            
            selection.Add(Line);

            return selection;
        }

        void txt_Contact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                bt_Lookup_Click(sender,e);
                // Marking the Enter key handled keeps the carriage return out of the text box.
                e.Handled = true;
            }
        }
    }
}
