namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class LoginControl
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

        private void InitializeComponent()
        {
            this.tableLayoutBuffer1 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.licRequiredPanel = new System.Windows.Forms.Panel();
            this.tableLayoutBuffer2 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.licRequiredLabel = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.licRequiredHeader = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.licRequiredMsg = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.licRequiredMsg2 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.btnOAuth = new Solveno.Quarino.StdWindowControls.ButtonV3();
            this.loginHidePanel = new System.Windows.Forms.Panel();
            this.lbBack = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.btReclaim = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.btLogin = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.lbForgot = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.txt_username = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.txt_password = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.lbUsername = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.lbPassword = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.bt_showWelmedexLogin = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.lbErrorMessage = new System.Windows.Forms.Label();
            this.bt_sandboxLogin = new Solveno.Quarino.StdWindowControls.ButtonV3();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bt_SingleSignOnStart = new Solveno.Quarino.StdWindowControls.ButtonV3();
            this.pn_SSODetails = new System.Windows.Forms.Panel();
            this.bt_LoginSSO = new Solveno.Quarino.StdWindowControls.ButtonV3();
            this.txt_SSOAddress = new System.Windows.Forms.TextBox();
            this.lb_EnterSSO = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.tableLayoutBuffer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.licRequiredPanel.SuspendLayout();
            this.tableLayoutBuffer2.SuspendLayout();
            this.loginHidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.pn_SSODetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutBuffer1.ColumnCount = 1;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutBuffer1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutBuffer1.Controls.Add(this.pn_SSODetails, 0, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 3;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(360, 382);
            this.tableLayoutBuffer1.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnOAuth);
            this.panel1.Controls.Add(this.loginHidePanel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.bt_showWelmedexLogin);
            this.panel1.Controls.Add(this.lbErrorMessage);
            this.panel1.Controls.Add(this.licRequiredPanel);
            this.panel1.Location = new System.Drawing.Point(3, 133);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 246);
            this.panel1.TabIndex = 22;
            // 
            // licRequiredPanel
            // 
            this.licRequiredPanel.Controls.Add(this.tableLayoutBuffer2);
            this.licRequiredPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licRequiredPanel.Location = new System.Drawing.Point(0, 0);
            this.licRequiredPanel.Name = "licRequiredPanel";
            this.licRequiredPanel.Size = new System.Drawing.Size(354, 246);
            this.licRequiredPanel.TabIndex = 28;
            this.licRequiredPanel.Visible = false;
            // 
            // tableLayoutBuffer2
            // 
            this.tableLayoutBuffer2.ColumnCount = 1;
            this.tableLayoutBuffer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Controls.Add(this.licRequiredLabel, 0, 1);
            this.tableLayoutBuffer2.Controls.Add(this.licRequiredHeader, 0, 0);
            this.tableLayoutBuffer2.Controls.Add(this.licRequiredMsg, 0, 2);
            this.tableLayoutBuffer2.Controls.Add(this.licRequiredMsg2, 0, 3);
            this.tableLayoutBuffer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer2.Name = "tableLayoutBuffer2";
            this.tableLayoutBuffer2.RowCount = 4;
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Size = new System.Drawing.Size(354, 246);
            this.tableLayoutBuffer2.TabIndex = 28;
            // 
            // licRequiredLabel
            // 
            this.licRequiredLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.licRequiredLabel.AutoSize = true;
            this.licRequiredLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.licRequiredLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licRequiredLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.licRequiredLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.licRequiredLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.licRequiredLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.licRequiredLabel.Location = new System.Drawing.Point(3, 80);
            this.licRequiredLabel.Name = "licRequiredLabel";
            this.licRequiredLabel.Size = new System.Drawing.Size(348, 40);
            this.licRequiredLabel.TabIndex = 0;
            this.licRequiredLabel.TabStop = true;
            this.licRequiredLabel.Text = "Please contact sales@vendor.example to discuss upgrade options.";
            this.licRequiredLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.licRequiredLabel.Visible = false;
            this.licRequiredLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.licRequiredLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBlue1_LinkClicked);
            // 
            // licRequiredHeader
            // 
            this.licRequiredHeader.AutoSize = true;
            this.licRequiredHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licRequiredHeader.Font = new System.Drawing.Font("Arial", 13.25F);
            this.licRequiredHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.licRequiredHeader.Location = new System.Drawing.Point(3, 0);
            this.licRequiredHeader.Name = "licRequiredHeader";
            this.licRequiredHeader.Size = new System.Drawing.Size(348, 80);
            this.licRequiredHeader.TabIndex = 26;
            this.licRequiredHeader.Text = "Your Welmedex licence has expired.";
            this.licRequiredHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.licRequiredHeader.Visible = false;
            this.licRequiredHeader.Click += new System.EventHandler(this.licRequiredHeader_Click);
            // 
            // licRequiredMsg
            // 
            this.licRequiredMsg.AutoSize = true;
            this.licRequiredMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licRequiredMsg.Font = new System.Drawing.Font("Arial", 9F);
            this.licRequiredMsg.Location = new System.Drawing.Point(3, 120);
            this.licRequiredMsg.Name = "licRequiredMsg";
            this.licRequiredMsg.Size = new System.Drawing.Size(348, 60);
            this.licRequiredMsg.TabIndex = 27;
            this.licRequiredMsg.Text = "We look forward to welcoming you aboard.";
            this.licRequiredMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.licRequiredMsg.Visible = false;
            // 
            // licRequiredMsg2
            // 
            this.licRequiredMsg2.AutoSize = true;
            this.licRequiredMsg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.licRequiredMsg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licRequiredMsg2.Font = new System.Drawing.Font("Arial", 7F);
            this.licRequiredMsg2.Location = new System.Drawing.Point(3, 180);
            this.licRequiredMsg2.Name = "licRequiredMsg2";
            this.licRequiredMsg2.Size = new System.Drawing.Size(348, 66);
            this.licRequiredMsg2.TabIndex = 28;
            this.licRequiredMsg2.Text = "If you believe you have seen this message in error, please contact support@vendor.example.";
            this.licRequiredMsg2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.licRequiredMsg2.Visible = false;
            this.licRequiredMsg2.Click += new System.EventHandler(this.labelV12_Click);
            // 
            // btnOAuth
            // 
            this.btnOAuth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(177)))), ((int)(((byte)(186)))));
            this.btnOAuth.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(159)))), ((int)(((byte)(167)))));
            this.btnOAuth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.btnOAuth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.btnOAuth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOAuth.Font = new System.Drawing.Font("Arial", 9F);
            this.btnOAuth.ForeColor = System.Drawing.Color.White;
            this.btnOAuth.Location = new System.Drawing.Point(85, 9);
            this.btnOAuth.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.btnOAuth.Name = "btnOAuth";
            this.btnOAuth.Size = new System.Drawing.Size(191, 31);
            this.btnOAuth.TabIndex = 32;
            this.btnOAuth.Text = "Login with Bullhorn Login";
            this.btnOAuth.UseVisualStyleBackColor = false;
            this.btnOAuth.Click += new System.EventHandler(this.btnOAuth_Click);
            // 
            // loginHidePanel
            // 
            this.loginHidePanel.BackColor = System.Drawing.Color.Transparent;
            this.loginHidePanel.Controls.Add(this.lbBack);
            this.loginHidePanel.Controls.Add(this.btReclaim);
            this.loginHidePanel.Controls.Add(this.btLogin);
            this.loginHidePanel.Controls.Add(this.lbForgot);
            this.loginHidePanel.Controls.Add(this.txt_username);
            this.loginHidePanel.Controls.Add(this.txt_password);
            this.loginHidePanel.Controls.Add(this.lbUsername);
            this.loginHidePanel.Controls.Add(this.lbPassword);
            this.loginHidePanel.Location = new System.Drawing.Point(0, 104);
            this.loginHidePanel.Name = "loginHidePanel";
            this.loginHidePanel.Size = new System.Drawing.Size(354, 112);
            this.loginHidePanel.TabIndex = 30;
            this.loginHidePanel.Visible = false;
            // 
            // lbBack
            // 
            this.lbBack.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbBack.AutoSize = true;
            this.lbBack.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.lbBack.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbBack.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbBack.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbBack.Location = new System.Drawing.Point(146, 94);
            this.lbBack.Name = "lbBack";
            this.lbBack.Size = new System.Drawing.Size(72, 14);
            this.lbBack.TabIndex = 24;
            this.lbBack.TabStop = true;
            this.lbBack.Text = "Back to Login";
            this.lbBack.Visible = false;
            this.lbBack.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbBack.Click += new System.EventHandler(this.lbBack_Click);
            this.lbBack.MouseEnter += new System.EventHandler(this.lbBack_MouseEnter);
            this.lbBack.MouseLeave += new System.EventHandler(this.lbBack_MouseLeave);
            // 
            // btReclaim
            // 
            this.btReclaim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.btReclaim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReclaim.Font = new System.Drawing.Font("Arial", 8F);
            this.btReclaim.ForeColor = System.Drawing.Color.White;
            this.btReclaim.Location = new System.Drawing.Point(105, 68);
            this.btReclaim.Name = "btReclaim";
            this.btReclaim.Size = new System.Drawing.Size(154, 23);
            this.btReclaim.TabIndex = 23;
            this.btReclaim.Text = "Reclaim Password";
            this.btReclaim.UseVisualStyleBackColor = true;
            this.btReclaim.Visible = false;
            this.btReclaim.Click += new System.EventHandler(this.btReclaim_Click);
            // 
            // btLogin
            // 
            this.btLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.btLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLogin.Font = new System.Drawing.Font("Arial", 8F);
            this.btLogin.ForeColor = System.Drawing.Color.White;
            this.btLogin.Location = new System.Drawing.Point(105, 68);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(154, 23);
            this.btLogin.TabIndex = 22;
            this.btLogin.Text = "Login";
            this.btLogin.UseVisualStyleBackColor = true;
            this.btLogin.Click += new System.EventHandler(this.buttonV21_Click);
            // 
            // lbForgot
            // 
            this.lbForgot.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbForgot.AutoSize = true;
            this.lbForgot.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.lbForgot.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbForgot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbForgot.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbForgot.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbForgot.Location = new System.Drawing.Point(139, 94);
            this.lbForgot.Name = "lbForgot";
            this.lbForgot.Size = new System.Drawing.Size(91, 14);
            this.lbForgot.TabIndex = 21;
            this.lbForgot.TabStop = true;
            this.lbForgot.Text = "Forgot Password";
            this.lbForgot.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.lbForgot.Click += new System.EventHandler(this.labelV13_Click);
            this.lbForgot.MouseEnter += new System.EventHandler(this.labelV13_MouseEnter);
            this.lbForgot.MouseLeave += new System.EventHandler(this.labelV13_MouseLeave);
            // 
            // txt_username
            // 
            this.txt_username.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_username.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txt_username.Location = new System.Drawing.Point(105, 14);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(154, 22);
            this.txt_username.TabIndex = 13;
            // 
            // txt_password
            // 
            this.txt_password.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_password.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.txt_password.Location = new System.Drawing.Point(105, 40);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(154, 22);
            this.txt_password.TabIndex = 14;
            this.txt_password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_password_KeyDown);
            // 
            // lbUsername
            // 
            this.lbUsername.AutoSize = true;
            this.lbUsername.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsername.Location = new System.Drawing.Point(33, 17);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(41, 16);
            this.lbUsername.TabIndex = 15;
            this.lbUsername.Text = "Email";
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPassword.Location = new System.Drawing.Point(33, 43);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(65, 16);
            this.lbPassword.TabIndex = 16;
            this.lbPassword.Text = "Password";
            // 
            // bt_showWelmedexLogin
            // 
            this.bt_showWelmedexLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_showWelmedexLogin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(168)))), ((int)(((byte)(139)))));
            this.bt_showWelmedexLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(142)))), ((int)(((byte)(118)))));
            this.bt_showWelmedexLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(142)))), ((int)(((byte)(118)))));
            this.bt_showWelmedexLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_showWelmedexLogin.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_showWelmedexLogin.ForeColor = System.Drawing.Color.White;
            this.bt_showWelmedexLogin.Location = new System.Drawing.Point(113, 50);
            this.bt_showWelmedexLogin.Name = "bt_showWelmedexLogin";
            this.bt_showWelmedexLogin.Size = new System.Drawing.Size(138, 31);
            this.bt_showWelmedexLogin.TabIndex = 29;
            this.bt_showWelmedexLogin.Text = "Login with Welmedex Login";
            this.bt_showWelmedexLogin.UseVisualStyleBackColor = false;
            this.bt_showWelmedexLogin.Click += new System.EventHandler(this.bt_showWelmedexLogin_Click);
            // 
            // lbErrorMessage
            // 
            this.lbErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.lbErrorMessage.Location = new System.Drawing.Point(57, 83);
            this.lbErrorMessage.MaximumSize = new System.Drawing.Size(250, 0);
            this.lbErrorMessage.Name = "lbErrorMessage";
            this.lbErrorMessage.Size = new System.Drawing.Size(250, 19);
            this.lbErrorMessage.TabIndex = 20;
            this.lbErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_sandboxLogin
            // 
            this.bt_sandboxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_sandboxLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(177)))), ((int)(((byte)(186)))));
            this.bt_sandboxLogin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(159)))), ((int)(((byte)(167)))));
            this.bt_sandboxLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.bt_sandboxLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.bt_sandboxLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_sandboxLogin.Font = new System.Drawing.Font("Arial", 8.5F);
            this.bt_sandboxLogin.ForeColor = System.Drawing.Color.White;
            this.bt_sandboxLogin.Location = new System.Drawing.Point(10, 19);
            this.bt_sandboxLogin.Margin = new System.Windows.Forms.Padding(0);
            this.bt_sandboxLogin.Name = "bt_sandboxLogin";
            this.bt_sandboxLogin.Size = new System.Drawing.Size(114, 24);
            this.bt_sandboxLogin.TabIndex = 33;
            this.bt_sandboxLogin.Text = "Sandbox Login";
            this.bt_sandboxLogin.UseVisualStyleBackColor = false;
            this.bt_sandboxLogin.Click += new System.EventHandler(this.bt_sandboxLogin_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Solveno.Quarino.Bullhorn.Windows.Properties.Resources.original_logo;
            this.pictureBox1.Location = new System.Drawing.Point(3, 53);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(65, 0, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(354, 74);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.bt_SingleSignOnStart);
            this.panel2.Controls.Add(this.bt_sandboxLogin);
            this.panel2.Location = new System.Drawing.Point(50, 200);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(252, 47);
            this.panel2.TabIndex = 34;
            // 
            // bt_SingleSignOnStart
            // 
            this.bt_SingleSignOnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_SingleSignOnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(177)))), ((int)(((byte)(186)))));
            this.bt_SingleSignOnStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(159)))), ((int)(((byte)(167)))));
            this.bt_SingleSignOnStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.bt_SingleSignOnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.bt_SingleSignOnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_SingleSignOnStart.Font = new System.Drawing.Font("Arial", 8.5F);
            this.bt_SingleSignOnStart.ForeColor = System.Drawing.Color.White;
            this.bt_SingleSignOnStart.Location = new System.Drawing.Point(130, 19);
            this.bt_SingleSignOnStart.Margin = new System.Windows.Forms.Padding(0);
            this.bt_SingleSignOnStart.Name = "bt_SingleSignOnStart";
            this.bt_SingleSignOnStart.Size = new System.Drawing.Size(114, 24);
            this.bt_SingleSignOnStart.TabIndex = 34;
            this.bt_SingleSignOnStart.Text = "SSO Login";
            this.bt_SingleSignOnStart.UseVisualStyleBackColor = false;
            this.bt_SingleSignOnStart.Click += new System.EventHandler(this.bt_SingleSignOnStart_Click);
            // 
            // pn_SSODetails
            // 
            this.pn_SSODetails.Controls.Add(this.txt_SSOAddress);
            this.pn_SSODetails.Controls.Add(this.lb_EnterSSO);
            this.pn_SSODetails.Controls.Add(this.bt_LoginSSO);
            this.pn_SSODetails.Location = new System.Drawing.Point(3, 3);
            this.pn_SSODetails.Name = "pn_SSODetails";
            this.pn_SSODetails.Size = new System.Drawing.Size(354, 44);
            this.pn_SSODetails.TabIndex = 23;
            this.pn_SSODetails.Visible = false;
            // 
            // bt_LoginSSO
            // 
            this.bt_LoginSSO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_LoginSSO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(177)))), ((int)(((byte)(186)))));
            this.bt_LoginSSO.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(159)))), ((int)(((byte)(167)))));
            this.bt_LoginSSO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.bt_LoginSSO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(140)))), ((int)(((byte)(147)))));
            this.bt_LoginSSO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_LoginSSO.Font = new System.Drawing.Font("Arial", 8.5F);
            this.bt_LoginSSO.ForeColor = System.Drawing.Color.White;
            this.bt_LoginSSO.Location = new System.Drawing.Point(260, 17);
            this.bt_LoginSSO.Margin = new System.Windows.Forms.Padding(0);
            this.bt_LoginSSO.Name = "bt_LoginSSO";
            this.bt_LoginSSO.Size = new System.Drawing.Size(76, 25);
            this.bt_LoginSSO.TabIndex = 35;
            this.bt_LoginSSO.Text = "Login";
            this.bt_LoginSSO.UseVisualStyleBackColor = false;
            this.bt_LoginSSO.Click += new System.EventHandler(this.bt_LoginSSO_Click);
            // 
            // txt_SSOAddress
            // 
            this.txt_SSOAddress.Location = new System.Drawing.Point(5, 20);
            this.txt_SSOAddress.Name = "txt_SSOAddress";
            this.txt_SSOAddress.Size = new System.Drawing.Size(252, 20);
            this.txt_SSOAddress.TabIndex = 36;
            // 
            // lb_EnterSSO
            // 
            this.lb_EnterSSO.AutoSize = true;
            this.lb_EnterSSO.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_EnterSSO.Location = new System.Drawing.Point(8, 1);
            this.lb_EnterSSO.Name = "lb_EnterSSO";
            this.lb_EnterSSO.Size = new System.Drawing.Size(160, 16);
            this.lb_EnterSSO.TabIndex = 25;
            this.lb_EnterSSO.Text = "Enter Single Sign Address";
            // 
            // LoginControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "LoginControl";
            this.Size = new System.Drawing.Size(360, 382);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.licRequiredPanel.ResumeLayout(false);
            this.tableLayoutBuffer2.ResumeLayout(false);
            this.tableLayoutBuffer2.PerformLayout();
            this.loginHidePanel.ResumeLayout(false);
            this.loginHidePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pn_SSODetails.ResumeLayout(false);
            this.pn_SSODetails.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbPassword;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbUsername;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txt_password;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txt_username;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private System.Windows.Forms.Panel panel1;
        private Solveno.Quarino.StdWindowControls.ButtonV2 btLogin;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue lbForgot;
        private Solveno.Quarino.StdWindowControls.ButtonV2 btReclaim;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue lbBack;
        public System.Windows.Forms.Label lbErrorMessage;
        private Solveno.Quarino.StdWindowControls.HeaderLabel licRequiredHeader;
        private System.Windows.Forms.Panel licRequiredPanel;
        private Solveno.Quarino.StdWindowControls.TableLayoutBuffer tableLayoutBuffer2;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_showWelmedexLogin;
        private System.Windows.Forms.Panel loginHidePanel;
        private Solveno.Quarino.StdWindowControls.ButtonV3 btnOAuth;
        private Solveno.Quarino.StdWindowControls.ButtonV3 bt_sandboxLogin;
        private Solveno.Quarino.StdWindowControls.LinkLabelBlue licRequiredLabel;
        private Solveno.Quarino.StdWindowControls.LabelV1 licRequiredMsg;
        private Solveno.Quarino.StdWindowControls.LabelV1 licRequiredMsg2;
        private System.Windows.Forms.Panel panel2;
        private Solveno.Quarino.StdWindowControls.ButtonV3 bt_SingleSignOnStart;
        private System.Windows.Forms.Panel pn_SSODetails;
        private Solveno.Quarino.StdWindowControls.LabelV1 lb_EnterSSO;
        private System.Windows.Forms.TextBox txt_SSOAddress;
        private Solveno.Quarino.StdWindowControls.ButtonV3 bt_LoginSSO;
    }
}
