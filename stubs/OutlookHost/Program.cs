// Stand-in for Outlook for runs under Mono: the program's entry point and the host's console log.
using System;
using System.IO;
using System.Windows.Forms;

namespace OutlookHost
{
    public static class Program
    {
        /// <summary>
        /// Starts the stand-in with the mailbox in the given file (default: mailbox.json next to
        /// the program).
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // MainWindow logs what reaches Application.ThreadException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailbox.json");
            Application.Run(new MainWindow(Mailbox.Load(file)));
        }

        /// <summary>Outlook goes on when an add-in throws; the stand-in says so on the console.</summary>
        public static void Log(string where, Exception ex)
        {
            Console.Error.WriteLine("[OutlookHost] " + where + ": " + ex.GetType().Name + ": " + ex.Message);
        }

        /// <summary>Runs one call into the add-in; what it throws is logged.</summary>
        public static void Guard(string where, Action call)
        {
            try
            {
                call();
            }
            catch (Exception ex)
            {
                Log(where, ex);
            }
        }
    }
}
