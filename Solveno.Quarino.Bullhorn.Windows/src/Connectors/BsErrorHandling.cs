/*
 * Shows an error message in a Windows Forms message box only when a setting object converts to the
 * integer 1. A failed conversion leaves the value at 0.
 */
using System;

namespace Solveno.Quarino.Bullhorn.Windows.Connectors
{
    public static class BsErrorHandling
    {
        public static void ShowError(string message)
        {
            int errorHandling = 0;
            object ob = null;
            if (ob != null)
            {
                try
                {
                    errorHandling = Convert.ToInt32(ob);
                }
                catch { }

                if (errorHandling == 1)
                {
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
        }
    }
}
