namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class LineControl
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.pbType = new System.Windows.Forms.PictureBox();
            this.lbName = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.lbDetails = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.pbAttach = new System.Windows.Forms.PictureBox();
            this.pbNote = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutBuffer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 4;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutBuffer1.Controls.Add(this.pbType, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.lbName, 1, 0);
            this.tableLayoutBuffer1.Controls.Add(this.lbDetails, 1, 1);
            this.tableLayoutBuffer1.Controls.Add(this.pbAttach, 2, 0);
            this.tableLayoutBuffer1.Controls.Add(this.pbNote, 3, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 2;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.SetRowSpan(this.pbAttach, 2);
            this.tableLayoutBuffer1.SetRowSpan(this.pbNote, 2);
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(245, 38);
            this.tableLayoutBuffer1.TabIndex = 0;
            // 
            // pbType
            // 
            this.pbType.BackColor = System.Drawing.Color.Transparent;
            this.pbType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbType.Location = new System.Drawing.Point(3, 3);
            this.pbType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pbType.Name = "pbType";
            this.pbType.Size = new System.Drawing.Size(16, 16);
            this.pbType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbType.TabIndex = 0;
            this.pbType.TabStop = false;
            this.pbType.Click += new System.EventHandler(this.lbName_Click);
            // 
            // lbName
            // 
            this.lbName.AutoEllipsis = true;
            this.lbName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbName.Location = new System.Drawing.Point(22, 0);
            this.lbName.Margin = new System.Windows.Forms.Padding(0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(179, 20);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "Name";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbName.Click += new System.EventHandler(this.lbName_Click);
            this.lbName.MouseEnter += new System.EventHandler(this.lbName_MouseEnter);
            this.lbName.MouseLeave += new System.EventHandler(this.lbName_MouseLeave);
            // 
            // lbDetails
            // 
            this.lbDetails.AutoEllipsis = true;
            this.lbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDetails.Font = new System.Drawing.Font("Arial", 8.5F);
            this.lbDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.lbDetails.Location = new System.Drawing.Point(22, 20);
            this.lbDetails.Margin = new System.Windows.Forms.Padding(0);
            this.lbDetails.Name = "lbDetails";
            this.lbDetails.Size = new System.Drawing.Size(179, 18);
            this.lbDetails.TabIndex = 2;
            this.lbDetails.Text = "Details";
            this.lbDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // pbAttach
            // 
            this.pbAttach.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbAttach.BackColor = System.Drawing.Color.Transparent;
            this.pbAttach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAttach.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.search_attatch;
            this.pbAttach.Location = new System.Drawing.Point(204, 11);
            this.pbAttach.Margin = new System.Windows.Forms.Padding(0);
            this.pbAttach.Name = "pbAttach";
            this.pbAttach.Size = new System.Drawing.Size(16, 16);
            this.pbAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAttach.TabIndex = 3;
            this.pbAttach.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAttach, "Attach the e-mail to this record");
            this.pbAttach.Click += new System.EventHandler(this.pbAttach_Click);
            // 
            // pbNote
            // 
            this.pbNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbNote.BackColor = System.Drawing.Color.Transparent;
            this.pbNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNote.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.search_mail;
            this.pbNote.Location = new System.Drawing.Point(226, 11);
            this.pbNote.Margin = new System.Windows.Forms.Padding(0);
            this.pbNote.Name = "pbNote";
            this.pbNote.Size = new System.Drawing.Size(16, 16);
            this.pbNote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbNote.TabIndex = 4;
            this.pbNote.TabStop = false;
            this.toolTip1.SetToolTip(this.pbNote, "Add the e-mail as a note");
            this.pbNote.Click += new System.EventHandler(this.pbNote_Click);
            // 
            // LineControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 0, 2);
            this.Name = "LineControl";
            this.Size = new System.Drawing.Size(245, 38);
            this.tableLayoutBuffer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAttach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private System.Windows.Forms.PictureBox pbType;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbName;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbDetails;
        private System.Windows.Forms.PictureBox pbAttach;
        private System.Windows.Forms.PictureBox pbNote;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
