namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class ReadOnlyLine
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbName = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.lbValue = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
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
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(312, 24);
            this.tableLayoutBuffer1.TabIndex = 0;
            // 
            // lbName
            // 
            this.lbName.AutoEllipsis = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.lbName.Location = new System.Drawing.Point(3, 0);
            this.lbName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(69, 21);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Firstname";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lbValue
            // 
            this.lbValue.BackColor = System.Drawing.Color.White;
            this.lbValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue.ForeColor = System.Drawing.Color.Black;
            this.lbValue.Location = new System.Drawing.Point(75, 3);
            this.lbValue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lbValue.Multiline = true;
            this.lbValue.Name = "lbValue";
            this.lbValue.ReadOnly = true;
            this.lbValue.Size = new System.Drawing.Size(237, 21);
            this.lbValue.TabIndex = 1;
            this.lbValue.TabStop = false;
            this.lbValue.WordWrap = true;
            // 
            // ReadOnlyLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "ReadOnlyLine";
            this.Size = new System.Drawing.Size(312, 24);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbName;
        public Solveno.Quarino.StdWindowControls.TextBoxV1 lbValue;
    }
}
