/*
 * Pairs a caption label with a text box and binds them to a CoreLine record. RenderLine fills the
 * label from the line's name and the box from its default, skipping a non-empty default in edit
 * mode. It also subscribes the de-duplication check only when the line itself asks for it.
 * GetValueSelected copies the box text back into the same CoreLine and hands it over in a one-item
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class EditLineControl : UserControl, IMainControl
    {
        private bool editMode;
        private IContainer components;
        /// <summary>
        /// The editable text box; Value, RenderLine and GetValueSelected all read or write its
        /// Text.
        /// </summary>
        public Solveno.Quarino.StdWindowControls.TextBoxV1 lbValue;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
            public Solveno.Quarino.StdWindowControls.LabelV1 lbName;

        public event EventHandler DeDupeFired;

        #region Properties

        public  Solveno.Quarino.StdWindowControls.CoreLine Line { get; set; }

        public bool DeDupeRecord { get; set; }

        public string Value
        {
            get
            {
                return lbValue.Text;
            }
            set
            {
                lbValue.Text = value;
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
        /// Overwrites Line.Value in place, so the caller's CoreLine reference sees the typed text
        /// as well.
        /// </summary>
        public List<StdWindowControls.CoreLine> GetValueSelected()
        {
            List<StdWindowControls.CoreLine> returnLines = new List<StdWindowControls.CoreLine>();
            this.Line.Value = this.lbValue.Text;

            returnLines.Add(this.Line);
            return returnLines;
        }

        #region Constructors

        public EditLineControl()
        {
            this.InitializeComponent();
        }


        public EditLineControl(StdWindowControls.CoreLine line)
        {
            this.InitializeComponent();

            this.Line = line;
        }
        #endregion Constructors

        public void RenderLine()
        {
            // Line must be set before this call, either through the second constructor or the
            // property.
            lbName.Text = this.Line.Name;

            // A null or empty default clears the box in both modes. A non-empty one is applied
            // only outside edit mode, so text already set through Value stays.
            if (String.IsNullOrEmpty(this.Line.DefaultValue))
            {
                this.lbValue.Text = "";
            }
            else
            {
                if (this.editMode == false)
                {
                    this.lbValue.Text = this.Line.DefaultValue;
                }
            }

            // Reads the line's own DeDupeRecord, not the control's property. The handler is
            // attached once for every RenderLine call made while the flag is set.
            if (this.Line.DeDupeRecord)
            {
                this.lbValue.Validated +=new EventHandler(lbValue_Validated);
            }

        }

        /// <summary>
        /// Raises DeDupeFired with the text box as sender. It runs only if RenderLine attached it.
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
            this.lbValue = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbName = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbValue
            // 
            this.lbValue.BackColor = System.Drawing.Color.White;
            this.lbValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue.Location = new System.Drawing.Point(75, 2);
            this.lbValue.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(237, 20);
            this.lbValue.TabIndex = 1;
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 2;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.lbValue, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(312, 26);
            this.tableLayoutBuffer1.TabIndex = 1;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.Location = new System.Drawing.Point(3, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(69, 26);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Firstname";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EditLineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "EditLineControl";
            this.Size = new System.Drawing.Size(312, 26);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
