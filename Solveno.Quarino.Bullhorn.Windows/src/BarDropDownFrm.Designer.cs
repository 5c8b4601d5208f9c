namespace Solveno.Quarino.Bullhorn.Windows
{
    partial class BarDropDownFrm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.header1 = new Solveno.Quarino.Bullhorn.Windows.Controls.header();
            this.pn_Page = new System.Windows.Forms.Panel();
            this.pn_Footer = new System.Windows.Forms.Panel();
            this.baseControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.BaseControl();
            this.pn_Footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(63)))), ((int)(((byte)(80)))));
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Location = new System.Drawing.Point(1, 1);
            this.header1.Margin = new System.Windows.Forms.Padding(0);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(394, 32);
            this.header1.TabIndex = 0;
            this.header1.MovePage += new System.EventHandler(this.Page_MovePage);
            this.header1.RefreshPage += new System.EventHandler(this.header1_RefreshPage);
            // 
            // pn_Page
            // 
            this.pn_Page.BackColor = System.Drawing.Color.White;
            this.pn_Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pn_Page.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn_Page.Location = new System.Drawing.Point(1, 33);
            this.pn_Page.Margin = new System.Windows.Forms.Padding(0);
            this.pn_Page.Name = "pn_Page";
            this.pn_Page.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pn_Page.Size = new System.Drawing.Size(394, 528);
            this.pn_Page.TabIndex = 1;
            // 
            // pn_Footer
            // 
            this.pn_Footer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(63)))), ((int)(((byte)(80)))));
            this.pn_Footer.Controls.Add(this.baseControl1);
            this.pn_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn_Footer.Location = new System.Drawing.Point(1, 561);
            this.pn_Footer.Margin = new System.Windows.Forms.Padding(0);
            this.pn_Footer.Name = "pn_Footer";
            this.pn_Footer.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pn_Footer.Size = new System.Drawing.Size(394, 38);
            this.pn_Footer.TabIndex = 2;
            // 
            // baseControl1
            // 
            this.baseControl1.BackColor = System.Drawing.Color.Transparent;
            this.baseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseControl1.Location = new System.Drawing.Point(10, 0);
            this.baseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.baseControl1.Name = "baseControl1";
            this.baseControl1.Size = new System.Drawing.Size(374, 38);
            this.baseControl1.TabIndex = 0;
            this.baseControl1.MovePage += new System.EventHandler(this.Page_MovePage);
            // 
            // BarDropDownFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(63)))), ((int)(((byte)(80)))));
            this.ClientSize = new System.Drawing.Size(396, 600);
            this.Controls.Add(this.pn_Page);
            this.Controls.Add(this.pn_Footer);
            this.Controls.Add(this.header1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarDropDownFrm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Welmedex";
            this.Load += new System.EventHandler(this.BarDropDownFrm_Load);
            this.pn_Footer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Solveno.Quarino.Bullhorn.Windows.Controls.header header1;
        private System.Windows.Forms.Panel pn_Page;
        private System.Windows.Forms.Panel pn_Footer;
        private Solveno.Quarino.Bullhorn.Windows.Controls.BaseControl baseControl1;
    }
}
