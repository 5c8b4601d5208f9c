namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class header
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
            this.components = new System.ComponentModel.Container();
            this.container_txt_Search = new System.Windows.Forms.Panel();
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.welmedexLogo = new System.Windows.Forms.PictureBox();
            this.bt_Search = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.txt_search = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.imageButton1 = new Solveno.Quarino.StdWindowControls.ImageButton(this.components);
            this.tooltip1 = new Solveno.Quarino.StdWindowControls.Tooltip();
            this.tableLayoutBuffer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welmedexLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // container_txt_Search
            // 
            this.container_txt_Search.AutoSize = true;
            this.container_txt_Search.Location = new System.Drawing.Point(87, 95);
            this.container_txt_Search.Margin = new System.Windows.Forms.Padding(0);
            this.container_txt_Search.Name = "container_txt_Search";
            this.container_txt_Search.Padding = new System.Windows.Forms.Padding(1);
            this.container_txt_Search.Size = new System.Drawing.Size(207, 21);
            this.container_txt_Search.TabIndex = 4;
            this.container_txt_Search.Paint += new System.Windows.Forms.PaintEventHandler(this.container_txt_search_Paint);
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 4;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutBuffer1.Controls.Add(this.welmedexLogo, 0, 0);
            this.tableLayoutBuffer1.Controls.Add(this.bt_Search, 2, 0);
            this.tableLayoutBuffer1.Controls.Add(this.txt_search, 1, 0);
            this.tableLayoutBuffer1.Controls.Add(this.imageButton1, 3, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Margin = new System.Windows.Forms.Padding(3, 3, 18, 3);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 1;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(396, 32);
            this.tableLayoutBuffer1.TabIndex = 6;
            // 
            // welmedexLogo
            // 
            this.welmedexLogo.BackColor = System.Drawing.Color.Transparent;
            this.welmedexLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.welmedexLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welmedexLogo.Image = Solveno.Quarino.Bullhorn.Windows.Properties.Resources.welmedexLogoWhite;
            this.welmedexLogo.Location = new System.Drawing.Point(0, 0);
            this.welmedexLogo.Margin = new System.Windows.Forms.Padding(0);
            this.welmedexLogo.Name = "welmedexLogo";
            this.welmedexLogo.Size = new System.Drawing.Size(75, 32);
            this.welmedexLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.welmedexLogo.TabIndex = 3;
            this.welmedexLogo.TabStop = false;
            // 
            // bt_Search
            // 
            this.bt_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Search.BackColor = System.Drawing.Color.FromArgb(0, 193, 160);
            this.bt_Search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 168, 139);
            this.bt_Search.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 142, 118);
            this.bt_Search.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 142, 118);
            this.bt_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Search.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Search.ForeColor = System.Drawing.Color.White;
            this.bt_Search.Location = new System.Drawing.Point(304, 4);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(54, 23);
            this.bt_Search.TabIndex = 5;
            this.bt_Search.Text = "Search";
            this.bt_Search.UseVisualStyleBackColor = false;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Arial", 11.5F);
            this.txt_search.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.txt_search.Location = new System.Drawing.Point(80, 7);
            this.txt_search.Margin = new System.Windows.Forms.Padding(5, 2, 5, 1);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(216, 18);
            this.txt_search.TabIndex = 0;
            this.txt_search.Text = "Search Bullhorn...";
            this.txt_search.WordWrap = false;
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageButton1.ForeColorDown = System.Drawing.Color.Empty;
            this.imageButton1.ForeColorOver = System.Drawing.Color.Empty;
            this.imageButton1.ImageDisabled = null;
            this.imageButton1.ImageDown = null;
            this.imageButton1.ImageOver = Solveno.Quarino.Bullhorn.Windows.Properties.Resources.refresh_normal;
            this.imageButton1.ImageSelected = null;
            this.imageButton1.ImageUp = Solveno.Quarino.Bullhorn.Windows.Properties.Resources.refresh_normal;
            this.imageButton1.IsDefault = false;
            this.imageButton1.Location = new System.Drawing.Point(363, 2);
            this.imageButton1.Margin = new System.Windows.Forms.Padding(2, 2, 3, 0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Selected = false;
            this.imageButton1.Size = new System.Drawing.Size(30, 30);
            this.imageButton1.TabIndex = 2;
            this.imageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imageButton1.TextLocation = new System.Drawing.Point(0, 0);
            this.imageButton1.TextLocationOverride = default(Solveno.Quarino.StdWindowControls.ImageButton.TextDrawOptions);
            this.imageButton1.TextMarginHeight = 0;
            this.imageButton1.TextMarginWidth = 0;
            this.tooltip1.SetToolTip(this.imageButton1, "Refresh");
            this.imageButton1.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // tooltip1
            // 
            this.tooltip1.AutomaticDelay = 50;
            this.tooltip1.AutoPopDelay = 3000;
            this.tooltip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tooltip1.InitialDelay = 50;
            this.tooltip1.ReshowDelay = 10;
            // 
            // header
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Controls.Add(this.container_txt_Search);
            this.Name = "header";
            this.Size = new System.Drawing.Size(396, 32);
            this.Load += new System.EventHandler(this.header_Load);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welmedexLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Solveno.Quarino.StdWindowControls.TextBoxV1 txt_search;
        private Solveno.Quarino.StdWindowControls.ImageButton imageButton1;
        private Solveno.Quarino.StdWindowControls.Tooltip tooltip1;
        private System.Windows.Forms.PictureBox welmedexLogo;
        private System.Windows.Forms.Panel container_txt_Search;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Search;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
    }
}
