namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class EditRecordControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tbl_CoreTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headingTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headerLabel1 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.bt_Back = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.bt_TopSave = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.flFields = new System.Windows.Forms.FlowLayoutPanel();
            this.tbl_BottomContainer = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.lbError = new Solveno.Quarino.StdWindowControls.ValidationErrorLabel();
            this.bt_Save = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.tbl_CoreTable.SuspendLayout();
            this.headingTable.SuspendLayout();
            this.tbl_BottomContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl_CoreTable
            // 
            this.tbl_CoreTable.ColumnCount = 1;
            this.tbl_CoreTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.Controls.Add(this.headingTable, 0, 0);
            this.tbl_CoreTable.Controls.Add(this.flFields, 0, 1);
            this.tbl_CoreTable.Controls.Add(this.tbl_BottomContainer, 0, 2);
            this.tbl_CoreTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_CoreTable.Name = "tbl_CoreTable";
            this.tbl_CoreTable.RowCount = 3;
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_CoreTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbl_CoreTable.Size = new System.Drawing.Size(389, 406);
            this.tbl_CoreTable.TabIndex = 0;
            // 
            // headingTable
            // 
            this.headingTable.ColumnCount = 3;
            this.headingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headingTable.Controls.Add(this.headerLabel1, 0, 0);
            this.headingTable.Controls.Add(this.bt_Back, 1, 0);
            this.headingTable.Controls.Add(this.bt_TopSave, 2, 0);
            this.headingTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headingTable.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.headingTable.Name = "headingTable";
            this.headingTable.RowCount = 1;
            this.headingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headingTable.Size = new System.Drawing.Size(383, 30);
            this.headingTable.TabIndex = 1;
            // 
            // headerLabel1
            // 
            this.headerLabel1.AutoEllipsis = true;
            this.headerLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLabel1.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.headerLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.TabIndex = 2;
            this.headerLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_Back
            // 
            this.bt_Back.AutoSize = true;
            this.bt_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_Back.Name = "bt_Back";
            this.bt_Back.TabIndex = 3;
            this.bt_Back.TabStop = true;
            this.bt_Back.Text = "«Cancel";
            this.bt_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_Back.Click += new System.EventHandler(this.bt_Back_Click);
            // 
            // bt_TopSave
            // 
            this.bt_TopSave.AutoSize = true;
            this.bt_TopSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_TopSave.Name = "bt_TopSave";
            this.bt_TopSave.TabIndex = 4;
            this.bt_TopSave.TabStop = true;
            this.bt_TopSave.Text = "Save";
            this.bt_TopSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_TopSave.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // flFields
            // 
            this.flFields.AutoScroll = true;
            this.flFields.BackColor = System.Drawing.Color.White;
            this.flFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flFields.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flFields.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.flFields.Name = "flFields";
            this.flFields.Padding = new System.Windows.Forms.Padding(3);
            this.flFields.TabIndex = 5;
            this.flFields.WrapContents = false;
            // 
            // tbl_BottomContainer
            // 
            this.tbl_BottomContainer.ColumnCount = 2;
            this.tbl_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_BottomContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbl_BottomContainer.Controls.Add(this.lbError, 0, 0);
            this.tbl_BottomContainer.Controls.Add(this.bt_Save, 1, 0);
            this.tbl_BottomContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_BottomContainer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tbl_BottomContainer.Name = "tbl_BottomContainer";
            this.tbl_BottomContainer.RowCount = 1;
            this.tbl_BottomContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_BottomContainer.TabIndex = 6;
            // 
            // lbError
            // 
            this.lbError.AutoEllipsis = true;
            this.lbError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbError.Margin = new System.Windows.Forms.Padding(3);
            this.lbError.Name = "lbError";
            this.lbError.TabIndex = 7;
            this.lbError.Visible = false;
            // 
            // bt_Save
            // 
            this.bt_Save.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Save.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Save.ForeColor = System.Drawing.Color.White;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(51, 24);
            this.bt_Save.TabIndex = 8;
            this.bt_Save.Text = "Save";
            this.bt_Save.UseVisualStyleBackColor = false;
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // bgwLoad
            // 
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            // 
            // EditRecordControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbl_CoreTable);
            this.Name = "EditRecordControl";
            this.Size = new System.Drawing.Size(389, 406);
            this.Load += new System.EventHandler(this.EditRecordControl_Load);
            this.tbl_CoreTable.ResumeLayout(false);
            this.headingTable.ResumeLayout(false);
            this.headingTable.PerformLayout();
            this.tbl_BottomContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_CoreTable;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer headingTable;
        public Solveno.Quarino.StdWindowControls.HeaderLabel headerLabel1;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_Back;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue bt_TopSave;
        public System.Windows.Forms.FlowLayoutPanel flFields;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tbl_BottomContainer;
        public Solveno.Quarino.StdWindowControls.ValidationErrorLabel lbError;
        public Solveno.Quarino.StdWindowControls.ButtonV2 bt_Save;
        private System.ComponentModel.BackgroundWorker bgwLoad;
    }
}
