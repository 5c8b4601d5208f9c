// Stand-in for the WebView2 browser control's creation options, for runs under Mono. The stand-in
// keeps no browser profile, so the user data folder is accepted and not used.
namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>Stand-in for the options the WebView2 control creates its core with.</summary>
    public class CoreWebView2CreationProperties
    {
        /// <summary>Profile folder; accepted for compatibility. Nothing is read or written there.</summary>
        public string UserDataFolder { get; set; }
    }
}
