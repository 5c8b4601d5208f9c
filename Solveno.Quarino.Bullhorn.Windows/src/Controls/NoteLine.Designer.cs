namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class NoteLine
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbNoteType = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lbNoteText = new System.Windows.Forms.RichTextBox();
            this.tableLayoutBuffer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 2;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73F));
            this.tableLayoutBuffer1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.lbNoteText, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(365, 55);
            this.tableLayoutBuffer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbDate);
            this.panel1.Controls.Add(this.lbNoteType);
            this.panel1.Controls.Add(this.lbName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(98, 55);
            this.panel1.TabIndex = 0;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Font = new System.Drawing.Font("Arial", 8.5F);
            this.lbDate.ForeColor = System.Drawing.Color.Black;
            this.lbDate.Location = new System.Drawing.Point(2, 37);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(41, 15);
            this.lbDate.TabIndex = 2;
            this.lbDate.Text = "label3";
            // 
            // lbNoteType
            // 
            this.lbNoteType.AutoSize = true;
            this.lbNoteType.Font = new System.Drawing.Font("Arial", 8.5F);
            this.lbNoteType.ForeColor = System.Drawing.Color.Black;
            this.lbNoteType.Location = new System.Drawing.Point(2, 21);
            this.lbNoteType.Name = "lbNoteType";
            this.lbNoteType.Size = new System.Drawing.Size(41, 15);
            this.lbNoteType.TabIndex = 1;
            this.lbNoteType.Text = "label2";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.ForeColor = System.Drawing.Color.Black;
            this.lbName.Location = new System.Drawing.Point(3, 4);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(39, 14);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "label1";
            // 
            // lbNoteText
            // 
            this.lbNoteText.BackColor = System.Drawing.Color.White;
            this.lbNoteText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbNoteText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoteText.Font = new System.Drawing.Font("Arial", 7.5F);
            this.lbNoteText.Location = new System.Drawing.Point(103, 5);
            this.lbNoteText.Margin = new System.Windows.Forms.Padding(5, 5, 3, 3);
            this.lbNoteText.Name = "lbNoteText";
            this.lbNoteText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.lbNoteText.Size = new System.Drawing.Size(259, 47);
            this.lbNoteText.TabIndex = 1;
            this.lbNoteText.Text = "";
            // 
            // NoteLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "NoteLine";
            this.Size = new System.Drawing.Size(365, 55);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Label lbNoteType;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.RichTextBox lbNoteText;
    }
}
