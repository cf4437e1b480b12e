/*
 * Wraps four native WebView2 objects as sealed .NET classes: a cookie, the cookie manager,
 * DOMContentLoaded event arguments and the environment. Each public member forwards to a native
 * interface call. Each instance keeps one native reference, `_inner`, which the internal
 * constructor casts to the class's default interface. FromAbi turns a raw pointer into a wrapper,
 * or into null for a zero pointer. Equality and hashing compare native pointers, not managed
 * identity, and every class lazily creates two lock-free dictionaries for the interop layer. The
 * cookie manager reaches a second interface on demand, and the environment reaches a shared static
 * activation factory that is fetched again whenever the cached one belongs to another context.
 */
namespace Microsoft.Web.WebView2.Core
{
    [global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2CookieRcwFactory()]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Web.WebView2.Core.ICoreWebView2Cookie))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.Web.WebView2.Core.CoreWebView2Cookie))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Web.WebView2.Core")]
    public sealed class CoreWebView2Cookie : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2Cookie>
    {
        /// <summary>
        /// Native reference already cast to the cookie's default interface; it is set once in the
        /// constructor and never changes, and Name, Value, hashing and QueryInterface all read
        /// through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Left null until the interop layer first asks for it; volatile so that a dictionary
        /// published by one thread's CompareExchange is seen by readers on other threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// In this class NativeObject returns `_inner`, so both branches read the same reference;
        /// only GetHashCode uses this pointer.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Alias of `_inner` used by the property getters, so every getter calls through the
        /// default interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Cookie => _inner;

        public static global::Microsoft.Web.WebView2.Core.CoreWebView2Cookie FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null without touching the interop layer; any other pointer is
            // turned into a managed wrapper by MarshalInspectable.
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Web.WebView2.Core.CoreWebView2Cookie>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Stores the result of the interface cast, not objRef itself, so `_inner` is always typed
        /// to the cookie interface identified by that IID.
        /// </summary>
        internal CoreWebView2Cookie(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieMethods.IID);
        /// <summary>
        /// Compares the native pointers of both operands, with null standing for pointer 0: null ==
        /// null is true, null against a live wrapper is false, and two separate wrappers over the
        /// same native pointer are equal.
        /// </summary>
        public static bool operator ==(CoreWebView2Cookie x, CoreWebView2Cookie y) => (x is null ? (nint)0 : ((global::WinRT.IWinRTObject)x).NativeObject.ThisPtr) == (y is null ? (nint)0 : ((global::WinRT.IWinRTObject)y).NativeObject.ThisPtr);
        public static bool operator !=(CoreWebView2Cookie x, CoreWebView2Cookie y) => !(x == y);
        /// <summary>
        /// Routes through the operator, so equality stays pointer-based and never compares managed
        /// references.
        /// </summary>
        public bool Equals(CoreWebView2Cookie other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2Cookie o && this == o;
        /// <summary>
        /// Hashes the same native pointer the operators compare, so two wrappers that are equal
        /// always produce the same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that it can unwrap this object and reach the native reference
        /// that NativeObject returns.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a fresh dictionary only if the field is still null. When two threads race,
            // the loser's dictionary is discarded, and both threads return whichever one the field
            // holds.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Fast path: once the field is set, no allocation or interlocked operation happens.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race-tolerant lazy setup as the interface cache: exactly one dictionary is ever
            // published to the field.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Has no setter and no managed-side cache; each read makes a fresh native call that
        /// returns a new string.
        /// </summary>
        public string Name
        {
            get => ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieMethods.get_Name(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Cookie);
        }

        /// <summary>
        /// Read-only like Name; each access calls the native getter again.
        /// </summary>
        public string Value
        {
            get => ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieMethods.get_Value(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Cookie);
        }

        /// <summary>
        /// Always answers false; GetInterface calls it but ignores the result, so it never changes
        /// how a request is handled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {            
            return false;
        }

        /// <summary>
        /// Answers QueryInterface requests made on this wrapper by forwarding them to the wrapped
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {            
            // ppv is zeroed up front so that the IInspectable early return hands back a zero
            // pointer.
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable requests return NotHandled, so the runtime's default handling answers
            // them instead of the native object.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of 0 or more (for example S_OK or S_FALSE)
            // is a success, so the native pointer found in ppv is passed back as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object does not support the requested interface, so the runtime is left
            // to handle the request.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;                
        }
    }
}
namespace Microsoft.Web.WebView2.Core
{
    [global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2CookieManagerRcwFactory()]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Web.WebView2.Core.ICoreWebView2CookieManager))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.Web.WebView2.Core.CoreWebView2CookieManager))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Web.WebView2.Core")]
    public sealed class CoreWebView2CookieManager : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2CookieManager>
    {
        /// <summary>
        /// Default-interface reference for the manager; CreateCookie, AddOrUpdateCookie and
        /// DeleteCookie call through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cache for a second native interface, which only GetCookiesAsync uses; it stays null
        /// until the first call and is volatile so the published value is seen on all threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual()
        {
            // Casts the wrapped object to the second interface, identified by that IID, and stores
            // the result only if the field is still empty. A thread that loses the race drops its
            // own reference and returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieManager_ManualMethods.IID), null);
            return ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual;
        }
        /// <summary>
        /// Performs the cast only on first use; later reads return the cached reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual => ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual ?? Make___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual();
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager => _inner;
        /// <summary>
        /// Feeds GetHashCode only; NativeObject is `_inner` here as well.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        public static global::Microsoft.Web.WebView2.Core.CoreWebView2CookieManager FromAbi(nint thisPtr)
        {
            // A zero pointer gives null; otherwise MarshalInspectable produces the managed
            // wrapper.
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Web.WebView2.Core.CoreWebView2CookieManager>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Keeps the reference cast to the manager's default interface rather than the passed-in
        /// reference.
        /// </summary>
        internal CoreWebView2CookieManager(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieManagerMethods.IID);
        /// <summary>
        /// Pointer-based like the cookie operator: two manager wrappers are equal when they wrap
        /// the same native pointer, and null equals only null.
        /// </summary>
        public static bool operator ==(CoreWebView2CookieManager x, CoreWebView2CookieManager y) => (x is null ? (nint)0 : ((global::WinRT.IWinRTObject)x).NativeObject.ThisPtr) == (y is null ? (nint)0 : ((global::WinRT.IWinRTObject)y).NativeObject.ThisPtr);
        public static bool operator !=(CoreWebView2CookieManager x, CoreWebView2CookieManager y) => !(x == y);
        public bool Equals(CoreWebView2CookieManager other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2CookieManager o && this == o;
        /// <summary>
        /// Hash matches the operator's pointer comparison, so equal managers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lock-free lazy creation; if threads race, one dictionary is kept and the others are
            // discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazily creates the type-data dictionary the same way, publishing only the first one
            // stored.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Declared after the code that uses it, which C# allows; volatile for the same
        /// cross-thread publication as in the cookie class.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Goes through the second interface rather than `_inner`, so the first call also performs
        /// that interface cast. It returns an asynchronous operation whose result is a read-only
        /// list of cookies for the given uri.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Web.WebView2.Core.CoreWebView2Cookie>> GetCookiesAsync(string uri)
        {
            return ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieManager_ManualMethods.GetCookiesAsync(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager_Manual, uri);
        }

        /// <summary>
        /// Passes all four strings straight to the native call and returns a cookie wrapper; the
        /// parameter casing is kept as declared.
        /// </summary>
        public global::Microsoft.Web.WebView2.Core.CoreWebView2Cookie CreateCookie(string name, string value, string Domain, string Path)
        {
            return ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieManagerMethods.CreateCookie(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager, name, value, Domain, Path);
        }

        /// <summary>
        /// Takes a cookie wrapper of the same type that CreateCookie returns and forwards it to the
        /// native manager.
        /// </summary>
        public void AddOrUpdateCookie(global::Microsoft.Web.WebView2.Core.CoreWebView2Cookie cookie)
        {
            ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieManagerMethods.AddOrUpdateCookie(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager, cookie);
        }

        /// <summary>
        /// Forwards the cookie wrapper to the native delete call; the method returns nothing, so
        /// the caller gets no managed result.
        /// </summary>
        public void DeleteCookie(global::Microsoft.Web.WebView2.Core.CoreWebView2Cookie cookie)
        {
            ABI.Microsoft.Web.WebView2.Core.ICoreWebView2CookieManagerMethods.DeleteCookie(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2CookieManager, cookie);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {            
            // Constant false; its result is discarded in GetInterface.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {            
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable requests are left to the runtime, as in the other classes.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs counts as success, and the native interface
            // pointer is returned in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;                
        }
    }
}
namespace Microsoft.Web.WebView2.Core
{
    [global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2DOMContentLoadedEventArgsRcwFactory()]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Web.WebView2.Core.ICoreWebView2DOMContentLoadedEventArgs))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.Web.WebView2.Core.CoreWebView2DOMContentLoadedEventArgs))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Web.WebView2.Core")]
    public sealed class CoreWebView2DOMContentLoadedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2DOMContentLoadedEventArgs>
    {
        /// <summary>
        /// Exposes no members of its own beyond identity and interop plumbing; this reference is
        /// what equality, hashing and QueryInterface read.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        public static global::Microsoft.Web.WebView2.Core.CoreWebView2DOMContentLoadedEventArgs FromAbi(nint thisPtr)
        {
            // A zero pointer yields null; any other pointer is wrapped by MarshalInspectable.
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Web.WebView2.Core.CoreWebView2DOMContentLoadedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Stores the reference cast to the event-args interface.
        /// </summary>
        internal CoreWebView2DOMContentLoadedEventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Web.WebView2.Core.ICoreWebView2DOMContentLoadedEventArgsMethods.IID);
        /// <summary>
        /// Two event-args wrappers are equal when they share a native pointer, and null equals only
        /// null.
        /// </summary>
        public static bool operator ==(CoreWebView2DOMContentLoadedEventArgs x, CoreWebView2DOMContentLoadedEventArgs y) => (x is null ? (nint)0 : ((global::WinRT.IWinRTObject)x).NativeObject.ThisPtr) == (y is null ? (nint)0 : ((global::WinRT.IWinRTObject)y).NativeObject.ThisPtr);
        public static bool operator !=(CoreWebView2DOMContentLoadedEventArgs x, CoreWebView2DOMContentLoadedEventArgs y) => !(x == y);
        public bool Equals(CoreWebView2DOMContentLoadedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2DOMContentLoadedEventArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazily publishes one dictionary; a racing thread's copy is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private bool IsOverridableInterface(global::System.Guid iid)
        {            
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {            
            // Zeroed first so the early IInspectable return carries a zero pointer.
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any HRESULT of 0 or more counts as success, and the native pointer comes back as
            // Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;                
        }
    }
}
namespace Microsoft.Web.WebView2.Core
{
    [global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2EnvironmentRcwFactory()]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Web.WebView2.Core.ICoreWebView2Environment))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.Web.WebView2.Core.CoreWebView2Environment))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Web.WebView2.Core")]
    public sealed class CoreWebView2Environment : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2Environment>
    {
        /// <summary>
        /// Default-interface reference for an environment instance; static members do not use it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Static, so one activation-factory reference is shared by every caller and thread. It is
        /// volatile so that a newly stored factory is visible everywhere.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2EnvironmentStatics;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2EnvironmentStatics
        {
            get
            {
                // Reads the field once into a local, so the null and context checks and the
                // returned value all refer to the same reference, even if another thread writes
                // the field in between.
                var tmp = ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2EnvironmentStatics;
                // A cached factory is reused only if it belongs to the caller's current context;
                // otherwise a new one is fetched by class name and statics IID and stored. No lock
                // is taken, so racing threads may each fetch one, and the last write stays in the
                // field.
                return (tmp is not null && tmp.IsInCurrentContext) ? tmp : (___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2EnvironmentStatics = global::WinRT.ActivationFactory.Get("Microsoft.Web.WebView2.Core.CoreWebView2Environment", ABI.Microsoft.Web.WebView2.Core.ICoreWebView2EnvironmentStaticsMethods.IID));
            }
        }

        /// <summary>
        /// Static call that needs no environment instance; it goes through the shared factory, so
        /// the first call, or a call from a new context, also fetches the factory.
        /// </summary>
        public static string GetAvailableBrowserVersionString()
        {
            return ABI.Microsoft.Web.WebView2.Core.ICoreWebView2EnvironmentStaticsMethods.GetAvailableBrowserVersionString(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2EnvironmentStatics);
        }
        public static global::Microsoft.Web.WebView2.Core.CoreWebView2Environment FromAbi(nint thisPtr)
        {
            // A zero pointer gives null; otherwise the pointer is wrapped by MarshalInspectable.
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Web.WebView2.Core.CoreWebView2Environment>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Stores the reference cast to the environment's default interface.
        /// </summary>
        internal CoreWebView2Environment(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Web.WebView2.Core.ICoreWebView2EnvironmentMethods.IID);
        /// <summary>
        /// Pointer-based equality: separate wrappers over one native environment compare equal, and
        /// null equals only null.
        /// </summary>
        public static bool operator ==(CoreWebView2Environment x, CoreWebView2Environment y) => (x is null ? (nint)0 : ((global::WinRT.IWinRTObject)x).NativeObject.ThisPtr) == (y is null ? (nint)0 : ((global::WinRT.IWinRTObject)y).NativeObject.ThisPtr);
        public static bool operator !=(CoreWebView2Environment x, CoreWebView2Environment y) => !(x == y);
        public bool Equals(CoreWebView2Environment other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2Environment o && this == o;
        /// <summary>
        /// Hashes the same pointer the operators compare.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Race-tolerant lazy creation that publishes only the first dictionary stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private bool IsOverridableInterface(global::System.Guid iid)
        {            
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {            
            ppv = default;
            IsOverridableInterface(iid);
            // IInspectable is left to the runtime; every other interface is looked up on the
            // native object below.
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any HRESULT of 0 or more counts as success, so ppv carries the native interface
            // pointer back as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;                
        }
    }
}
