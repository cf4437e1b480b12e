// Stand-in for the ABI layer of the WebView2 projection (namespace ABI.Microsoft.Web.WebView2.Core):
// the RCW factories, the helper types the projected classes name, and the *Methods classes with
// the accessors the projected classes call. Each accessor forwards to the in-memory object behind
// the reference (InMemoryWebView2.cs) instead of a native vtable.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using InMemoryWebView2;
using WinRT;
using Projected = global::Microsoft.Web.WebView2.Core;

namespace ABI.Microsoft.Web.WebView2.Core
{
    internal sealed class CoreWebView2CookieRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2Cookie(objRef);
    }

    internal static class CoreWebView2Cookie
    {
    }

    internal sealed class CoreWebView2CookieManagerRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2CookieManager(objRef);
    }

    internal static class CoreWebView2CookieManager
    {
    }

    internal sealed class CoreWebView2DOMContentLoadedEventArgsRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2DOMContentLoadedEventArgs(objRef);
    }

    internal static class CoreWebView2DOMContentLoadedEventArgs
    {
    }

    internal sealed class CoreWebView2EnvironmentRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2Environment(objRef);
    }

    internal static class CoreWebView2Environment
    {
    }

    internal sealed class CoreWebView2ProfileRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2Profile(objRef);
    }

    internal static class CoreWebView2Profile
    {
    }

    internal sealed class CoreWebView2SettingsRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2Settings(objRef);
    }

    internal static class CoreWebView2Settings
    {
    }

    internal sealed class CoreWebView2SourceChangedEventArgsRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2SourceChangedEventArgs(objRef);
    }

    internal static class CoreWebView2SourceChangedEventArgs
    {
    }

    internal sealed class CoreWebView2WebMessageReceivedEventArgsRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2WebMessageReceivedEventArgs(objRef);
    }

    internal static class CoreWebView2WebMessageReceivedEventArgs
    {
    }

    internal sealed class CoreWebView2WebResourceRequestRcwFactoryAttribute : RcwFactoryAttribute
    {
        public override object CreateInstance(IObjectReference objRef) => new Projected.CoreWebView2WebResourceRequest(objRef);
    }

    internal static class CoreWebView2WebResourceRequest
    {
    }

    internal static class ICoreWebView2CookieMethods
    {
        /// <summary>
        /// Iid.Of derives this IID from the interface name, unlike the fixed IIDs of the real
        /// WebView2 interfaces.
        /// </summary>
        public static Guid IID { get; } = Iid.Of("ICoreWebView2Cookie");

        public static string get_Name(IObjectReference objRef) => objRef.Native<InMemoryCookie>().Name;

        public static string get_Value(IObjectReference objRef) => objRef.Native<InMemoryCookie>().Value;
    }

    internal static class ICoreWebView2CookieManagerMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2CookieManager");

        /// <summary>
        /// objRef is ignored here: the cookie is made without the manager, whereas the real method
        /// asks the manager's native object to create it.
        /// </summary>
        public static Projected.CoreWebView2Cookie CreateCookie(IObjectReference objRef, string name, string value, string domain, string path) =>
            Projected.CoreWebView2Cookie.FromAbi(new InMemoryCookie(name, value, domain, path).Pointer);

        public static void AddOrUpdateCookie(IObjectReference objRef, Projected.CoreWebView2Cookie cookie) =>
            objRef.Native<InMemoryCookieManager>().AddOrUpdate(((IWinRTObject)cookie).NativeObject.Native<InMemoryCookie>());

        public static void DeleteCookie(IObjectReference objRef, Projected.CoreWebView2Cookie cookie) =>
            objRef.Native<InMemoryCookieManager>().Delete(((IWinRTObject)cookie).NativeObject.Native<InMemoryCookie>());
    }

    internal static class ICoreWebView2CookieManager_ManualMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2CookieManager_Manual");

        /// <summary>
        /// The URI is parsed with new Uri, so an empty uri faults the operation when awaited, while
        /// real WebView2 returns every cookie of the profile for an empty uri.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<IReadOnlyList<Projected.CoreWebView2Cookie>> GetCookiesAsync(IObjectReference objRef, string uri)
        {
            var manager = objRef.Native<InMemoryCookieManager>();
            return new AsyncOperation<IReadOnlyList<Projected.CoreWebView2Cookie>>(Task.Run(() =>
                (IReadOnlyList<Projected.CoreWebView2Cookie>)manager.GetCookies(uri).Select(cookie => Projected.CoreWebView2Cookie.FromAbi(cookie.Pointer)).ToList()));
        }
    }

    internal static class ICoreWebView2DOMContentLoadedEventArgsMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2DOMContentLoadedEventArgs");
    }

    internal static class ICoreWebView2EnvironmentMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2Environment");
    }

    internal static class ICoreWebView2EnvironmentStaticsMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2EnvironmentStatics");

        /// <summary>
        /// Returns a fixed version string, not the version of an installed WebView2 runtime.
        /// </summary>
        public static string GetAvailableBrowserVersionString(IObjectReference objRef) => objRef.Native<InMemoryEnvironmentStatics>().BrowserVersion;
    }

    internal static class ICoreWebView2ProfileMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2Profile");

        public static void set_PreferredColorScheme(IObjectReference objRef, Projected.CoreWebView2PreferredColorScheme value) =>
            objRef.Native<InMemoryProfile>().PreferredColorScheme = value;
    }

    internal static class ICoreWebView2SettingsMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2Settings");
    }

    internal static class ICoreWebView2Settings2Methods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2Settings2");

        public static string get_UserAgent(IObjectReference objRef) => objRef.Native<InMemorySettings>().UserAgent;

        public static void set_UserAgent(IObjectReference objRef, string value) => objRef.Native<InMemorySettings>().UserAgent = value;
    }

    internal static class ICoreWebView2SourceChangedEventArgsMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2SourceChangedEventArgs");
    }

    internal static class ICoreWebView2WebMessageReceivedEventArgsMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2WebMessageReceivedEventArgs");

        public static string TryGetWebMessageAsString(IObjectReference objRef) => objRef.Native<InMemoryWebMessage>().TryGetString();

        public static string get_WebMessageAsJson(IObjectReference objRef) => objRef.Native<InMemoryWebMessage>().Json;
    }

    internal static class ICoreWebView2WebResourceRequestMethods
    {
        public static Guid IID { get; } = Iid.Of("ICoreWebView2WebResourceRequest");

        public static Projected.CoreWebView2HttpRequestHeaders get_Headers(IObjectReference objRef) =>
            new(objRef.Native<InMemoryWebResourceRequest>().Headers);

        public static string get_Uri(IObjectReference objRef) => objRef.Native<InMemoryWebResourceRequest>().Uri;
    }
}
