// Stand-in for the WebView2 browser engine: an in-memory WebView2 behind the ABI stand-in (Abi.cs).
// It keeps a cookie store, settings with a user agent, a profile with a colour scheme, a browser
// version for GetAvailableBrowserVersionString, and web message and web resource request objects
// holding the values they were made with. Host makes them and hands out their pointers, which the
// projected classes' FromAbi wraps.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using ABI.Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Core;

namespace InMemoryWebView2
{
    internal static class Host
    {
        public const string BrowserVersion = "0.0.0.0-in-memory";

        private static readonly InMemoryEnvironmentStatics s_environmentStatics = new(BrowserVersion);

        public static nint CreateCookieManager() => new InMemoryCookieManager().Pointer;

        public static nint CreateSettings(string userAgent) => new InMemorySettings { UserAgent = userAgent }.Pointer;

        public static nint CreateProfile() => new InMemoryProfile().Pointer;

        public static nint CreateWebMessage(string json) => new InMemoryWebMessage(json).Pointer;

        public static nint CreateWebResourceRequest(string uri, IEnumerable<KeyValuePair<string, string>> headers) =>
            new InMemoryWebResourceRequest(uri, headers).Pointer;

        public static NativeObject GetActivationFactory(string typeName) =>
            typeName == "Microsoft.Web.WebView2.Core.CoreWebView2Environment"
                ? s_environmentStatics
                : throw new COMException($"Class not registered: {typeName}", unchecked((int)0x80040154));
    }

    /// <summary>
    /// IIDs of the stand-in's interfaces, made from their names.
    /// </summary>
    internal static class Iid
    {
        public static Guid Of(string interfaceName) => new(MD5.HashData(Encoding.UTF8.GetBytes(interfaceName)));
    }

    /// <summary>
    /// An object of the in-memory WebView2: its pointer is a handle that finds it again.
    /// </summary>
    internal abstract class NativeObject
    {
        private static readonly ConcurrentDictionary<nint, NativeObject> s_objects = new();
        private static long s_lastPointer = 0x10000;

        protected NativeObject(params Guid[] interfaces)
        {
            Interfaces = interfaces;
            Pointer = (nint)Interlocked.Add(ref s_lastPointer, 16);
            s_objects[Pointer] = this;
        }

        public nint Pointer { get; }

        public IReadOnlyCollection<Guid> Interfaces { get; }

        public static NativeObject FromPointer(nint pointer) =>
            s_objects.TryGetValue(pointer, out var target) ? target : throw new ArgumentException($"No object at 0x{pointer:x}.", nameof(pointer));
    }

    internal sealed class InMemoryCookie(string name, string value, string domain, string path) : NativeObject(ICoreWebView2CookieMethods.IID)
    {
        public string Name { get; } = name;
        public string Value { get; } = value;
        public string Domain { get; } = domain;
        public string Path { get; } = path;

        public bool SameCookie(InMemoryCookie other) =>
            Name == other.Name && Path == other.Path && string.Equals(Domain, other.Domain, StringComparison.OrdinalIgnoreCase);
    }

    internal sealed class InMemoryCookieManager() : NativeObject(ICoreWebView2CookieManagerMethods.IID, ICoreWebView2CookieManager_ManualMethods.IID)
    {
        private readonly List<InMemoryCookie> _cookies = new();

        /// <summary>
        /// A cookie with the same name, domain and path is replaced.
        /// </summary>
        public void AddOrUpdate(InMemoryCookie cookie)
        {
            lock (_cookies)
            {
                _cookies.RemoveAll(cookie.SameCookie);
                _cookies.Add(cookie);
            }
        }

        public void Delete(InMemoryCookie cookie)
        {
            lock (_cookies) _cookies.RemoveAll(cookie.SameCookie);
        }

        /// <summary>
        /// The cookies that apply to uri: its host is the cookie's domain or a subdomain of it,
        /// and its path is the cookie's path or lies below it.
        /// </summary>
        public List<InMemoryCookie> GetCookies(string uri)
        {
            var target = new Uri(uri);
            lock (_cookies)
                return _cookies.Where(cookie => DomainMatches(target.Host, cookie.Domain) && PathMatches(target.AbsolutePath, cookie.Path)).ToList();
        }

        private static bool DomainMatches(string host, string domain)
        {
            domain = domain.TrimStart('.');
            return host.Equals(domain, StringComparison.OrdinalIgnoreCase) || host.EndsWith("." + domain, StringComparison.OrdinalIgnoreCase);
        }

        private static bool PathMatches(string path, string cookiePath)
        {
            cookiePath = cookiePath.TrimEnd('/');
            return cookiePath.Length == 0 || path == cookiePath || path.StartsWith(cookiePath + "/", StringComparison.Ordinal);
        }
    }

    internal sealed class InMemorySettings() : NativeObject(ICoreWebView2SettingsMethods.IID, ICoreWebView2Settings2Methods.IID)
    {
        public string UserAgent { get; set; }
    }

    internal sealed class InMemoryProfile() : NativeObject(ICoreWebView2ProfileMethods.IID)
    {
        public CoreWebView2PreferredColorScheme PreferredColorScheme { get; set; }
    }

    internal sealed class InMemoryEnvironmentStatics(string browserVersion) : NativeObject(ICoreWebView2EnvironmentStaticsMethods.IID)
    {
        public string BrowserVersion { get; } = browserVersion;
    }

    internal sealed class InMemoryWebMessage(string json) : NativeObject(ICoreWebView2WebMessageReceivedEventArgsMethods.IID)
    {
        public string Json { get; } = json;

        /// <summary>
        /// The message as a string when it was posted as one; any other JSON value is refused.
        /// </summary>
        public string TryGetString()
        {
            using var document = JsonDocument.Parse(Json);
            return document.RootElement.ValueKind == JsonValueKind.String
                ? document.RootElement.GetString()
                : throw new ArgumentException("The web message is not a string.");
        }
    }

    internal sealed class InMemoryWebResourceRequest(string uri, IEnumerable<KeyValuePair<string, string>> headers)
        : NativeObject(ICoreWebView2WebResourceRequestMethods.IID)
    {
        public string Uri { get; } = uri;

        public IReadOnlyDictionary<string, string> Headers { get; } = new Dictionary<string, string>(headers, StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// An IAsyncOperation over a task.
    /// </summary>
    internal sealed class AsyncOperation<TResult>(Task<TResult> task) : Windows.Foundation.IAsyncOperation<TResult>
    {
        public TaskAwaiter<TResult> GetAwaiter() => task.GetAwaiter();
    }
}
