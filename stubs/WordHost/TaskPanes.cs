// Stand-in for Word for runs under Mono: Office's custom task pane factory. A pane is the control
// with the given ProgID in a frame (title and close button) at the top of its document window.
using System;
using OfficeInterop;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    public class CtpFactory : Office.ICTPFactory
    {
        private readonly WordApplication word;

        public CtpFactory(WordApplication word)
        {
            this.word = word;
        }

        /// <summary>
        /// The pane goes in the given window, or the active one; it starts hidden, as Office's, and
        /// showing it creates the control, so its Load runs.
        /// </summary>
        public Office.CustomTaskPane CreateCTP(string CTPAxID, string CTPTitle, object CTPParentWindow)
        {
            var window = CTPParentWindow as DocumentWindow ?? (DocumentWindow)word.ActiveDocument;
            var pane = new TaskPane((Control)ComClasses.Create(CTPAxID), CTPTitle);
            window.AddPane(pane.Frame);
            return pane;
        }
    }

    public class TaskPane : Office.CustomTaskPane
    {
        public readonly Panel Frame = new Panel { Dock = DockStyle.Top, Visible = false };
        private readonly Control control;
        private bool visible;
        private bool deleted;

        public TaskPane(Control control, string title)
        {
            this.control = control;
            var header = new Panel { Dock = DockStyle.Top, Height = 24 };
            var close = new Button { Text = "X", Dock = DockStyle.Right, Width = 28 };
            close.Click += (s, e) => Visible = false;
            header.Controls.Add(new Label { Text = title, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            header.Controls.Add(close);
            control.Dock = DockStyle.Fill;
            Frame.Controls.Add(control);
            Frame.Controls.Add(header);
        }

        public object ContentControl => control;

        /// <summary>Only the top is offered: the value is kept, the pane stays on top.</summary>
        public Office.MsoCTPDockPosition DockPosition { get; set; }
        public Office.MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }

        public int Height
        {
            get { return OnUi(() => Frame.Height); }
            set
            {
                OnUi(() =>
                {
                    Frame.Height = value;
                    Frame.Parent?.PerformLayout();
                    return value;
                });
            }
        }

        /// <summary>A change of state raises VisibleStateChange, as Office's does.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                OnUi(() =>
                {
                    if (deleted || visible == value)
                    {
                        return false;
                    }
                    visible = value;
                    Frame.Visible = value;
                    Program.Guard("VisibleStateChange", () => VisibleStateChange?.Invoke(this));
                    return value;
                });
            }
        }

        public event Office._CustomTaskPaneEvents_VisibleStateChangeEventHandler VisibleStateChange;

        /// <summary>Removes the pane and disposes its control; a second call does nothing.</summary>
        public void Delete()
        {
            OnUi(() =>
            {
                if (!deleted)
                {
                    deleted = true;
                    Frame.Parent?.Controls.Remove(Frame);
                    Frame.Dispose();
                }
                return deleted;
            });
        }

        /// <summary>Calls from other threads (the add-in's timer) reach the pane on its window's thread, as COM marshals them.</summary>
        private T OnUi<T>(Func<T> call)
        {
            return Frame.IsHandleCreated && Frame.InvokeRequired ? (T)Frame.Invoke(call) : call();
        }
    }
}
