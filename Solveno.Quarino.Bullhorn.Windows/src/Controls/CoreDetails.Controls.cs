/*
 * Shows the read-only detail view of one record. LoadDetails first builds a column of rows from
 * the entity layout held in CoreSettings.LayoutManager, then a BackgroundWorker fetches the record
 * through BsEntity.SelectEntity off the UI thread. When the worker completes, the returned Fields
 * and Values arrays are matched to those rows by field name and formatted by field type, and some
 * values become mailto or navigation links. Navigation requests leave the control through MovePage
 * with a PageInformation as sender, and the record's identifier and display name leave through
 * GetName. A lost login resets the shared CoreSettings session and tells the open BarDropDownFrm
 * to show the logged-out state.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class CoreDetails : UserControl
    {
        /// <summary>
        /// Raised with a PageInformation as sender. It is either forwarded from the Edit row or
        /// built here when a linked value is clicked, and nothing is raised when no handler is
        /// attached.
        /// </summary>
        public event EventHandler MovePage;
        /// <summary>
        /// Raised once values are loaded, with a two-entry object array as sender: an identifier
        /// built from the first value or values, then the value of the field named Link, or an
        /// empty string.
        /// </summary>
        public event EventHandler GetName;

        /// <summary>
        /// Entity name from the last LoadDetails call; the completion handler reads it to decide
        /// how GetName builds its identifier.
        /// </summary>
        string entityName = "";

        public CoreDetails()
        {
            InitializeComponent();
        }
        
        //Requires ID of profile, entityname to bring back from BH and entitytype which is the type of profile (could be name, label etc)
        public void LoadDetails(string id, string entity, string entityType)
        {
            // Rows are built synchronously before the worker starts, so they already exist when
            // the completion handler looks them up by name after this method returns. entityType
            // is passed on to the Edit row.
            LoadCoreDetails(entity, id, entityType);
            // The worker's argument is ordered id then entity, matching the indexes read in
            // bgw_CoreDetails_DoWork.
            object[] objArry = new object[2];
            objArry[0] = id;
            objArry[1] = entity;
            entityName = entity;
            // RunWorkerAsync throws if the worker is still busy, so calling LoadDetails again
            // before the previous load completes fails.
            bgw_CoreDetails.RunWorkerAsync(objArry);
        }

        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                // The sender must be a PageInformation, because the cast throws for anything else;
                // it is passed on unchanged as the sender of this control's MovePage.
                PageInformation pgInfo = (PageInformation)sender;
                MovePage(pgInfo, new EventArgs());
            }
        }

        /// <summary>
        /// Expects LayoutManager to be JSON with d.CrmEntities, an array of entities that each hold
        /// a Name and a Fields array. The entity whose Name matches entity, ignoring case, gets an
        /// Edit row followed by one ReadOnlyLine for each field whose UseInRead is true, in layout
        /// order. No row is added when no entity matches.
        /// </summary>
        private void LoadCoreDetails(string entity, string id, string name)
        {
            string layoutManager = CoreSettings.LayoutManager;
            JObject jsonObject = JObject.Parse(layoutManager);
            JArray crmEntities = (JArray)jsonObject["d"]["CrmEntities"];

            List<JObject> entityList = crmEntities.ToObject<List<JObject>>();
            // Layout is suspended while many rows are added, so the flow panel does not re-lay
            // itself out after each one.
            flcoreCandidateDetails.SuspendLayout();

            foreach (JObject item in entityList)
            {
                string itemName = item["Name"].ToString();
                if (itemName.ToLower() == entity.ToLower())
                {
                    JArray fieldsArr = (JArray)item["Fields"];
                    //load candidate details here
                    List<JObject> fieldList = fieldsArr.ToObject<List<JObject>>();

                    // The target combines the entity with Edit, so for example Candidate becomes
                    // CandidateEdit. The Edit row's MovePage is forwarded through
                    // CoreDetails_MovePage.
                    LineAction edit = new LineAction("Edit", entity + "Edit", id, name);
                    edit.MovePage += CoreDetails_MovePage;
                    edit.Width = flcoreCandidateDetails.Width - 92;
                    this.flcoreCandidateDetails.Controls.Add(edit);

                    foreach (JObject field in fieldList)
                    {
                        // UseInRead must be present and boolean on every field, because the cast
                        // throws otherwise.
                        if ((bool)field["UseInRead"])
                        {
                            // Each row keeps the field's layout Name, which the completion handler
                            // later compares with the field names returned by the server.
                            CoreLine cLine = new CoreLine(field["Name"].ToString(), field["ValueField"].ToString(), field["TypeOfField"].ToString(), field["DataSource"].ToString());
                            ReadOnlyLine roLine = new ReadOnlyLine(cLine);
                            this.flcoreCandidateDetails.Controls.Add(roLine);
                        }
                    }
                }
                flcoreCandidateDetails.ResumeLayout();
                flcoreCandidateDetails.Refresh();
            }
        }

        /// <summary>
        /// Clears the shared session values in CoreSettings and marks the login screen as current.
        /// It then calls SetLoggedOut on the first open BarDropDownFrm only; if none is open, only
        /// the settings change.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            //Login form has lost authentication
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            foreach (Form f in Application.OpenForms)
            {
                if (f is BarDropDownFrm)
                {
                    BarDropDownFrm frm = (BarDropDownFrm)f;
                    frm.SetLoggedOut();
                    return;
                }
            }
        }

        private void bgw_CoreDetails_DoWork(object sender, DoWorkEventArgs e)
        {
            // Index 0 is the record id and index 1 the entity name, as packed by LoadDetails. This
            // local entityName hides the field of the same name.
            object[] objArry = (object[])e.Argument;

            string entityName = objArry[1].ToString();
            string id = objArry[0].ToString();
            List<JObject> fields = new List<JObject>();

            // The query carries a single criterion, userID, set to the record id.
            fields.Add(BsEntity.GenerateEntityField("userID", ((id != null) ? id : ""), "", true, ""));

            bool reAuth = false, error = false;

            // Besides returning the record, SelectEntity reports a lost login through reAuth and a
            // failed call through error.
            JObject retObject = BsEntity.SelectEntity(entityName,
                                                      fields,
                                                      ref reAuth, ref error);

            // The result is packed as returned object, reAuth, error; the completion handler reads
            // these same indexes.
            object[] retArry = new object[3];
            retArry[0] = retObject;
            retArry[1] = reAuth;
            retArry[2] = error;

            e.Result = retArry;
        }

        private void bgw_CoreDetails_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker can finish after the control has been closed, so nothing is touched once
            // the control is disposing or disposed.
            if (!(this.Disposing || this.IsDisposed))
            {
                // An exception thrown in DoWork arrives as e.Error, and in that case nothing is
                // shown.
                if ((e.Error == null) && (e.Result != null))
                {
                    object[] objArry = (object[])e.Result;
                    // A lost login is handled before the error flag, and the panel is left as it
                    // is.
                    if ((bool)objArry[1])
                    {
                        this.CheckFormLoggedOut();
                        return;
                    }
                    if ((bool)objArry[2])
                    {
                        if (flcoreCandidateDetails.InvokeRequired == false)
                        {
                            flcoreCandidateDetails.SuspendLayout();
                            // Children are disposed from the last index down. Disposing a control
                            // removes it from the collection, which would shift the later indexes
                            // in a forward loop.
                            for (int i = flcoreCandidateDetails.Controls.Count - 1; i >= 0; i--)
                            {
                                if (flcoreCandidateDetails.Controls[i] != null)
                                {
                                    flcoreCandidateDetails.Controls[i].Dispose();
                                }
                            }

                            // Once the panel is emptied, a single error label replaces all rows,
                            // including the Edit row.
                            LabelV1 errorLabel = new LabelV1();
                            errorLabel.Text = "Error loading details, please try again";
                            errorLabel.Width = flcoreCandidateDetails.Width - 42;
                            this.flcoreCandidateDetails.Controls.Add(errorLabel);
                            flcoreCandidateDetails.ResumeLayout();
                            flcoreCandidateDetails.Refresh();
                        }
                    }
                    else
                    {
                        //Values
                        JObject retVal = (JObject)objArry[0];
                        //JObject
                        if ((retVal != null))
                        {
                            // d.Fields and d.Values are parallel arrays: the value for a field
                            // sits at the same index as that field in Fields.
                            JArray fieldsArr = (JArray)retVal["d"]["Fields"];
                            JArray valueArr = (JArray)retVal["d"]["Values"];

                            List<JObject> fieldList = fieldsArr.ToObject<List<JObject>>();

                            int posCount;

                            // posOfLink stays -1 unless a returned field is named exactly Link. It
                            // then holds that field's index into Values, which supplies the name
                            // sent through GetName.
                            int posOfLink = -1;
                            posCount = 0;

                            foreach (JObject fld in fieldList)
                            {
                                string fieldName = fld["Name"].ToString();
                                string fieldType = fld["TypeOfField"].ToString();

                                if (fieldName == "Link")
                                {
                                    posOfLink = posCount;
                                }

                                posCount += 1;

                                // This loop casts every panel child to UserControl. Only
                                // ReadOnlyLine rows whose layout name equals the returned field
                                // name, case included, are filled, and returned fields without a
                                // row are ignored.
                                foreach (UserControl c in flcoreCandidateDetails.Controls)
                                {
                                    if (c is ReadOnlyLine)
                                    {
                                        ReadOnlyLine rLine = (ReadOnlyLine)c;
                                        if (rLine.Line.Name == fieldName)
                                        {
                                            // The value index comes from a case-insensitive search
                                            // over Fields and is -1 when no name matches.
                                            string tmpVal = valueArr[GetPositionOfValue(rLine.Line.Name, fieldsArr)].ToString();

                                            // The format is chosen by the type the server sends
                                            // back for this field, not by the layout's
                                            // TypeOfField.
                                            switch (fieldType)
                                            {
                                                case "LookupMulti":
                                                    {
                                                        // A comma-separated list of codes or names is
                                                        // translated through the DataSource dropdown. For
                                                        // example, 3,7 with entries 3 and 7 named A and B
                                                        // shows A, B.
                                                        string lookupMultiVal = MatchValueToLookupMulti(rLine.Line.DataSource, tmpVal, true);

                                                        rLine.lbValue.Text = lookupMultiVal;
                                                        // Horizontal scroll bars and a height recalculation
                                                        // are applied only when at least one entry matched.
                                                        if (lookupMultiVal.Length > 0)
                                                        {
                                                            rLine.lbValue.ScrollBars = ScrollBars.Horizontal;
                                                            rLine.Height = CalculateIfTextBoxRequiresSizeIncrease(rLine.lbValue);
                                                        }
                                                        break;
                                                    }

                                                case "Date":
                                                    {
                                                        DateTime ret;
                                                        // Values that parse are shown in the current
                                                        // culture's long date pattern; anything else leaves
                                                        // the row empty.
                                                        if (DateTime.TryParse(tmpVal, out ret))
                                                        {
                                                            rLine.lbValue.Text = ret.ToString("D");
                                                        }
                                                        else
                                                        {
                                                            rLine.lbValue.Text = "";
                                                        }
                                                        break;
                                                    }

                                                case "Click":
                                                    {
                                                        // A value of the form id|label becomes a link. For
                                                        // 123|Acme the row shows Acme and keeps 123 in Tag,
                                                        // which the click handlers send as ResultId. Any
                                                        // text after a second pipe is dropped.
                                                        if (tmpVal.Contains("|"))
                                                        {
                                                            string[] valArry = tmpVal.Split('|');
                                                            rLine.lbValue.Text = valArry[1];
                                                            rLine.lbValue.Tag = valArry[0];
                                                            rLine.lbValue.ForeColor = System.Drawing.Color.FromArgb(40,138,187);
                                                            rLine.lbValue.MouseEnter += this.rLine_MouseIn;
                                                            rLine.lbValue.MouseLeave += this.rLine_MouseOut;

                                                            // Rows named Contact open a Contact page, and every
                                                            // other link opens a Company page.
                                                            if (rLine.Line.Name == "Contact")
                                                                rLine.lbValue.Click += this.rLineContact_ClickLink;
                                                            else
                                                                rLine.lbValue.Click += this.rLine_ClickLink;
                                                        }
                                                        else
                                                        {
                                                            rLine.lbValue.Text = tmpVal;
                                                        }
                                                        // Height is recalculated after the text is set, so
                                                        // wrapped text gets enough lines.
                                                        rLine.Height = CalculateIfTextBoxRequiresSizeIncrease(rLine.lbValue);
                                                        break;
                                                    }

                                                case "LookupCoId":
                                                    {
                                                        // Same id|label handling as the Click case, with the
                                                        // same Contact or Company navigation.
                                                        if (tmpVal.Contains("|"))
                                                        {
                                                            string[] valArry = tmpVal.Split('|');
                                                            rLine.lbValue.Text = valArry[1];
                                                            rLine.lbValue.Tag = valArry[0];
                                                            rLine.lbValue.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
                                                            rLine.lbValue.MouseEnter += this.rLine_MouseIn;
                                                            rLine.lbValue.MouseLeave += this.rLine_MouseOut;

                                                            if (rLine.Line.Name == "Contact")
                                                                rLine.lbValue.Click += this.rLineContact_ClickLink;
                                                            else
                                                                rLine.lbValue.Click += this.rLine_ClickLink;
                                                        }
                                                        else
                                                        {
                                                            rLine.lbValue.Text = tmpVal;
                                                        }
                                                        rLine.Height = CalculateIfTextBoxRequiresSizeIncrease(rLine.lbValue);
                                                        break;
                                                    }

                                                case "LookupCo":
                                                    {
                                                        rLine.lbValue.Text = tmpVal;
                                                        rLine.Height = CalculateIfTextBoxRequiresSizeIncrease(rLine.lbValue);
                                                        break;
                                                    }

                                                case "Lookup":
                                                    {
                                                        // With multi false, the first dropdown match is
                                                        // taken for the first comma piece;
                                                        // MatchValueToLookupMulti describes how later pieces
                                                        // are handled.
                                                        string lookupSingleVal = MatchValueToLookupMulti(rLine.Line.DataSource, tmpVal, false);
                                                        rLine.lbValue.Text = lookupSingleVal;
                                                        rLine.Height = CalculateIfTextBoxRequiresSizeIncrease(rLine.lbValue);
                                                        break;
                                                    }

                                                default:
                                                    {
                                                        rLine.lbValue.Text = tmpVal;
                                                        rLine.Height = CalculateIfTextBoxRequiresSizeIncrease(rLine.lbValue);

                                                        // Any plain value containing @ is treated as an
                                                        // e-mail address and opens a mail link when clicked.
                                                        if (tmpVal.IndexOf("@") != -1)
                                                        {
                                                            rLine.lbValue.ForeColor = System.Drawing.Color.FromArgb(40, 138, 187);
                                                            rLine.lbValue.MouseEnter += this.rLine_MouseIn;
                                                            rLine.lbValue.MouseLeave += this.rLine_MouseOut;
                                                            rLine.lbValue.Click += this.rLine_Click;
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                }
                            }

                            // entityName here is the field set by LoadDetails, compared ignoring
                            // case. For company and opportunity, the first value is sent as the ID
                            // and the Link value as the name.
                            if (entityName.ToLower() == "company")
                            {
                                //We need to name the company specifically, coz of bloody BH!

                                if (this.GetName != null)
                                {
                                    string sendName = "";

                                    if (posOfLink != -1)
                                    {
                                        sendName = valueArr[posOfLink].ToString();
                                    }

                                    object[] objs = new object[2];
                                    objs[0] = valueArr[0]; //ID
                                    objs[1] = sendName;
                                    this.GetName(objs, new EventArgs());
                                }
                            }
                            else if (entityName.ToLower() == "opportunity")
                            {
                                //We need to name the opportunity.
                                if (this.GetName != null)
                                {
                                    string sendName = "";

                                    if (posOfLink != -1)
                                    {
                                        sendName = valueArr[posOfLink].ToString();
                                    }

                                    object[] objs = new object[2];
                                    objs[0] = valueArr[0]; //ID
                                    objs[1] = sendName;
                                    this.GetName(objs, new EventArgs());
                                }
                            }
                            else
                            {
                                //Send it anyway, for good measure..
                                if (this.GetName != null)
                                {
                                    string sendName = "";

                                    if (posOfLink != -1)
                                    {
                                        sendName = valueArr[posOfLink].ToString();
                                    }

                                    object[] objs = new object[2];
                                    // Other entities send the first two values joined by a space,
                                    // so for example 12 and Smith give 12 Smith. This happens only
                                    // when Values holds more than one entry; otherwise GetName is
                                    // not raised.
                                    if (valueArr != null && valueArr.Count > 1)
                                    {
                                        objs[0] = valueArr[0] + " " + valueArr[1];
                                        objs[1] = sendName;
                                        this.GetName(objs, new EventArgs());
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void rLine_MouseIn(object sender, EventArgs e)
        {
            // Only value boxes filled as links get this handler, so the sender is a TextBoxV1.
            // Hovering switches to a lighter link colour and a hand cursor.
            Control s = (Control)(TextBoxV1)sender;
            s.ForeColor = System.Drawing.Color.FromArgb(85, 174, 219);
            s.Cursor = Cursors.Hand;
        }

        private void rLine_MouseOut(object sender, EventArgs e)
        {
            Control s = (Control)(TextBoxV1)sender;
            // Restores the link colour and the default cursor set when the row was filled.
            s.ForeColor = System.Drawing.Color.FromArgb(40, 138,187);
            s.Cursor = Cursors.Default;
        }

        private void rLine_Click(object sender, EventArgs e)
        {
            TextBoxV1 m = (TextBoxV1)sender;
            try
            {
                // Opens the system mail handler with the box's text as the address. Any exception
                // from starting it is ignored, so a missing mail handler does nothing.
                Process.Start("mailto:" + m.Text);
            }
            catch (Exception)
            {
                
            }
            
        }

        private void rLineContact_ClickLink(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                TextBoxV1 tx = (TextBoxV1)sender;

                PageInformation pgInfo = new PageInformation();
                pgInfo.ControlType = "Contact";
                // Tag holds the id taken from the left part of an id|label value when the row was
                // filled.
                pgInfo.ResultId = tx.Tag.ToString();
                MovePage(pgInfo, new EventArgs());
            }
        }

        private void rLine_ClickLink(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                TextBoxV1 tx = (TextBoxV1)sender;

                PageInformation pgInfo = new PageInformation();
                pgInfo.ControlType = "Company";
                pgInfo.ResultId = tx.Tag.ToString();
                MovePage(pgInfo, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the zero-based index of the first entry in fieldsArr whose Name equals p,
        /// ignoring case, or -1 when none does. The array is converted to a list on every call.
        /// </summary>
        private int GetPositionOfValue(string p, JArray fieldsArr)
        {
            List<JObject> fieldList = fieldsArr.ToObject<List<JObject>>();

            int posCount;
            int retVal;

            posCount = 0;
            retVal = -1;

            foreach (JObject fld in fieldList)
            {
                string df = fld["Name"].ToString();

                if (df.ToLower() == p.ToLower())
                {
                    retVal = posCount;
                    break;
                }
                posCount += 1;
            }

            return retVal;
        }

        /// <summary>
        /// Builds display text for a lookup. valstr is split on commas, and each non-blank piece,
        /// untrimmed, is compared with every dropdown entry's Value and with its Name after
        /// semicolons become commas. Matching names are joined with a comma and a space. With multi
        /// false, the scan of entries stops at the very first match, but later pieces can still
        /// append their matches. If GetDropDown returns null, the result is empty.
        /// </summary>
        private string MatchValueToLookupMulti(string name, string valstr, bool multi)
        {
            JObject lookupVal = BsEntity.GetDropDown(name);
            string[] valArry = valstr.Split(',');

            bool started = true;
            StringBuilder sb = new StringBuilder();

            if (lookupVal != null)
            {
                JArray dataArr = (JArray)lookupVal["Values"];
                List<JObject> valueList = dataArr.ToObject<List<JObject>>();

                foreach (string val in valArry)
                {
                    if (val.Trim().Length > 0)
                    {
                        foreach (JObject obj in valueList)
                        {
                            string num = obj["Value"].ToString();
                            string userName = obj["Name"].ToString().Replace(";", ",");
                            if ((num == val) || (userName == val))
                            {
                                //Now to build the string
                                if (started)
                                {
                                    sb.Append(userName);
                                    started = false;
                                    if (multi == false) break;
                                }
                                else
                                {
                                    sb.Append(", " + userName);
                                }
                            }
                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the height a TextBoxV1 needs for its wrapped text, never less than its current
        /// height; a null box gives 24.
        /// </summary>
        private int CalculateIfTextBoxRequiresSizeIncrease(TextBoxV1 textBox)
        {
            int retVal = 24;

            if (textBox != null)
            {
                retVal = textBox.Height;
                int charWidth = 3; //Every char we add is an extra width, sucks, but it's a fix until we find better.
                // GetLineFromCharIndex on the text length gives the zero-based line of the last
                // character, so adding one yields the number of displayed lines.
                int noOfLines = textBox.GetLineFromCharIndex(textBox.TextLength) + 1;
                if (noOfLines > 1)
                {
                    //We dont actually need to calculate the height of the textbox, we only need to get the amount of lines * the font size where we indent, plus extra bit for padding
                    int caculatedHeight = 0;


                    //////Work out padding of textbox
                    int verticalPadding = textBox.Height - textBox.ClientSize.Height;


                    //First works out the line spaces by getting the font height * amount of lines
                    caculatedHeight = (textBox.Font.Height * noOfLines) + charWidth + verticalPadding;

                    // Example: a Font.Height of 15, three lines and 4 pixels of border give
                    // 15*3+3+4 = 52, which replaces a current height of 24. A single-line box
                    // keeps its current height.
                    if (caculatedHeight > retVal)
                    {
                        retVal = caculatedHeight;
                    }
                }
            }

            return retVal;
        }
    }
}
