// Stand-in for the WebView2 browser control's core object (Microsoft.Web.WebView2.Core.CoreWebView2),
// for runs under Mono. It loads pages with HttpWebRequest (GET, redirects followed one by one),
// keeps the HTML, and raises NavigationStarting and DOMContentLoaded on the control's thread.
// Scripts are not run: ExecuteScriptAsync answers a few fixed DOM expressions from the kept HTML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using WebView2Control = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>Stand-in for the browser core behind a WebView2 control.</summary>
    public class CoreWebView2
    {
        private const int MaxRedirects = 20;
        private static readonly Dictionary<string, CookieContainer> Profiles =
            new Dictionary<string, CookieContainer>(StringComparer.OrdinalIgnoreCase);

        private readonly WebView2Control owner;
        private readonly CookieContainer cookies;
        private int navigationId;
        private bool closed;
        private string source = "about:blank";
        private string html = "<html><head></head><body></body></html>";
        private string pageText = "";

        internal CoreWebView2(WebView2Control owner, string userDataFolder)
        {
            this.owner = owner;
            cookies = GetProfileCookies(userDataFolder);
        }

        /// <summary>Raised before each request, including each redirect hop.</summary>
        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

        /// <summary>Raised once a page's HTML has been loaded and <see cref="Source"/> updated.</summary>
        public event EventHandler<CoreWebView2DOMContentLoadedEventArgs> DOMContentLoaded;

        /// <summary>The current page's address as the code knows it (the original, unmapped form).</summary>
        public string Source
        {
            get { return source; }
        }

        internal string PageText
        {
            get { return pageText; }
        }

        /// <summary>Starts loading <paramref name="uri"/>; returns at once, events follow on the UI thread.</summary>
        public void Navigate(string uri)
        {
            if (uri == null)
                throw new ArgumentNullException(nameof(uri));
            Uri target;
            if (!Uri.TryCreate(uri.Trim(), UriKind.Absolute, out target))
                throw new ArgumentException("The URI is not valid: " + uri, nameof(uri));
            int id = Interlocked.Increment(ref navigationId);
            owner.PostToUi(() => StartHop(id, target, 0));
        }

        /// <summary>
        /// Evaluates a few fixed expressions against the loaded HTML and returns the result JSON
        /// encoded, as the real control does: "document.body.outerHTML" gives a JSON string literal
        /// (quotes as \", '&lt;' as \u003C, line breaks as \n). Anything else gives "null".
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            string result = Evaluate(javaScript);
            var completion = new TaskCompletionSource<string>();
            owner.PostToUi(() => completion.TrySetResult(result));
            return completion.Task;
        }

        internal void Close()
        {
            closed = true;
            Interlocked.Increment(ref navigationId);
        }

        private bool IsCurrent(int id)
        {
            return !closed && id == Volatile.Read(ref navigationId) && !owner.IsDisposed;
        }

        // Runs on the UI thread: announce the hop, then fetch it on a worker thread.
        private void StartHop(int id, Uri logical, int hop)
        {
            if (!IsCurrent(id))
                return;
            var args = new CoreWebView2NavigationStartingEventArgs(logical.AbsoluteUri);
            owner.OnCoreNavigationStarting(args);
            NavigationStarting?.Invoke(this, args);
            if (!IsCurrent(id))
                return;
            ThreadPool.QueueUserWorkItem(state =>
            {
                PageResult result = PageLoader.Load(logical, cookies);
                owner.PostToUi(() => FinishHop(id, logical, hop, result));
            });
        }

        // Runs on the UI thread: follow a redirect, or take the page and raise DOMContentLoaded.
        private void FinishHop(int id, Uri logical, int hop, PageResult result)
        {
            if (!IsCurrent(id))
                return;
            if (result.RedirectTo != null)
            {
                if (hop < MaxRedirects)
                {
                    StartHop(id, result.RedirectTo, hop + 1);
                    return;
                }
                result = PageResult.Failure("Too many redirects.");
            }
            source = logical.AbsoluteUri;
            html = result.Html ?? "";
            pageText = result.Error != null
                ? "Could not load " + source + "\r\n\r\n" + result.Error
                : HtmlDocument.PlainText(html);
            owner.OnCorePageChanged();
            if (result.Error == null)
                DOMContentLoaded?.Invoke(this, new CoreWebView2DOMContentLoadedEventArgs());
        }

        private string Evaluate(string javaScript)
        {
            string script = (javaScript ?? "").Trim();
            while (script.EndsWith(";", StringComparison.Ordinal))
                script = script.Substring(0, script.Length - 1).TrimEnd();
            switch (script)
            {
                case "document.body.outerHTML":
                    return Json.Quote(HtmlDocument.BodyOuterHtml(html));
                case "document.body.innerHTML":
                    return Json.Quote(HtmlDocument.BodyInnerHtml(html));
                case "document.documentElement.outerHTML":
                    return Json.Quote(HtmlDocument.DocumentOuterHtml(html));
                case "document.title":
                    return Json.Quote(HtmlDocument.Title(html));
                case "document.URL":
                case "location.href":
                case "window.location.href":
                case "document.location.href":
                    return Json.Quote(source);
                default:
                    return "null";
            }
        }

        private static CookieContainer GetProfileCookies(string userDataFolder)
        {
            string key = "";
            if (!string.IsNullOrEmpty(userDataFolder))
            {
                try
                {
                    key = Path.GetFullPath(userDataFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                }
                catch (Exception)
                {
                    key = userDataFolder;
                }
            }
            lock (Profiles)
            {
                CookieContainer container;
                if (!Profiles.TryGetValue(key, out container))
                {
                    container = new CookieContainer();
                    Profiles[key] = container;
                }
                return container;
            }
        }
    }
}
