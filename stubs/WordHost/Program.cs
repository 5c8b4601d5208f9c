// Stand-in for Word for runs under Mono: the program's entry point and the host's console log.
using System;
using System.Windows.Forms;

namespace WordHost
{
    public static class Program
    {
        /// <summary>Loads the SynoLor add-in and opens each text file named on the command line in its own window.</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: mono WordHost.exe DOCUMENT.txt [DOCUMENT.txt ...]");
                return 2;
            }
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            var word = new WordApplication();
            word.AllClosed += (s, e) => Application.ExitThread();
            word.LoadAddIn();
            foreach (string file in args)
            {
                word.Open(file);
            }
            Application.Run();
            word.UnloadAddIn();
            return 0;
        }

        /// <summary>Word goes on when an add-in throws; the stand-in says so on the console.</summary>
        public static void Log(string where, Exception ex)
        {
            Console.Error.WriteLine("[WordHost] " + where + ": " + ex.GetType().Name + ": " + ex.Message);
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
                Log(where, ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
            }
        }
    }
}
