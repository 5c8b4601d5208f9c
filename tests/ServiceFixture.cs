using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrmService;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Xunit;

namespace Welmedex.Tests
{
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }

    /// <summary>
    /// Starts the CRM service stand-in on the loopback address that App.config points the client at.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public static CrmServer Server { get; private set; }

        public ServiceFixture()
        {
            string connector = System.Configuration.ConfigurationManager.AppSettings["welmedexConnectorUrl"];
            Server = CrmServer.StartNew(connector.Substring(0, connector.Length - "Connector.svc".Length));
            // Under Mono, the first HttpUtility.HtmlEncode in the test domain (TopBar's add-mail)
            // leaves ConfigurationManager.AppSettings empty; the settings are read now, once, as the
            // hosts read them at start.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(Microsoft.Web.WebView2.WinForms.WebView2).Assembly.GetType("Microsoft.Web.WebView2.Core.HostMap").TypeHandle);
        }

        /// <summary>
        /// Puts the client in the state a good log-in leaves, for the jobs behind the licence check:
        /// the session of the stand-in's user and the layout it serves.
        /// </summary>
        public static void LogIn()
        {
            CoreSettings.SessionId = Server.Store.SessionKey;
            CoreSettings.WebUserId = Server.Store.WebUserId;
            CoreSettings.CrmId = Server.Store.CrmId;
            CoreSettings.UserJObject = new JObject(new JProperty("d", new JObject(new JProperty("Firstname", Server.Store.Firstname)))).ToString();
            bool reAuth = false;
            BsLogin.GetLayoutManager(ref reAuth);
            Assert.False(reAuth);
            CoreSettings.LoggedIn = true;
        }

        /// <summary>
        /// Pumps the message loop until the condition holds or the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>The rows of a CRM read for one record, through the client's own connector.</summary>
        public static List<JObject> Read(string entityName, string id)
        {
            bool reAuth = false, hasError = false;
            var ids = new List<JObject> { BsEntity.GenerateEntityField("userID", id) };
            var values = BsEntity.SelectEntity(entityName, ids, ref reAuth, ref hasError)["d"]?["Values"] ?? new JArray();
            return values.Select(v => v.Type == JTokenType.String ? JObject.Parse((string)v) : (JObject)v).ToList();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises a control's Click as a mouse click does, labels included.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static BarDropDownFrm DropDown => Application.OpenForms.OfType<BarDropDownFrm>().SingleOrDefault();

        /// <summary>The page the drop-down shows.</summary>
        public static Control Page => DropDown == null ? null : Find<Panel>(DropDown, "pn_Page").Controls.Cast<Control>().SingleOrDefault();

        public static T Wait<T>() where T : Control
        {
            T page = null;
            Assert.True(WaitFor(() => (page = Page as T) != null), "the drop-down shows " + Page?.GetType().Name);
            return page;
        }

        /// <summary>Clicks the named control inside root and returns the page the drop-down moves to.</summary>
        public static T Go<T>(Control root, string control) where T : Control
        {
            Click(Find<Control>(root, control));
            return Wait<T>();
        }

        /// <summary>Opens the drop-down from the bar's main button, on any page, and searches for term by hand.</summary>
        public static SearchControl SearchByHand(TopBar bar, string term)
        {
            Control first = Go<Control>(bar, "bt_WelmedexMain");
            Find<header>(DropDown, "header1").txt_search.Text = term;
            Click(Find<Control>(DropDown, "bt_Search"));
            SearchControl page = null;
            Assert.True(WaitFor(() => (page = Page as SearchControl) != null && page != first));
            return page;
        }

        /// <summary>Searches for term by hand and waits for the result row of record id.</summary>
        public static LineControl SearchResult(TopBar bar, string term, string id)
        {
            SearchControl page = SearchByHand(bar, term);
            LineControl line = null;
            Assert.True(WaitFor(() => (line = All(page).OfType<LineControl>().FirstOrDefault(l => l.LineResult.ResultId == id)) != null));
            return line;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }
}
