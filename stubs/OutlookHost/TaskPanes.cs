// Stand-in for Outlook for runs under Mono: Office's custom task pane factory. A pane is the
// control with the given ProgID, docked at the top of the main window.
using System;
using OfficeInterop;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Office = Microsoft.Office.Core;

namespace OutlookHost
{
    public class CtpFactory : Office.ICTPFactory
    {
        private readonly Form window;

        public CtpFactory(Form window)
        {
            this.window = window;
        }

        /// <summary>The pane starts hidden, as Office's; showing it creates the control, so its Load runs.</summary>
        public Office.CustomTaskPane CreateCTP(string CTPAxID, string CTPTitle, object CTPParentWindow)
        {
            var control = (Control)ComClasses.Create(CTPAxID);
            control.Visible = false;
            control.Dock = DockStyle.Top;
            window.Controls.Add(control);
            return new TaskPane(control);
        }
    }

    public class TaskPane : Office.CustomTaskPane
    {
        private readonly Control control;

        public TaskPane(Control control)
        {
            this.control = control;
        }

        public object ContentControl => control;

        /// <summary>Only the top is offered: the value is kept, the pane stays on top.</summary>
        public Office.MsoCTPDockPosition DockPosition { get; set; }
        public Office.MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }

        public int Height
        {
            get { return control.Height; }
            set { control.Height = value; }
        }

        public bool Visible
        {
            get { return control.Visible; }
            set
            {
                control.Visible = value;
                Program.Guard("VisibleStateChange", () => VisibleStateChange?.Invoke(this));
            }
        }

        public event Office._CustomTaskPaneEvents_VisibleStateChangeEventHandler VisibleStateChange;

        public void Delete()
        {
            control.Parent?.Controls.Remove(control);
            control.Dispose();
        }
    }
}
