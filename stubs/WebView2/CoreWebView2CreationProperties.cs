// Stand-in for the WebView2 browser control's creation options, for runs under Mono. Only the
// user data folder is kept: views created with the same folder share one cookie store.
namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>Stand-in for the options the WebView2 control creates its core with.</summary>
    public class CoreWebView2CreationProperties
    {
        /// <summary>Profile folder; views with the same folder share cookies. Nothing is written there.</summary>
        public string UserDataFolder { get; set; }
    }
}
