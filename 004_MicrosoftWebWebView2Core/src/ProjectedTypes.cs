/*
 * Declares the WebView2 types this code names: interfaces with no members, a three-value colour
 * scheme enum, and a sealed header lookup over a dictionary that internal code hands in.
 */
using System.Collections.Generic;

namespace Microsoft.Web.WebView2.Core
{
    public interface ICoreWebView2Cookie
    {
    }

    public interface ICoreWebView2CookieManager
    {
    }

    public interface ICoreWebView2DOMContentLoadedEventArgs
    {
    }

    public interface ICoreWebView2Environment
    {
    }

    public interface ICoreWebView2Profile
    {
    }

    public interface ICoreWebView2Settings
    {
    }

    public interface ICoreWebView2SourceChangedEventArgs
    {
    }

    public interface ICoreWebView2WebMessageReceivedEventArgs
    {
    }

    public interface ICoreWebView2WebResourceRequest
    {
    }

    public enum CoreWebView2PreferredColorScheme
    {
        Auto,
        Light,
        Dark,
    }

    /// <summary>
    /// The headers of a web resource request; names match case-insensitively.
    /// </summary>
    public sealed class CoreWebView2HttpRequestHeaders
    {
        /// <summary>
        /// Kept as passed in, not copied, so lookups are case-insensitive only if the caller built
        /// the dictionary with such a comparer.
        /// </summary>
        private readonly IReadOnlyDictionary<string, string> _headers;

        internal CoreWebView2HttpRequestHeaders(IReadOnlyDictionary<string, string> headers) => _headers = headers;

        /// <summary>
        /// A name that is absent throws KeyNotFoundException rather than returning null.
        /// </summary>
        public string GetHeader(string name) => _headers[name];
    }
}
