// Shared by the Outlook and Word stand-ins: Windows ends a click's mouse capture on button-up even
// when the click's handler threw; Mono's stays on the control, which then takes every later click.
using System.Windows.Forms;

namespace OfficeInterop
{
    public static class MouseCapture
    {
        /// <summary>Lets go of the capture that any control of the open windows holds.</summary>
        public static void Release()
        {
            foreach (Form form in Application.OpenForms)
            {
                Release(form);
            }
        }

        private static void Release(Control control)
        {
            control.Capture = false;
            foreach (Control child in control.Controls)
            {
                Release(child);
            }
        }
    }
}
