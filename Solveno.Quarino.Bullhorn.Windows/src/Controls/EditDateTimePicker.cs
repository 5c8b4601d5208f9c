/*
 * Wraps a DateTimePicker and a caption label in a two-column table and binds them to a CoreLine
 * record. The caller builds the control with a line, may set EditMode, and then calls RenderLine
 * to show the line's name and default date. GetValueSelected later writes the chosen date back
 * into that same CoreLine object. Leaving the picker raises DeDupeFired through lbValue_Validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class EditDateTimePicker : UserControl, IMainControl
    {
        /// <summary>
        /// Backs EditMode. RenderLine reads it to decide whether a non-empty default may overwrite
        /// the picker.
        /// </summary>
        private bool editMode;
        private IContainer components;

        public event EventHandler DeDupeFired;

        #region Properties

        public  Solveno.Quarino.StdWindowControls.CoreLine Line { get; set; }

        public bool DeDupeRecord { get; set; }

        public string Value
        {
            get
            {
                // Both accessors go through the picker's Text, so the string follows the picker's
                // display format rather than a fixed one.
                return dtp_Picker.Text;
            }
            set
            {
                 dtp_Picker.Text = value;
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


        #region Method

        public string Group { get; set; }


        public bool Required { get; set; }
        #endregion Method

        /// <summary>
        /// Returns a one-element list holding the same Line instance after overwriting its Value,
        /// so the caller's own reference sees the change too.
        /// </summary>
        public List<StdWindowControls.CoreLine> GetValueSelected()
        {
            List<StdWindowControls.CoreLine> returnLines = new List<StdWindowControls.CoreLine>();
            // ToShortDateString formats with the current culture and drops the time of day.
            this.Line.Value = this.dtp_Picker.Value.ToShortDateString();

            returnLines.Add(this.Line);
            return returnLines;
        }

        #region Constructors


        public EditDateTimePicker()
        {
            this.InitializeComponent();
        }


        public EditDateTimePicker(StdWindowControls.CoreLine line)
        {
            this.InitializeComponent();

            this.Line = line;
        }
        #endregion Constructors

        /// <summary>
        /// Line must be set before this call, either through the second constructor or the
        /// property.
        /// </summary>
        public void RenderLine()
        {
            lbName.Text = this.Line.Name;

            // A null or empty default always shows the current time, even in edit mode.
            if (String.IsNullOrEmpty(this.Line.DefaultValue))
            {
                this.dtp_Picker.Value = DateTime.Now;
            }
            else
            {
                // In edit mode a stored default is left alone, so a date set earlier is not
                // replaced. DateTime.Parse throws FormatException if the default is not a readable
                // date.
                if (!this.editMode)
                {
                    this.dtp_Picker.Value = DateTime.Parse(this.Line.DefaultValue);

                }
            }

        }

        /// <summary>
        /// Wired to the picker's Validated event in InitializeComponent, so it runs for both
        /// constructors and does not check DeDupeRecord.
        /// </summary>
        private void lbValue_Validated(object sender, EventArgs e)
        {
            if (this.DeDupeFired != null)
            {
                this.DeDupeFired(sender, e);
            }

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
            this.lbName = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.dtp_Picker = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.Location = new System.Drawing.Point(3, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(69, 24);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Firstname";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 2;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.dtp_Picker, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(285, 24);
            this.tableLayoutBuffer1.TabIndex = 2;
            // 
            // dtp_Picker
            // 
            this.dtp_Picker.Location = new System.Drawing.Point(78, 3);
            this.dtp_Picker.Name = "dtp_Picker";
            this.dtp_Picker.Size = new System.Drawing.Size(204, 20);
            this.dtp_Picker.TabIndex = 1;
            this.dtp_Picker.Validated += new System.EventHandler(this.lbValue_Validated);
            // 
            // EditDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "EditDateTimePicker";
            this.Size = new System.Drawing.Size(285, 24);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        public Solveno.Quarino.StdWindowControls.LabelV1 lbName;
        private DateTimePicker dtp_Picker;
        #endregion
    }
}
