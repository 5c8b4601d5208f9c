namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class EditSelectContactControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbName = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.bt_Lookup = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.txt_Contact = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 3;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutBuffer1.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.bt_Lookup, 2, 0);
            this.tableLayoutBuffer1.Controls.Add(this.txt_Contact, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(326, 25);
            this.tableLayoutBuffer1.TabIndex = 3;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 9F);
            this.lbName.Location = new System.Drawing.Point(3, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(69, 25);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Contact";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_Lookup
            // 
            this.bt_Lookup.BackColor = System.Drawing.Color.LightSeaGreen;
            this.bt_Lookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_Lookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Lookup.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Lookup.ForeColor = System.Drawing.Color.White;
            this.bt_Lookup.Location = new System.Drawing.Point(251, 0);
            this.bt_Lookup.Margin = new System.Windows.Forms.Padding(0);
            this.bt_Lookup.Name = "bt_Lookup";
            this.bt_Lookup.Size = new System.Drawing.Size(75, 25);
            this.bt_Lookup.TabIndex = 1;
            this.bt_Lookup.Text = "Lookup";
            this.bt_Lookup.UseVisualStyleBackColor = false;
            this.bt_Lookup.Click += new System.EventHandler(this.bt_Lookup_Click);
            // 
            // txt_Contact
            // 
            this.txt_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Contact.Location = new System.Drawing.Point(78, 3);
            this.txt_Contact.Name = "txt_Contact";
            this.txt_Contact.Size = new System.Drawing.Size(170, 20);
            this.txt_Contact.TabIndex = 2;
            // 
            // EditSelectContactControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "EditSelectContactControl";
            this.Size = new System.Drawing.Size(326, 25);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Lookup;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        public Solveno.Quarino.StdWindowControls.LabelV1 lbName;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txt_Contact;
    }
}
