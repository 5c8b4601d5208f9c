namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class AccordianHeader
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
            this.lbHeader = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutBuffer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.BackColor = System.Drawing.Color.Transparent;
            this.lbHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHeader.Font = new System.Drawing.Font("Arial", 8.75F);
            this.lbHeader.ForeColor = System.Drawing.Color.White;
            this.lbHeader.Location = new System.Drawing.Point(25, 3);
            this.lbHeader.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(361, 14);
            this.lbHeader.TabIndex = 4;
            this.lbHeader.Text = "header";
            this.lbHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeader.Click += new System.EventHandler(this.lbHeader_Click);
            this.lbHeader.MouseEnter += new System.EventHandler(this.AccordianHeader_MouseEnter);
            this.lbHeader.MouseLeave += new System.EventHandler(this.AccordianHeader_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.original_arrow_normal;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 14);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 2;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.lbHeader, 1, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(389, 20);
            this.tableLayoutBuffer1.TabIndex = 6;
            // 
            // AccordianHeader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(195)))), ((int)(((byte)(170)))));
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AccordianHeader";
            this.Size = new System.Drawing.Size(389, 20);
            this.MouseEnter += new System.EventHandler(this.AccordianHeader_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.AccordianHeader_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbHeader;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
    }
}
