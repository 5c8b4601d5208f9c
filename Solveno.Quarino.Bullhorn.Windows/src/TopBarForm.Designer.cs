using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows
{
    partial class TopBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopBar));
            this.bgw_RunSearch = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgw_AttachFile = new System.ComponentModel.BackgroundWorker();
            this.bgw_AttachMail = new System.ComponentModel.BackgroundWorker();
            this.bgw_LoadSettings = new System.ComponentModel.BackgroundWorker();
            this.bgw_SelectActivity = new System.ComponentModel.BackgroundWorker();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.bgw_SelectActivity_2 = new System.ComponentModel.BackgroundWorker();
            this.bgw_SelectActivity_3 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.tableLogoLayout = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.bt_imgLink = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.barResultCount = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.barWidgetTable = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.barWidgetLoader = new System.Windows.Forms.PictureBox();
            this.bt_AddEmail = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.bt_Attach = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.bt_WelmedexMain = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.resultTableContainer = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.resultTable1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.respane1dispDate = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane1Loader = new System.Windows.Forms.PictureBox();
            this.respane1dispOwnr = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.lbMessage = new System.Windows.Forms.Label();
            this.respane1disp3 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane1disp4 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane1disp2 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane1disp1 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane1Icon = new System.Windows.Forms.PictureBox();
            this.resultTable2 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.respane2Loader = new System.Windows.Forms.PictureBox();
            this.respane2disp2 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane2disp1 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane2Icon = new System.Windows.Forms.PictureBox();
            this.respane2Sep = new System.Windows.Forms.PictureBox();
            this.resultTable3 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.respane3Loader = new System.Windows.Forms.PictureBox();
            this.respane3disp2 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.respane3Icon = new System.Windows.Forms.PictureBox();
            this.respane3Sep = new System.Windows.Forms.PictureBox();
            this.respane3disp1 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLogoLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.barWidgetTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barWidgetLoader)).BeginInit();
            this.resultTableContainer.SuspendLayout();
            this.resultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.respane1Loader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane1Icon)).BeginInit();
            this.resultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.respane2Loader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane2Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane2Sep)).BeginInit();
            this.resultTable3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.respane3Loader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane3Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane3Sep)).BeginInit();
            this.SuspendLayout();
            // 
            // bgw_RunSearch
            // 
            this.bgw_RunSearch.WorkerReportsProgress = true;
            this.bgw_RunSearch.WorkerSupportsCancellation = true;
            this.bgw_RunSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_RunSearch_DoWork);
            this.bgw_RunSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunSearch_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgw_AttachFile
            // 
            this.bgw_AttachFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_AttachFile_DoWork);
            this.bgw_AttachFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_AttachFile_RunWorkerCompleted);
            // 
            // bgw_AttachMail
            // 
            this.bgw_AttachMail.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_AttachMail_DoWork);
            this.bgw_AttachMail.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_AttachMail_RunWorkerCompleted);
            // 
            // bgw_LoadSettings
            // 
            this.bgw_LoadSettings.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_LoadSettings_DoWork);
            this.bgw_LoadSettings.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_LoadSettings_RunWorkerCompleted);
            // 
            // bgw_SelectActivity
            // 
            this.bgw_SelectActivity.WorkerReportsProgress = true;
            this.bgw_SelectActivity.WorkerSupportsCancellation = true;
            this.bgw_SelectActivity.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_SelectActivity_DoWork);
            this.bgw_SelectActivity.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_SelectActivity_RunWorkerCompleted);
            // 
            // lblMessage2
            // 
            this.lblMessage2.AutoSize = true;
            this.lblMessage2.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage2.Location = new System.Drawing.Point(599, 313);
            this.lblMessage2.Margin = new System.Windows.Forms.Padding(0);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(95, 16);
            this.lblMessage2.TabIndex = 8;
            this.lblMessage2.Text = "labelmessage2";
            this.lblMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMessage2.Visible = false;
            this.lblMessage2.Click += new System.EventHandler(this.lblMessage2_Click);
            this.lblMessage2.MouseEnter += new System.EventHandler(this.lblMessage2_MouseEnter);
            this.lblMessage2.MouseLeave += new System.EventHandler(this.lblMessage2_MouseLeave);
            // 
            // bgw_SelectActivity_2
            // 
            this.bgw_SelectActivity_2.WorkerReportsProgress = true;
            this.bgw_SelectActivity_2.WorkerSupportsCancellation = true;
            this.bgw_SelectActivity_2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_SelectActivity_2_DoWork);
            this.bgw_SelectActivity_2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_SelectActivity_2_RunWorkerCompleted);
            // 
            // bgw_SelectActivity_3
            // 
            this.bgw_SelectActivity_3.WorkerReportsProgress = true;
            this.bgw_SelectActivity_3.WorkerSupportsCancellation = true;
            this.bgw_SelectActivity_3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_SelectActivity_3_DoWork);
            this.bgw_SelectActivity_3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_SelectActivity_3_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLogoLayout, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.resultTableContainer, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(0, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 50);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLogoLayout
            // 
            this.tableLogoLayout.ColumnCount = 1;
            this.tableLogoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLogoLayout.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLogoLayout.Controls.Add(this.lbVersion, 0, 1);
            this.tableLogoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLogoLayout.Location = new System.Drawing.Point(3, 3);
            this.tableLogoLayout.Name = "tableLogoLayout";
            this.tableLogoLayout.RowCount = 2;
            this.tableLogoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLogoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLogoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLogoLayout.Size = new System.Drawing.Size(87, 44);
            this.tableLogoLayout.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pictureBox1.Size = new System.Drawing.Size(79, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.Location = new System.Drawing.Point(0, 30);
            this.lbVersion.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lbVersion.Size = new System.Drawing.Size(84, 14);
            this.lbVersion.TabIndex = 14;
            this.lbVersion.Text = "Version";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVersion.Click += new System.EventHandler(this.lbVersion_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.bt_imgLink, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.barResultCount, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.barWidgetTable, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(771, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(0, 50);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(237, 50);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // bt_imgLink
            // 
            this.bt_imgLink.BackColor = System.Drawing.Color.Transparent;
            this.bt_imgLink.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_imgLink.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_imgLink.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_imgLink.ImageDisabled = null;
            this.bt_imgLink.ImageDown = ((System.Drawing.Image)(resources.GetObject("bt_imgLink.ImageDown")));
            this.bt_imgLink.ImageOver = ((System.Drawing.Image)(resources.GetObject("bt_imgLink.ImageOver")));
            this.bt_imgLink.ImageSelected = ((System.Drawing.Image)(resources.GetObject("bt_imgLink.ImageSelected")));
            this.bt_imgLink.ImageUp = ((System.Drawing.Image)(resources.GetObject("bt_imgLink.ImageUp")));
            this.bt_imgLink.IsDefault = false;
            this.bt_imgLink.Location = new System.Drawing.Point(0, 0);
            this.bt_imgLink.Margin = new System.Windows.Forms.Padding(0);
            this.bt_imgLink.Name = "bt_imgLink";
            this.bt_imgLink.Selected = true;
            this.bt_imgLink.Size = new System.Drawing.Size(28, 50);
            this.bt_imgLink.TabIndex = 15;
            this.bt_imgLink.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bt_imgLink.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_imgLink.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NoText;
            this.bt_imgLink.TextMarginHeight = 0;
            this.bt_imgLink.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_imgLink, "Open in Bullhorn");
            this.bt_imgLink.Visible = false;
            this.bt_imgLink.Click += new System.EventHandler(this.bt_imgLink_Click);
            // 
            // barResultCount
            // 
            this.barResultCount.AutoSize = true;
            this.barResultCount.BackColor = System.Drawing.Color.DarkGray;
            this.barResultCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barResultCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.barResultCount.Font = new System.Drawing.Font("Arial", 9F);
            this.barResultCount.Location = new System.Drawing.Point(34, 0);
            this.barResultCount.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.barResultCount.MinimumSize = new System.Drawing.Size(0, 27);
            this.barResultCount.Name = "barResultCount";
            this.barResultCount.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barResultCount.Size = new System.Drawing.Size(114, 38);
            this.barResultCount.TabIndex = 10;
            this.barResultCount.Text = "+ 1000 other results";
            this.barResultCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.barResultCount.Visible = false;
            this.barResultCount.Click += new System.EventHandler(this.barResultCount_Click);
            this.barResultCount.Paint += new System.Windows.Forms.PaintEventHandler(this.barResultCount_Paint);
            this.barResultCount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_WelmedexMain_MouseDown);
            // 
            // barWidgetTable
            // 
            this.barWidgetTable.ColumnCount = 3;
            this.barWidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.barWidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.barWidgetTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.barWidgetTable.Controls.Add(this.barWidgetLoader, 0, 1);
            this.barWidgetTable.Controls.Add(this.bt_AddEmail, 1, 0);
            this.barWidgetTable.Controls.Add(this.bt_Attach, 0, 0);
            this.barWidgetTable.Controls.Add(this.bt_WelmedexMain, 2, 0);
            this.barWidgetTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barWidgetTable.Location = new System.Drawing.Point(151, 3);
            this.barWidgetTable.Name = "barWidgetTable";
            this.barWidgetTable.RowCount = 2;
            this.barWidgetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.barWidgetTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.barWidgetTable.Size = new System.Drawing.Size(83, 44);
            this.barWidgetTable.TabIndex = 16;
            // 
            // barWidgetLoader
            // 
            this.barWidgetLoader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.barWidgetTable.SetColumnSpan(this.barWidgetLoader, 3);
            this.barWidgetLoader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barWidgetLoader.Image = ((System.Drawing.Image)(resources.GetObject("barWidgetLoader.Image")));
            this.barWidgetLoader.Location = new System.Drawing.Point(3, 27);
            this.barWidgetLoader.Name = "barWidgetLoader";
            this.barWidgetLoader.Size = new System.Drawing.Size(78, 14);
            this.barWidgetLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.barWidgetLoader.TabIndex = 15;
            this.barWidgetLoader.TabStop = false;
            this.barWidgetLoader.Visible = false;
            // 
            // bt_AddEmail
            // 
            this.bt_AddEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_AddEmail.BackColor = System.Drawing.Color.Transparent;
            this.bt_AddEmail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_AddEmail.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_AddEmail.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_AddEmail.ImageDisabled = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_email_bar;
            this.bt_AddEmail.ImageDown = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_email_bar;
            this.bt_AddEmail.ImageOver = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_email_bar;
            this.bt_AddEmail.ImageSelected = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_email_bar;
            this.bt_AddEmail.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_email_bar;
            this.bt_AddEmail.IsDefault = false;
            this.bt_AddEmail.Location = new System.Drawing.Point(34, 0);
            this.bt_AddEmail.Margin = new System.Windows.Forms.Padding(0);
            this.bt_AddEmail.Name = "bt_AddEmail";
            this.bt_AddEmail.Selected = false;
            this.bt_AddEmail.Size = new System.Drawing.Size(22, 22);
            this.bt_AddEmail.TabIndex = 13;
            this.bt_AddEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_AddEmail.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_AddEmail.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NoText;
            this.bt_AddEmail.TextMarginHeight = 0;
            this.bt_AddEmail.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_AddEmail, "Add email as note");
            this.bt_AddEmail.Visible = false;
            this.bt_AddEmail.Click += new System.EventHandler(this.bt_AddEmail_Click);
            // 
            // bt_Attach
            // 
            this.bt_Attach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Attach.BackColor = System.Drawing.Color.Transparent;
            this.bt_Attach.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_Attach.ForeColor = System.Drawing.Color.White;
            this.bt_Attach.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_Attach.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_Attach.ImageDisabled = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_document_bar;
            this.bt_Attach.ImageDown = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_document_bar;
            this.bt_Attach.ImageOver = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_document_bar;
            this.bt_Attach.ImageSelected = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_document_bar;
            this.bt_Attach.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.add_document_bar;
            this.bt_Attach.IsDefault = false;
            this.bt_Attach.Location = new System.Drawing.Point(6, 0);
            this.bt_Attach.Margin = new System.Windows.Forms.Padding(0);
            this.bt_Attach.Name = "bt_Attach";
            this.bt_Attach.Selected = false;
            this.bt_Attach.Size = new System.Drawing.Size(22, 22);
            this.bt_Attach.TabIndex = 12;
            this.bt_Attach.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_Attach.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_Attach.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NoText;
            this.bt_Attach.TextMarginHeight = 0;
            this.bt_Attach.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_Attach, "Add file");
            this.bt_Attach.Visible = false;
            this.bt_Attach.Click += new System.EventHandler(this.bt_Attach_Click);
            this.bt_Attach.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_Attach_MouseDown);
            // 
            // bt_WelmedexMain
            // 
            this.bt_WelmedexMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_WelmedexMain.BackColor = System.Drawing.Color.Transparent;
            this.bt_WelmedexMain.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bt_WelmedexMain.ForeColorDown = System.Drawing.Color.Empty;
            this.bt_WelmedexMain.ForeColorOver = System.Drawing.Color.Empty;
            this.bt_WelmedexMain.ImageDisabled = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.welmedex_claw_bar;
            this.bt_WelmedexMain.ImageDown = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.welmedex_claw_bar;
            this.bt_WelmedexMain.ImageOver = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.welmedex_claw_bar;
            this.bt_WelmedexMain.ImageSelected = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.welmedex_claw_bar;
            this.bt_WelmedexMain.ImageUp = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.welmedex_claw_bar;
            this.bt_WelmedexMain.IsDefault = false;
            this.bt_WelmedexMain.Location = new System.Drawing.Point(61, 0);
            this.bt_WelmedexMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.bt_WelmedexMain.Name = "bt_WelmedexMain";
            this.bt_WelmedexMain.Selected = false;
            this.bt_WelmedexMain.Size = new System.Drawing.Size(22, 22);
            this.bt_WelmedexMain.TabIndex = 14;
            this.bt_WelmedexMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_WelmedexMain.TextLocation = new System.Drawing.Point(0, 0);
            this.bt_WelmedexMain.TextLocationOverride = Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions.NoText;
            this.bt_WelmedexMain.TextMarginHeight = 0;
            this.bt_WelmedexMain.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.bt_WelmedexMain, "welmedex");
            this.bt_WelmedexMain.Click += new System.EventHandler(this.bt_WelmedexMain_Click);
            this.bt_WelmedexMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_WelmedexMain_MouseDown);
            // 
            // resultTableContainer
            // 
            this.resultTableContainer.ColumnCount = 3;
            this.resultTableContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTableContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTableContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTableContainer.Controls.Add(this.resultTable1, 0, 0);
            this.resultTableContainer.Controls.Add(this.resultTable2, 1, 0);
            this.resultTableContainer.Controls.Add(this.resultTable3, 2, 0);
            this.resultTableContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultTableContainer.Location = new System.Drawing.Point(96, 3);
            this.resultTableContainer.Name = "resultTableContainer";
            this.resultTableContainer.RowCount = 1;
            this.resultTableContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.resultTableContainer.Size = new System.Drawing.Size(672, 44);
            this.resultTableContainer.TabIndex = 16;
            // 
            // resultTable1
            // 
            this.resultTable1.AutoSize = true;
            this.resultTable1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.resultTable1.ColumnCount = 6;
            this.resultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable1.Controls.Add(this.respane1dispDate, 4, 1);
            this.resultTable1.Controls.Add(this.respane1Loader, 0, 0);
            this.resultTable1.Controls.Add(this.respane1dispOwnr, 4, 0);
            this.resultTable1.Controls.Add(this.lbMessage, 5, 0);
            this.resultTable1.Controls.Add(this.respane1disp3, 3, 0);
            this.resultTable1.Controls.Add(this.respane1disp4, 3, 1);
            this.resultTable1.Controls.Add(this.respane1disp2, 2, 1);
            this.resultTable1.Controls.Add(this.respane1disp1, 2, 0);
            this.resultTable1.Controls.Add(this.respane1Icon, 1, 0);
            this.resultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultTable1.Location = new System.Drawing.Point(0, 0);
            this.resultTable1.Margin = new System.Windows.Forms.Padding(0);
            this.resultTable1.MinimumSize = new System.Drawing.Size(120, 0);
            this.resultTable1.Name = "resultTable1";
            this.resultTable1.RowCount = 2;
            this.resultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.resultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.resultTable1.Size = new System.Drawing.Size(518, 44);
            this.resultTable1.TabIndex = 0;
            // 
            // respane1dispDate
            // 
            this.respane1dispDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1dispDate.AutoSize = true;
            this.respane1dispDate.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane1dispDate.Location = new System.Drawing.Point(304, 22);
            this.respane1dispDate.Margin = new System.Windows.Forms.Padding(8, 0, 0, 8);
            this.respane1dispDate.Name = "respane1dispDate";
            this.respane1dispDate.Size = new System.Drawing.Size(115, 14);
            this.respane1dispDate.TabIndex = 9;
            this.respane1dispDate.Text = "respane1dispDate";
            // 
            // respane1Loader
            // 
            this.respane1Loader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1Loader.Image = ((System.Drawing.Image)(resources.GetObject("respane1Loader.Image")));
            this.respane1Loader.Location = new System.Drawing.Point(0, 3);
            this.respane1Loader.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.respane1Loader.Name = "respane1Loader";
            this.resultTable1.SetRowSpan(this.respane1Loader, 2);
            this.respane1Loader.Size = new System.Drawing.Size(60, 40);
            this.respane1Loader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.respane1Loader.TabIndex = 7;
            this.respane1Loader.TabStop = false;
            this.respane1Loader.Visible = false;
            // 
            // respane1dispOwnr
            // 
            this.respane1dispOwnr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1dispOwnr.AutoSize = true;
            this.respane1dispOwnr.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Underline);
            this.respane1dispOwnr.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.respane1dispOwnr.Location = new System.Drawing.Point(304, 8);
            this.respane1dispOwnr.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.respane1dispOwnr.Name = "respane1dispOwnr";
            this.respane1dispOwnr.Size = new System.Drawing.Size(115, 14);
            this.respane1dispOwnr.TabIndex = 9;
            this.respane1dispOwnr.Text = "respane1dispOwnr";
            this.respane1dispOwnr.Click += new System.EventHandler(this.respane1dispOwnr_Click);
            // 
            // lbMessage
            // 
            this.lbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMessage.AutoSize = true;
            this.lbMessage.BackColor = System.Drawing.Color.Transparent;
            this.lbMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMessage.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lbMessage.Location = new System.Drawing.Point(419, 15);
            this.lbMessage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lbMessage.Name = "lbMessage";
            this.resultTable1.SetRowSpan(this.lbMessage, 2);
            this.lbMessage.Size = new System.Drawing.Size(99, 17);
            this.lbMessage.TabIndex = 17;
            this.lbMessage.Text = "labelmessage";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMessage.Click += new System.EventHandler(this.lbMessage_Click);
            // 
            // respane1disp3
            // 
            this.respane1disp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1disp3.AutoSize = true;
            this.respane1disp3.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane1disp3.Location = new System.Drawing.Point(204, 8);
            this.respane1disp3.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.respane1disp3.Name = "respane1disp3";
            this.respane1disp3.Size = new System.Drawing.Size(92, 14);
            this.respane1disp3.TabIndex = 2;
            this.respane1disp3.Text = "respane1disp3";
            this.respane1disp3.Click += new System.EventHandler(this.respane1disp3_Click);
            // 
            // respane1disp4
            // 
            this.respane1disp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1disp4.AutoSize = true;
            this.respane1disp4.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane1disp4.Location = new System.Drawing.Point(204, 22);
            this.respane1disp4.Margin = new System.Windows.Forms.Padding(8, 0, 0, 8);
            this.respane1disp4.Name = "respane1disp4";
            this.respane1disp4.Size = new System.Drawing.Size(92, 14);
            this.respane1disp4.TabIndex = 3;
            this.respane1disp4.Text = "respane1disp4";
            this.respane1disp4.Click += new System.EventHandler(this.respane1disp4_Click);
            // 
            // respane1disp2
            // 
            this.respane1disp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1disp2.AutoSize = true;
            this.respane1disp2.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane1disp2.Location = new System.Drawing.Point(104, 22);
            this.respane1disp2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 8);
            this.respane1disp2.Name = "respane1disp2";
            this.respane1disp2.Size = new System.Drawing.Size(92, 14);
            this.respane1disp2.TabIndex = 1;
            this.respane1disp2.Text = "respane1disp2";
            this.respane1disp2.Click += new System.EventHandler(this.respane1disp2_Click);
            // 
            // respane1disp1
            // 
            this.respane1disp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1disp1.AutoSize = true;
            this.respane1disp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.respane1disp1.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Underline);
            this.respane1disp1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.respane1disp1.Location = new System.Drawing.Point(104, 8);
            this.respane1disp1.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.respane1disp1.Name = "respane1disp1";
            this.respane1disp1.Size = new System.Drawing.Size(92, 14);
            this.respane1disp1.TabIndex = 0;
            this.respane1disp1.Text = "respane1disp1";
            this.respane1disp1.Click += new System.EventHandler(this.bt_imgLink_Click);
            // 
            // respane1Icon
            // 
            this.respane1Icon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane1Icon.ImageLocation = "";
            this.respane1Icon.Location = new System.Drawing.Point(63, 7);
            this.respane1Icon.Name = "respane1Icon";
            this.resultTable1.SetRowSpan(this.respane1Icon, 2);
            this.respane1Icon.Size = new System.Drawing.Size(30, 30);
            this.respane1Icon.TabIndex = 18;
            this.respane1Icon.TabStop = false;
            this.respane1Icon.Visible = false;
            // 
            // resultTable2
            // 
            this.resultTable2.AutoSize = true;
            this.resultTable2.BackColor = System.Drawing.Color.Transparent;
            this.resultTable2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.resultTable2.ColumnCount = 4;
            this.resultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.resultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable2.Controls.Add(this.respane2Loader, 1, 0);
            this.resultTable2.Controls.Add(this.respane2disp2, 3, 1);
            this.resultTable2.Controls.Add(this.respane2disp1, 3, 0);
            this.resultTable2.Controls.Add(this.respane2Icon, 2, 0);
            this.resultTable2.Controls.Add(this.respane2Sep, 0, 0);
            this.resultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultTable2.Location = new System.Drawing.Point(530, 0);
            this.resultTable2.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.resultTable2.MinimumSize = new System.Drawing.Size(120, 0);
            this.resultTable2.Name = "resultTable2";
            this.resultTable2.RowCount = 2;
            this.resultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.resultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.resultTable2.Size = new System.Drawing.Size(216, 44);
            this.resultTable2.TabIndex = 1;
            // 
            // respane2Loader
            // 
            this.respane2Loader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane2Loader.Cursor = System.Windows.Forms.Cursors.Default;
            this.respane2Loader.Image = ((System.Drawing.Image)(resources.GetObject("respane2Loader.Image")));
            this.respane2Loader.Location = new System.Drawing.Point(20, 3);
            this.respane2Loader.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.respane2Loader.Name = "respane2Loader";
            this.respane2Loader.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.resultTable2.SetRowSpan(this.respane2Loader, 2);
            this.respane2Loader.Size = new System.Drawing.Size(60, 40);
            this.respane2Loader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.respane2Loader.TabIndex = 7;
            this.respane2Loader.TabStop = false;
            this.respane2Loader.Visible = false;
            // 
            // respane2disp2
            // 
            this.respane2disp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane2disp2.AutoEllipsis = true;
            this.respane2disp2.AutoSize = true;
            this.respane2disp2.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane2disp2.Location = new System.Drawing.Point(124, 22);
            this.respane2disp2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 8);
            this.respane2disp2.Name = "respane2disp2";
            this.respane2disp2.Size = new System.Drawing.Size(92, 14);
            this.respane2disp2.TabIndex = 2;
            this.respane2disp2.Text = "respane2disp2";
            // 
            // respane2disp1
            // 
            this.respane2disp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane2disp1.AutoEllipsis = true;
            this.respane2disp1.AutoSize = true;
            this.respane2disp1.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane2disp1.Location = new System.Drawing.Point(124, 8);
            this.respane2disp1.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.respane2disp1.Name = "respane2disp1";
            this.respane2disp1.Size = new System.Drawing.Size(92, 14);
            this.respane2disp1.TabIndex = 1;
            this.respane2disp1.Text = "respane2disp1";
            this.respane2disp1.Click += new System.EventHandler(this.respane2disp1_Click);
            // 
            // respane2Icon
            // 
            this.respane2Icon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane2Icon.Image = ((System.Drawing.Image)(resources.GetObject("respane2Icon.Image")));
            this.respane2Icon.Location = new System.Drawing.Point(83, 7);
            this.respane2Icon.Name = "respane2Icon";
            this.resultTable2.SetRowSpan(this.respane2Icon, 2);
            this.respane2Icon.Size = new System.Drawing.Size(30, 30);
            this.respane2Icon.TabIndex = 8;
            this.respane2Icon.TabStop = false;
            // 
            // respane2Sep
            // 
            this.respane2Sep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.respane2Sep.Image = ((System.Drawing.Image)(resources.GetObject("respane2Sep.Image")));
            this.respane2Sep.Location = new System.Drawing.Point(0, 0);
            this.respane2Sep.Margin = new System.Windows.Forms.Padding(0);
            this.respane2Sep.Name = "respane2Sep";
            this.respane2Sep.Padding = new System.Windows.Forms.Padding(0, 6, 12, 0);
            this.resultTable2.SetRowSpan(this.respane2Sep, 2);
            this.respane2Sep.Size = new System.Drawing.Size(15, 44);
            this.respane2Sep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.respane2Sep.TabIndex = 9;
            this.respane2Sep.TabStop = false;
            this.respane2Sep.Visible = false;
            // 
            // resultTable3
            // 
            this.resultTable3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.resultTable3.AutoSize = true;
            this.resultTable3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.resultTable3.ColumnCount = 4;
            this.resultTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.resultTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultTable3.Controls.Add(this.respane3Loader, 1, 0);
            this.resultTable3.Controls.Add(this.respane3disp2, 3, 1);
            this.resultTable3.Controls.Add(this.respane3Icon, 2, 0);
            this.resultTable3.Controls.Add(this.respane3Sep, 0, 0);
            this.resultTable3.Controls.Add(this.respane3disp1, 3, 0);
            this.resultTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultTable3.Location = new System.Drawing.Point(758, 0);
            this.resultTable3.Margin = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.resultTable3.MinimumSize = new System.Drawing.Size(120, 0);
            this.resultTable3.Name = "resultTable3";
            this.resultTable3.RowCount = 2;
            this.resultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.resultTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.resultTable3.Size = new System.Drawing.Size(222, 44);
            this.resultTable3.TabIndex = 2;
            // 
            // respane3Loader
            // 
            this.respane3Loader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane3Loader.Image = ((System.Drawing.Image)(resources.GetObject("respane3Loader.Image")));
            this.respane3Loader.Location = new System.Drawing.Point(23, 3);
            this.respane3Loader.Name = "respane3Loader";
            this.respane3Loader.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.resultTable3.SetRowSpan(this.respane3Loader, 2);
            this.respane3Loader.Size = new System.Drawing.Size(60, 38);
            this.respane3Loader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.respane3Loader.TabIndex = 10;
            this.respane3Loader.TabStop = false;
            this.respane3Loader.Visible = false;
            // 
            // respane3disp2
            // 
            this.respane3disp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane3disp2.AutoEllipsis = true;
            this.respane3disp2.AutoSize = true;
            this.respane3disp2.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane3disp2.Location = new System.Drawing.Point(130, 22);
            this.respane3disp2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 8);
            this.respane3disp2.Name = "respane3disp2";
            this.respane3disp2.Size = new System.Drawing.Size(92, 14);
            this.respane3disp2.TabIndex = 8;
            this.respane3disp2.Text = "respane3disp2";
            // 
            // respane3Icon
            // 
            this.respane3Icon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane3Icon.Image = ((System.Drawing.Image)(resources.GetObject("respane3Icon.Image")));
            this.respane3Icon.Location = new System.Drawing.Point(89, 7);
            this.respane3Icon.Name = "respane3Icon";
            this.resultTable3.SetRowSpan(this.respane3Icon, 2);
            this.respane3Icon.Size = new System.Drawing.Size(30, 30);
            this.respane3Icon.TabIndex = 11;
            this.respane3Icon.TabStop = false;
            // 
            // respane3Sep
            // 
            this.respane3Sep.Image = ((System.Drawing.Image)(resources.GetObject("respane3Sep.Image")));
            this.respane3Sep.Location = new System.Drawing.Point(0, 0);
            this.respane3Sep.Margin = new System.Windows.Forms.Padding(0);
            this.respane3Sep.Name = "respane3Sep";
            this.respane3Sep.Padding = new System.Windows.Forms.Padding(8, 6, 12, 0);
            this.resultTable3.SetRowSpan(this.respane3Sep, 2);
            this.respane3Sep.Size = new System.Drawing.Size(14, 44);
            this.respane3Sep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.respane3Sep.TabIndex = 12;
            this.respane3Sep.TabStop = false;
            this.respane3Sep.Visible = false;
            // 
            // respane3disp1
            // 
            this.respane3disp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.respane3disp1.AutoEllipsis = true;
            this.respane3disp1.AutoSize = true;
            this.respane3disp1.Font = new System.Drawing.Font("Arial", 9.25F);
            this.respane3disp1.Location = new System.Drawing.Point(130, 8);
            this.respane3disp1.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.respane3disp1.Name = "respane3disp1";
            this.respane3disp1.Size = new System.Drawing.Size(92, 14);
            this.respane3disp1.TabIndex = 9;
            this.respane3disp1.Text = "respane3disp1";
            this.respane3disp1.Click += new System.EventHandler(this.respane3disp1_Click);
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.AutoPopDelay = 3000;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tooltip1.InitialDelay = 50;
            this.tooltip1.ReshowDelay = 10;
            // 
            // TopBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TopBar";
            this.Size = new System.Drawing.Size(1008, 50);
            this.Load += new System.EventHandler(this.TopBar_Load);
            this.Resize += new System.EventHandler(this.TopBar_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLogoLayout.ResumeLayout(false);
            this.tableLogoLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.barWidgetTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barWidgetLoader)).EndInit();
            this.resultTableContainer.ResumeLayout(false);
            this.resultTableContainer.PerformLayout();
            this.resultTable1.ResumeLayout(false);
            this.resultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.respane1Loader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane1Icon)).EndInit();
            this.resultTable2.ResumeLayout(false);
            this.resultTable2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.respane2Loader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane2Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane2Sep)).EndInit();
            this.resultTable3.ResumeLayout(false);
            this.resultTable3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.respane3Loader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane3Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.respane3Sep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TableLayoutBuffer tableLayoutPanel1;
        private ImageButton bt_AddEmail;
        private ImageButton bt_WelmedexMain;
        private System.ComponentModel.BackgroundWorker bgw_RunSearch;
        private ImageButton bt_Attach;
        private ImageButton bt_imgLink;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bgw_AttachFile;
        private System.ComponentModel.BackgroundWorker bgw_AttachMail;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Tooltip tooltip1;
        private System.ComponentModel.BackgroundWorker bgw_LoadSettings;
        private LabelV1 respane1disp2;
        private LabelV1 respane1disp1;
        private LabelV1 respane2disp2;
        private LabelV1 respane2disp1;
        private LabelV1 respane1disp4;
        private LabelV1 respane1disp3;
        private LabelV1 respane3disp1;
        private LabelV1 respane3disp2;
        public TableLayoutBuffer tableLayoutPanel2;
        private System.Windows.Forms.PictureBox respane2Loader;
        private System.Windows.Forms.PictureBox respane3Loader;
        private System.ComponentModel.BackgroundWorker bgw_SelectActivity;
        private LabelV1 barResultCount;
        private System.Windows.Forms.PictureBox respane1Loader;
        private System.Windows.Forms.Label lbMessage;
        private TableLayoutBuffer barWidgetTable;
        private System.Windows.Forms.PictureBox barWidgetLoader;
        private TableLayoutBuffer resultTableContainer;
        private TableLayoutBuffer resultTable1;
        private TableLayoutBuffer resultTable2;
        private TableLayoutBuffer resultTable3;
        private System.Windows.Forms.PictureBox respane1Icon;
        private System.Windows.Forms.PictureBox respane2Icon;
        private System.Windows.Forms.PictureBox respane3Icon;
        private TableLayoutBuffer tableLogoLayout;
        private System.Windows.Forms.PictureBox respane2Sep;
        private System.Windows.Forms.PictureBox respane3Sep;
        private System.ComponentModel.BackgroundWorker bgw_SelectActivity_2;
        private System.ComponentModel.BackgroundWorker bgw_SelectActivity_3;
        private LabelV1 respane1dispDate;
        private LabelV1 respane1dispOwnr;
    }
}
