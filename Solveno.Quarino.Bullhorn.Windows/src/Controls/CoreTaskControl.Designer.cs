namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    partial class CoreTaskControl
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
            this.flTasks = new System.Windows.Forms.FlowLayoutPanel();
            this.bgw_TaskControl = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // flTasks
            // 
            this.flTasks.AutoScroll = true;
            this.flTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flTasks.Location = new System.Drawing.Point(0, 0);
            this.flTasks.Name = "flTasks";
            this.flTasks.Size = new System.Drawing.Size(336, 121);
            this.flTasks.TabIndex = 0;
            // 
            // bgw_TaskControl
            // 
            this.bgw_TaskControl.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_TaskControl_DoWork);
            this.bgw_TaskControl.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_TaskControl_RunWorkerCompleted);
            // 
            // CoreTaskControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flTasks);
            this.Name = "CoreTaskControl";
            this.Size = new System.Drawing.Size(336, 121);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flTasks;
        private System.ComponentModel.BackgroundWorker bgw_TaskControl;
    }
}
