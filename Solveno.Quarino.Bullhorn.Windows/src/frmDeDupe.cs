/*
 * Dialog that lists possible duplicate records before one is added, so the user can open an
 * existing match, add anyway, or cancel. Results, EntityType and ModeAdd are read during Load, so
 * they must be set before the form is shown. Load renders one DeDupeLineControl per JSON string in
 * Results' d.Values into the flow panel. Each line's MovePage event is forwarded through this
 * form's MovePage and closes the dialog with DialogResult None. The Add as new button returns OK,
 * and Cancel returns Cancel.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows
{

    public partial class frmDeDupe : Form
    {
        public bool ModeAdd { get; set; }
        public string EntityType { get; set; }
        public JObject Results { get; set; }

        #region Behaviour
        public frmDeDupe()
        {
            InitializeComponent();
        }

        private void buttonV11_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        public void RenderResults()
        {
            if (this.Results != null)
            {
                // Each entry of d.Values is a JSON string that is parsed on its own.
                List<string> arContacts = Results["d"]["Values"].ToObject<List<string>>();

                foreach (string t in arContacts)
                {
                    JObject obC = JObject.Parse(t);

                    DeDupeLineControl ddc = new DeDupeLineControl();

                    // Only the exact value "Company" gets the two-line company layout; any other
                    // EntityType, including null, gets the contact layout with four detail labels.
                    if (EntityType == "Company")
                    {
                        // name
                        ddc.label1.Text = (string)obC["Name"] ?? "";
                        ddc.EntityId = (string)obC["Id"] ?? "";
                        ddc.EntityType = this.EntityType;

                        // 2
                        ddc.label2.Text = "Status: " + (string)obC["Display2"];
                        // 3
                        ddc.label3.Text = "Location: " + (string)obC["Display4"];
                        // 4
                        ddc.label4.Text = "";
                        ddc.label4.Visible = false;

                        // 5
                        ddc.label5.Text = "";
                        ddc.label5.Visible = false;

                        int intHeight1 = 0;


                        using (Graphics graphics = this.CreateGraphics())
                        {
                            // Label height is measured for the name at a 495-pixel layout width; a
                            // measured 15 gives a line height of 15*3+10 = 55.
                            intHeight1 = (int)Math.Ceiling(graphics.MeasureString(ddc.label1.Text, ddc.label1.Font, 495).Height);
                        }
                        ddc.Height = intHeight1 * 3 + 10;

                        ddc.MovePage += new System.EventHandler(dd_MovePage);
                    }
                    else
                    {
                        string strCompany = string.Empty;
                        // Display2 such as "Co|7" yields "Co". Because empty parts are dropped,
                        // "|7" yields "7". Without a "|", the company stays empty.
                        if (obC["Display2"] != null && obC["Display2"].ToString().Contains("|"))
                        {
                            string[] arParts = obC["Display2"].ToString().Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                            if (arParts.Length != 0)
                            {
                                strCompany = arParts[0];
                            }
                        }

                        // name
                        ddc.label1.Text = (string)obC["Name"] ?? "";
                        ddc.EntityId = (string)obC["Id"] ?? "";
                        ddc.EntityType = this.EntityType;

                        // 2
                        ddc.label2.Text = "Title: " + (string)obC["Display1"];
                        // 3
                        ddc.label3.Text = "Company: " + strCompany;
                        // 4
                        ddc.label4.Text = "E-mail: " + (string)obC["Display3"];
                        // 5
                        ddc.label5.Text = "Telephone: " + (string)obC["Display4"];

                        ddc.MovePage += new System.EventHandler(dd_MovePage);
                    }

                    // add to flw
                    this.flw_MatchesFound.Controls.Add(ddc);
                }
            }
            else
            {
                // A null Results shows a single error line, so the panel is never empty in that
                // case and Load's empty-list texts do not apply.
                DeDupeLineControl ddcm = new DeDupeLineControl();
                ddcm.label1.Text = "";
                ddcm.label2.Text = "Connection error, please try again.";
                ddcm.label3.Text = "";
                ddcm.label4.Text = "";
                ddcm.label5.Text = "";
                this.flw_MatchesFound.Controls.Add(ddcm);
            }

            this.flw_MatchesFound.Refresh();
        }

        /// <summary>
        /// The line control is passed on as sender unchanged. DialogResult None lets the caller
        /// tell a request to view a match apart from OK or Cancel.
        /// </summary>
        private void dd_MovePage(object sender, System.EventArgs e)
        {
            if(MovePage != null)
            {
                MovePage(sender, e);
            }
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }

        private void frmDeDupe_Load(object sender, System.EventArgs e)
        {
            // set it as add-mode
            if(this.ModeAdd)
            {
                this.Text = "Confirmation";
                // The button is shown only in add mode; otherwise it keeps its designer
                // visibility.
                bt_AddAsNew.Visible = true;
            }

            // put it on
            RenderResults();

            // Reached only when Results held an empty Values list; the form then only asks the
            // user to confirm adding a new record.
            if (flw_MatchesFound.Controls.Count == 0)
            {
                // show a message, saying: add as new means add as new
                this.Text = "Save confirmation";
                label1.Text = "Please ensure you have permission to add";
                label2.Text = "and click 'Add as new'";
            }

        }
        #endregion

        public event EventHandler MovePage;

        /// <summary>
        /// Load makes the button visible whenever ModeAdd is true, so calling this before the form
        /// loads has no lasting effect in add mode.
        /// </summary>
        public void HideAddAsNew()
        {
            bt_AddAsNew.Visible = false;
        }

        private void bt_AddAsNew_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The designer attaches this handler to the "Add as new" button, so OK means the user
        /// chose to add the record despite the listed matches.
        /// </summary>
        private void buttonV22_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonV21_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
