// Stand-in for the WebView2 browser control's core object (Microsoft.Web.WebView2.Core.CoreWebView2),
// for runs under Mono. It loads pages with HttpWebRequest (GET, redirects followed one by one),
// keeps the HTML, and raises NavigationStarting (through the control) and DOMContentLoaded on the
// control's thread. Scripts are not run: ExecuteScriptAsync answers "document.body.outerHTML"
// from the kept HTML and gives "null" for anything else.
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using WebView2Control = Microsoft.Web.WebView2.WinForms.WebView2;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>Stand-in for the browser core behind a WebView2 control.</summary>
    public class CoreWebView2
    {
        private const int MaxRedirects = 20;
        private const RegexOptions HtmlOptions = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        private readonly WebView2Control owner;
        private int navigationId;           // only touched on the UI thread
        private string html = "";

        internal CoreWebView2(WebView2Control owner)
        {
            this.owner = owner;
            Source = new Uri("about:blank");
            PageText = "";
        }

        /// <summary>Raised once a page's HTML has been loaded and the control's Source updated.</summary>
        public event EventHandler<CoreWebView2DOMContentLoadedEventArgs> DOMContentLoaded;

        /// <summary>The current page's address as the code knows it (the original, unmapped form).</summary>
        internal Uri Source { get; private set; }

        /// <summary>The page's text with the tags stripped, for painting.</summary>
        internal string PageText { get; private set; }

        /// <summary>Starts loading <paramref name="uri"/>; returns at once, events follow on the UI thread.</summary>
        public void Navigate(string uri)
        {
            Uri target;
            if (uri == null || !Uri.TryCreate(uri.Trim(), UriKind.Absolute, out target))
                throw new ArgumentException("The URI is not valid: " + uri, nameof(uri));
            int id = ++navigationId;
            owner.PostToUi(() => StartHop(id, target, 0));
        }

        /// <summary>
        /// Returns the result JSON encoded, as the real control does: "document.body.outerHTML"
        /// gives the page's body element as a JSON string literal. Anything else gives "null".
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            string script = (javaScript ?? "").Trim().TrimEnd(';').TrimEnd();
            string result = script == "document.body.outerHTML" ? JsonString(BodyOuterHtml(html)) : "null";
            var completion = new TaskCompletionSource<string>();
            owner.PostToUi(() => completion.TrySetResult(result));
            return completion.Task;
        }

        // Runs on the UI thread: announce the hop, then fetch it on a worker thread. A newer
        // Navigate makes the older navigation drop out at its next step.
        private void StartHop(int id, Uri logical, int hop)
        {
            if (id != navigationId)
                return;
            owner.OnNavigationStarting(new CoreWebView2NavigationStartingEventArgs(logical.AbsoluteUri));
            if (id != navigationId)
                return;
            ThreadPool.QueueUserWorkItem(state =>
            {
                PageResult result = PageLoader.Load(logical);
                owner.PostToUi(() => FinishHop(id, logical, hop, result));
            });
        }

        // Runs on the UI thread: follow a redirect, or take the page and raise DOMContentLoaded.
        private void FinishHop(int id, Uri logical, int hop, PageResult result)
        {
            if (id != navigationId)
                return;
            if (result.RedirectTo != null)
            {
                if (hop < MaxRedirects)
                {
                    StartHop(id, result.RedirectTo, hop + 1);
                    return;
                }
                result = new PageResult { Error = "Too many redirects." };
            }
            Source = logical;
            html = result.Html ?? "";
            PageText = result.Error != null
                ? "Could not load " + logical.AbsoluteUri + "\r\n\r\n" + result.Error
                : PlainText(html);
            owner.Invalidate();
            if (result.Error == null)
                DOMContentLoaded?.Invoke(this, new CoreWebView2DOMContentLoadedEventArgs());
        }

        // The <body>...</body> element as written in the page. A page without one gets its
        // content outside the doctype, html and head wrapped in <body>, as a browser would.
        private static string BodyOuterHtml(string page)
        {
            Match body = Regex.Match(page, "(<body\\b[^>]*>)(.*?)(?:</body\\s*>|$)", HtmlOptions);
            if (body.Success)
                return body.Groups[1].Value + body.Groups[2].Value + "</body>";
            return "<body>" + Regex.Replace(page, "<!DOCTYPE[^>]*>|</?html\\b[^>]*>|<head\\b.*?</head\\s*>", "", HtmlOptions).Trim() + "</body>";
        }

        private static string PlainText(string page)
        {
            string text = Regex.Replace(BodyOuterHtml(page), "<(script|style)\\b.*?</\\1\\s*>", "", HtmlOptions);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(Regex.Replace(text, "[ \\t]+", " ")).Trim();
        }

        // A JSON string literal: quotes and backslashes escaped, control characters as \n, \r,
        // \t or \uXXXX. Regex.Unescape turns it back into the original text.
        private static string JsonString(string value)
        {
            var builder = new StringBuilder(value.Length + 16);
            builder.Append('"');
            foreach (char c in value)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < 0x20)
                            builder.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            builder.Append(c);
                        break;
                }
            }
            builder.Append('"');
            return builder.ToString();
        }
    }
}
