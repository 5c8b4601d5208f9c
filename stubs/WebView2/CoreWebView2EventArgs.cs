// Stand-in for the WebView2 browser control's event argument and option types, for runs under
// Mono. They carry only the members the add-in uses.
using System;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>Passed to WebView2.CoreWebView2InitializationCompleted.</summary>
    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2InitializationCompletedEventArgs()
        {
        }
    }

    /// <summary>Passed to NavigationStarting, once for the first request and once per redirect.</summary>
    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri)
        {
            Uri = uri;
        }

        /// <summary>The address being navigated to, as the code knows it (not the mapped one).</summary>
        public string Uri { get; }
    }

    /// <summary>Passed to CoreWebView2.DOMContentLoaded once a page has been loaded.</summary>
    public class CoreWebView2DOMContentLoadedEventArgs : EventArgs
    {
        internal CoreWebView2DOMContentLoadedEventArgs()
        {
        }
    }

    /// <summary>Parameter type of EnsureCoreWebView2Async; the stand-in has no environment to configure.</summary>
    public class CoreWebView2Environment
    {
        internal CoreWebView2Environment()
        {
        }
    }

    /// <summary>Parameter type of EnsureCoreWebView2Async; the stand-in has no options to configure.</summary>
    public class CoreWebView2ControllerOptions
    {
        internal CoreWebView2ControllerOptions()
        {
        }
    }
}
