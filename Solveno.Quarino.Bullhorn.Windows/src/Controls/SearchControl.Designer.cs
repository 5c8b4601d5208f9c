using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Design;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class SearchControl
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
            this.resultControl1 = new Solveno.Quarino.Bullhorn.Windows.Controls.ResultControl();
            this.tableLayoutBuffer2 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.addResultLabel = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.tableLayoutBuffer4 = new Solveno.Quarino.StdWindowControls.TableLayoutBuffer();
            this.headerLabel1 = new Solveno.Quarino.StdWindowControls.HeaderLabel();
            this.bt_back = new Solveno.Quarino.StdWindowControls.LinkLabelBlue();
            this.tableLayoutBuffer1.SuspendLayout();
            this.tableLayoutBuffer2.SuspendLayout();
            this.tableLayoutBuffer4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBuffer1
            // 
            this.tableLayoutBuffer1.ColumnCount = 1;
            this.tableLayoutBuffer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.Controls.Add(this.resultControl1, 0, 2);
            this.tableLayoutBuffer1.Controls.Add(this.tableLayoutBuffer2, 0, 1);
            this.tableLayoutBuffer1.Controls.Add(this.tableLayoutBuffer4, 0, 0);
            this.tableLayoutBuffer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBuffer1.Name = "tableLayoutBuffer1";
            this.tableLayoutBuffer1.RowCount = 3;
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer1.Size = new System.Drawing.Size(296, 396);
            this.tableLayoutBuffer1.TabIndex = 3;
            // 
            // resultControl1
            // 
            this.resultControl1.BackColor = System.Drawing.Color.Transparent;
            this.resultControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultControl1.Font = new System.Drawing.Font("Arial", 8.5F);
            this.resultControl1.Location = new System.Drawing.Point(3, 73);
            this.resultControl1.Name = "resultControl1";
            this.resultControl1.Size = new System.Drawing.Size(290, 320);
            this.resultControl1.TabIndex = 2;
            // 
            // tableLayoutBuffer2
            // 
            this.tableLayoutBuffer2.ColumnCount = 1;
            this.tableLayoutBuffer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBuffer2.Controls.Add(this.addResultLabel, 0, 0);
            this.tableLayoutBuffer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer2.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutBuffer2.Name = "tableLayoutBuffer2";
            this.tableLayoutBuffer2.RowCount = 1;
            this.tableLayoutBuffer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer2.Size = new System.Drawing.Size(290, 14);
            this.tableLayoutBuffer2.TabIndex = 8;
            // 
            // addResultLabel
            // 
            this.addResultLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.addResultLabel.AutoSize = true;
            this.addResultLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.addResultLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addResultLabel.Font = new System.Drawing.Font("Arial", 9F);
            this.addResultLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.addResultLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.addResultLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.addResultLabel.Location = new System.Drawing.Point(3, 0);
            this.addResultLabel.Name = "addResultLabel";
            this.addResultLabel.Size = new System.Drawing.Size(284, 14);
            this.addResultLabel.TabIndex = 7;
            this.addResultLabel.TabStop = true;
            this.addResultLabel.Text = "+ Results: View All";
            this.addResultLabel.Visible = false;
            this.addResultLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.addResultLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // tableLayoutBuffer4
            // 
            this.tableLayoutBuffer4.ColumnCount = 2;
            this.tableLayoutBuffer4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutBuffer4.Controls.Add(this.headerLabel1, 0, 0);
            this.tableLayoutBuffer4.Controls.Add(this.bt_back, 1, 0);
            this.tableLayoutBuffer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBuffer4.Location = new System.Drawing.Point(3, 10);
            this.tableLayoutBuffer4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.tableLayoutBuffer4.Name = "tableLayoutBuffer4";
            this.tableLayoutBuffer4.RowCount = 1;
            this.tableLayoutBuffer4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBuffer4.Size = new System.Drawing.Size(290, 30);
            this.tableLayoutBuffer4.TabIndex = 10;
            // 
            // headerLabel1
            // 
            this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.headerLabel1.AutoSize = true;
            this.headerLabel1.Font = new System.Drawing.Font("Arial", 15.5F);
            this.headerLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.headerLabel1.Location = new System.Drawing.Point(3, 0);
            this.headerLabel1.Name = "headerLabel1";
            this.headerLabel1.Size = new System.Drawing.Size(153, 30);
            this.headerLabel1.TabIndex = 0;
            this.headerLabel1.Text = "Search Results";
            this.headerLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_back
            // 
            this.bt_back.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.AutoSize = true;
            this.bt_back.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.bt_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_back.Font = new System.Drawing.Font("Arial", 9F);
            this.bt_back.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bt_back.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.Location = new System.Drawing.Point(233, 0);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(54, 30);
            this.bt_back.TabIndex = 1;
            this.bt_back.TabStop = true;
            this.bt_back.Text = "«Back";
            this.bt_back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_back.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(138)))), ((int)(((byte)(187)))));
            this.bt_back.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // SearchControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutBuffer1);
            this.Name = "SearchControl";
            this.Size = new System.Drawing.Size(296, 396);
            this.Load += new System.EventHandler(this.SearchControl_Load);
            this.tableLayoutBuffer1.ResumeLayout(false);
            this.tableLayoutBuffer2.ResumeLayout(false);
            this.tableLayoutBuffer2.PerformLayout();
            this.tableLayoutBuffer4.ResumeLayout(false);
            this.tableLayoutBuffer4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private StdWindowControls.TableLayoutBuffer tableLayoutBuffer1;
        private ResultControl resultControl1;
        private StdWindowControls.TableLayoutBuffer tableLayoutBuffer2;
        private StdWindowControls.LinkLabelBlue addResultLabel;
        private StdWindowControls.TableLayoutBuffer tableLayoutBuffer4;
        private StdWindowControls.HeaderLabel headerLabel1;
        private StdWindowControls.LinkLabelBlue bt_back;
    }

}
