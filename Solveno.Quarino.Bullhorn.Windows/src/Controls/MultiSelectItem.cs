/*
 * Shows one NameValueListItem as a bordered chip, with an "x" button in a fixed 20-pixel column
 * and the item's Name in a label filling the rest. Clicking the button only raises CloseEvent,
 * with the chip as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class MultiSelectItem : System.Windows.Forms.UserControl
    {
        private NameValueListItem obj;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbName;
        public System.Windows.Forms.Button bt_close;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;

        public event EventHandler CloseEvent;

        public NameValueListItem NameValue
        {
            get { return obj; }
            // Only stores the item and does not refresh the label, because ReaderLine runs only
            // from the second constructor.
            set { obj = value; }
        }
        public Font NameValueFont
        {
            get { return this.lbName.Font; }
        }

        /// <summary>
        /// The label keeps its designer text "Name", and NameValue stays null until it is set.
        /// </summary>
        public MultiSelectItem()
        {
            InitializeComponent();
        }

        public MultiSelectItem(NameValueListItem _obj)
        {
            InitializeComponent();
            obj = _obj;
            ReaderLine();
        }

        private void ReaderLine()
        {
            lbName.Text = obj.Name;
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
                CloseEvent(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.bt_close = new System.Windows.Forms.Button();
            this.lbName = new System.Windows.Forms.Label();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 2;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.bt_close, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.lbName, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(154, 20);
            this.tableLayoutBuffer1.TabIndex = 2;
            // 
            // bt_close
            // 
            this.bt_close.FlatAppearance.BorderSize = 0;
            this.bt_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_close.Location = new System.Drawing.Point(0, 0);
            this.bt_close.Margin = new System.Windows.Forms.Padding(0);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(20, 20);
            this.bt_close.TabIndex = 1;
            this.bt_close.Text = "x";
            this.bt_close.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.Location = new System.Drawing.Point(23, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(128, 20);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MultiSelectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "MultiSelectItem";
            this.Size = new System.Drawing.Size(154, 20);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
