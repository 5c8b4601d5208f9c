/*
 * Shows a labelled drop-down list whose entries come from a JSON lookup, and maps the chosen entry
 * to and from a CoreLine record. RenderLine fetches the list named by the line's DataSource, puts
 * a placeholder entry first and preselects an entry matching the default unless in edit mode. The
 * Value property matches entries by name or value, while GetValueSelected stores the displayed
 * text into the line. Leaving the list raises DeDupeFired only when DeDupeRecord is set and the
 * line-taking constructor was used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class EditDropDownControl : UserControl, IMainControl
    {
        private bool editMode;
        private IContainer components;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        public Solveno.Quarino.StdWindowControls.LabelV1 lbName;
        public System.Windows.Forms.ComboBox cb_DropDown;

        public event EventHandler DeDupeFired;

        #region Properties

        public Solveno.Quarino.StdWindowControls.CoreLine Line { get; set; }

        public bool Required { get; set; }

        public string Group { get; set; }


        public bool DeDupeRecord { get; set; }

        public string Value
        {
            get
            {
                // Yields the selected item's value, or an empty string when nothing is selected or
                // the placeholder added by RenderLine is selected.
                if (this.cb_DropDown.SelectedIndex > -1
                    && ((NameValueListItem)this.cb_DropDown.SelectedItem).Value.ToString() != "-18888"
                    )
                {
                    return  ((NameValueListItem)this.cb_DropDown.SelectedItem).Value.ToString();
                }

                return "";
            }
            set
            {

                // sel stays 0 when nothing matches, so an unknown value selects the first item,
                // which after RenderLine is the placeholder. For items Please Select/-18888,
                // Red/1, Blue/2, both "blue" and "2" select index 2, while "green" selects index
                // 0.
                int ind = 0;
                int sel = 0;

                foreach(NameValueListItem nl in this.cb_DropDown.Items)
                {
                    // The comparison ignores case and accepts either the display name or the
                    // value; the first match wins.
                    if (nl.Name.ToLower() == value.ToLower() || nl.Value.ToLower() == value.ToLower() )
                    {
                        sel = ind;
                        break;
                    }

                    ind++;
                }

                // Skips the empty list, where setting index 0 would throw.
                if (this.cb_DropDown.Items.Count > 0)
                {
                    this.cb_DropDown.SelectedIndex = sel;
                }
            }

        }


        public string TextValue
        {
            get
            {
                return lbName.Text;
            }
            set
            {
                lbName.Text = value;
            }

        }

        public new System.Drawing.Color ForeColorText
        {
            get
            {
                return lbName.ForeColor;
            }
            set
            {
                lbName.ForeColor = value;
            }

        }

        public bool EditMode
        {
            get
            {
                return editMode;

            }
            set
            {
                editMode = value;
            }
        }


        #endregion Properties

        public EditDropDownControl()
        {
            this.InitializeComponent();
        }

        public EditDropDownControl(StdWindowControls.CoreLine crLine)
        {
            this.InitializeComponent();
            this.Line =crLine ;

            // Only this constructor hooks Validated, so a control built with the parameterless
            // constructor never raises DeDupeFired.
            this.cb_DropDown.Validated +=new EventHandler(cb_DropDown_Validated);
        }

        private void cb_DropDown_Validated(object sender, EventArgs e)
        {
            if (this.DeDupeRecord && this.DeDupeFired != null)
            {
                this.DeDupeFired(sender, e);
            }
        }

        public void RenderLine()
        {
            lbName.Text = this.Line.Name;

            // The lookup result is read as a "Values" array of objects with "Value" and "Name"
            // entries. A null result leaves the list untouched.
            JObject obs = BsEntity.GetDropDown(this.Line.DataSource);

            if(obs != null)
            {
                List<JObject> vals = ((JArray)obs["Values"]).ToObject<List<JObject>>();

                this.cb_DropDown.SuspendLayout();

                // Once a lookup succeeds the placeholder sits at index 0. Each call appends to any
                // existing items.
                this.cb_DropDown.Items.Add(new NameValueListItem("Please Select", "-18888"));

                foreach (JObject jo in vals)
                {
                    string val = jo["Value"].ToString();
                    string text = jo["Name"].ToString();

                    this.cb_DropDown.Items.Add(new NameValueListItem(text, val));


                    if (!this.editMode)
                    {
                        // Unlike the Value setter, this match is exact. A later match replaces an
                        // earlier one, so the last entry matching the default ends up selected.
                        if (this.Line.DefaultValue == text || this.Line.DefaultValue == val)
                        {
                            this.cb_DropDown.SelectedIndex = this.cb_DropDown.Items.Count - 1;
                        }
                    }
                }



                this.cb_DropDown.ResumeLayout();

                this.cb_DropDown.Refresh();

            }

            // Falls back to the first item, normally the placeholder, when no default matched or
            // in edit mode.
            if (this.cb_DropDown.SelectedIndex == -1 && this.cb_DropDown.Items.Count > 0)
            {
                this.cb_DropDown.SelectedIndex = 0;
            }

        }

        public List<StdWindowControls.CoreLine> GetValueSelected()
        {
            List<StdWindowControls.CoreLine> returnLines = new List<StdWindowControls.CoreLine>();
            // Stores the displayed name, not the item value returned by Value; with Blue/2
            // selected the line gets "Blue".
            this.Line.Value = this.cb_DropDown.Text;

            returnLines.Add(this.Line);
            return returnLines;
        }

        /// <summary>
        /// Moves focus to the label after every selection change, including changes made in code by
        /// RenderLine and the Value setter.
        /// </summary>
        private void cb_DropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lbName.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbName = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.cb_DropDown = new System.Windows.Forms.ComboBox();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 2;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.cb_DropDown, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(312, 28);
            this.tableLayoutBuffer1.TabIndex = 2;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.Location = new System.Drawing.Point(3, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(69, 28);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Firstname";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_DropDown
            // 
            this.cb_DropDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_DropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DropDown.FormattingEnabled = true;
            this.cb_DropDown.Location = new System.Drawing.Point(75, 3);
            this.cb_DropDown.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cb_DropDown.Name = "cb_DropDown";
            this.cb_DropDown.Size = new System.Drawing.Size(237, 21);
            this.cb_DropDown.TabIndex = 1;
            this.cb_DropDown.SelectedIndexChanged += new System.EventHandler(this.cb_DropDown_SelectedIndexChanged);
            // 
            // EditDropDownControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "EditDropDownControl";
            this.Size = new System.Drawing.Size(312, 28);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
