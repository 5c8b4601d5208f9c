// Stand-in for the vendor's connector and CRM service, for local runs and tests.
// Usage: mono CrmService.exe http://127.0.0.1:PORT/ [data.json]
using System;
using System.IO;
using System.Threading;

namespace CrmService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2 || args[0] == "-h" || args[0] == "--help")
            {
                Console.Error.WriteLine("Usage: mono CrmService.exe http://127.0.0.1:PORT/ [data.json]");
                Console.Error.WriteLine("Serves the connector (<prefix>Connector.svc/<Op>) and the CRM (<prefix>crm/<Op>) on a loopback address.");
                return 2;
            }

            var server = new CrmServer { Log = Console.Out };
            try
            {
                server.Start(args[0], args.Length > 1 ? args[1] : null);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IOException || ex is System.Net.HttpListenerException
                                       || ex is Newtonsoft.Json.JsonException)
            {
                Console.Error.WriteLine("CrmService: " + ex.Message);
                return 1;
            }

            CrmStore s = server.Store;
            Console.WriteLine("CRM service stand-in listening on " + server.Prefix);
            Console.WriteLine("  connector: " + server.ConnectorUrl + "   crm: " + server.CrmUrl);
            Console.WriteLine("  user: " + s.Username + "  WebUserId: " + s.WebUserId + "  SessionKey: " + s.SessionKey + "  CrmId: " + s.CrmId);
            Console.WriteLine("Press Ctrl+C to stop.");
            Console.Out.Flush();

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            Console.WriteLine("Stopped.");
            return 0;
        }
    }
}
