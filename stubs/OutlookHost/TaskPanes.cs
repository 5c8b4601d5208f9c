// Stand-in for Outlook for runs under Mono: Office's custom task pane factory. A pane is the
// control with the given ProgID, docked at the top of the main window.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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

    /// <summary>
    /// What the COM registry does for the stand-in: the class with a ProgID is the type carrying
    /// that [ProgId], or, without one, the type of that full name (as regasm registers it).
    /// </summary>
    public static class ComClasses
    {
        public static object Create(string progId)
        {
            Type type = Find(progId, AppDomain.CurrentDomain.GetAssemblies());
            if (type == null)
            {
                var files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll");
                type = Find(progId, files.Select(TryLoad).Where(a => a != null).ToArray());
            }
            if (type == null)
            {
                throw new COMException("Class not registered: " + progId);
            }
            return Activator.CreateInstance(type);
        }

        private static Type Find(string progId, Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                {
                    if (type.IsClass && !type.IsAbstract && Registers(type, progId))
                    {
                        return type;
                    }
                }
            }
            return null;
        }

        private static bool Registers(Type type, string progId)
        {
            try
            {
                var attribute = type.GetCustomAttribute<ProgIdAttribute>();
                return attribute != null ? attribute.Value == progId : type.FullName == progId;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Assembly TryLoad(string file)
        {
            try
            {
                return Assembly.Load(AssemblyName.GetAssemblyName(file));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
