/*
 * Wraps native WebView2 objects (profile, settings, source-changed and web-message event data, web
 * resource requests) as sealed .NET classes through the C#/WinRT interop layer. Each class holds
 * one object reference, narrowed by its constructor to the class's interface, and each public
 * member passes that reference to a static method of the matching ABI helper type, which makes the
 * native call. Equality and hashing compare native interface pointers rather than .NET object
 * identity. Two per-instance dictionaries are created on first use with an atomic compare-and-swap
 * and exposed through IWinRTObject for the runtime's casting and interface lookups. Instances come
 * from FromAbi, which turns a zero pointer into null, or from the internal constructor.
 */
namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Profile wrapper whose only public member is a write-only color scheme property; every other
    /// member handles identity, caching and interface lookup.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("Microsoft.Web.WebView2.Core")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2Profile))]
    [ABI.Microsoft.Web.WebView2.Core.CoreWebView2ProfileRcwFactory()]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(ICoreWebView2Profile))]
    public sealed class CoreWebView2Profile : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2Profile>
    {
        /// <summary>
        /// Set once in the constructor to the reference narrowed to the profile interface; the
        /// property, NativeObject and ThisPtr all read it, so every call goes through this one
        /// interface pointer.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer that operator== and GetHashCode compare; when _inner is set it is the
        /// profile interface pointer itself.
        /// </summary>
        private nint ThisPtr{get => _inner is not null? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;}
        /// <summary>
        /// The profile interface is the one _inner was narrowed to, so this alias needs no lazy
        /// QueryInterface, unlike the Settings2 reference in the settings class.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Profile => _inner;
        /// <summary>
        /// Turns a raw ABI pointer into a wrapper; MarshalInspectable does the mapping, and this
        /// method only adds the zero check.
        /// </summary>
        public static unsafe CoreWebView2Profile FromAbi(nint thisPtr)
        {
            // A zero pointer means no native object, so callers get null instead of a wrapper
            // around nothing.
            if(thisPtr == (nint)0)
            {
                return null;
            };
            
            return global::WinRT.MarshalInspectable<CoreWebView2Profile>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// objRef.As asks the native object for the profile interface and keeps that result, so
        /// ThisPtr is the profile interface pointer and not necessarily the pointer objRef held.
        /// </summary>
        internal CoreWebView2Profile(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2ProfileMethods.IID);
        }
        
        /// <summary>
        /// A null side counts as pointer 0, so two nulls are equal. Two separate wrappers over the
        /// same native interface pointer are also equal: if both ThisPtr values are the same
        /// address, == returns true even though the .NET objects differ.
        /// </summary>
        public static bool operator==(CoreWebView2Profile x, CoreWebView2Profile y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator!=(CoreWebView2Profile x, CoreWebView2Profile y) => !(x == y);
        /// <summary>
        /// Both Equals overloads defer to operator==, so they treat null and pointers the same way;
        /// Equals(object) returns false for any object that is not a CoreWebView2Profile.
        /// </summary>
        public bool Equals(CoreWebView2Profile other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2Profile other && this == other;
        /// <summary>
        /// Hashes the same pointer that operator== compares, so equal wrappers always produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        
        /// <summary>
        /// Returns true, and NativeObject below returns _inner, so the runtime sees the same
        /// narrowed reference this class uses for its own calls.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Null until first read through QueryInterfaceCache; volatile so a thread that reads it
        /// sees a dictionary another thread has already installed.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the new dictionary only if the field is still null. If two threads race,
            // one dictionary is dropped, and both threads return the field, so they share the
            // winner.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        
        /// <summary>
        /// Reads the field first and calls MakeQueryInterfaceCache only while it is still null, so
        /// the compare-and-swap runs only on early reads.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Second lazily created per-instance map, keyed by type handle, with the same
        /// null-until-first-use and volatile rules as _queryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-and-swap as MakeQueryInterfaceCache: a losing thread's empty dictionary
            // is discarded, and the value re-read from the field is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Write-only: the class exposes no getter, so code cannot read the current scheme back
        /// through this wrapper.
        /// </summary>
        public global::Microsoft.Web.WebView2.Core.CoreWebView2PreferredColorScheme PreferredColorScheme
        {
            set
            {
                // Passes the enum value unchanged to the ABI setter together with the profile
                // interface reference.
                global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2ProfileMethods.set_PreferredColorScheme(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Profile, value);
            }
        }
        
        /// <summary>
        /// Returns false for every IID.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }
        /// <summary>
        /// ppv is set to zero first, so every NotHandled return leaves the out pointer at zero
        /// unless TryAs has written to it.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            
            IsOverridableInterface(iid);
        
            // IInspectable is left NotHandled, so the runtime answers that request itself and this
            // method does not query the native object for it.
            if(global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Perform a regular QueryInterface as the implementation is not overridable
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT from TryAs means success, and ppv now holds the interface
                // pointer the native object returned.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failing HRESULT gives NotHandled, leaving the request to the runtime's own
            // handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Settings wrapper; its one public property, UserAgent, lives on a second native interface,
    /// Settings2, which is fetched lazily and kept in its own field.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("Microsoft.Web.WebView2.Core")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2Settings))]
    [ABI.Microsoft.Web.WebView2.Core.CoreWebView2SettingsRcwFactory()]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(ICoreWebView2Settings))]
    public sealed class CoreWebView2Settings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2Settings>
    {
        /// <summary>
        /// Reference narrowed by the constructor to the settings interface; NativeObject returns
        /// it, and Make___objRef_… queries it for Settings2.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer used by operator== and GetHashCode; it is the settings interface pointer, not
        /// the Settings2 one.
        /// </summary>
        private nint ThisPtr{get => _inner is not null? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;}
        /// <summary>
        /// Cached Settings2 reference, null until UserAgent is first used; volatile so other
        /// threads see it once it has been set.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2()
        {
            // The QueryInterface for Settings2 runs on every call that finds the field null,
            // including the losing side of a race; CompareExchange keeps only the first reference
            // stored, and the later one is not kept.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2Settings2Methods.IID), null);
            // Re-reads the field so every caller gets the stored reference, even one whose own
            // query result was discarded.
            return ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2;
        }
        /// <summary>
        /// Fast path: after the first successful fetch, UserAgent calls skip the QueryInterface
        /// entirely.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2 => ___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2 ?? Make___objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2();
        /// <summary>
        /// Zero gives null; any other pointer goes to MarshalInspectable to get a
        /// CoreWebView2Settings.
        /// </summary>
        public static unsafe CoreWebView2Settings FromAbi(nint thisPtr)
        {
            if(thisPtr == (nint)0)
            {
                return null;
            };
            
            return global::WinRT.MarshalInspectable<CoreWebView2Settings>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Narrows objRef to the settings interface; Settings2 is not queried here but on first use
        /// of UserAgent.
        /// </summary>
        internal CoreWebView2Settings(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2SettingsMethods.IID);
        }
        
        /// <summary>
        /// Compares settings interface pointers, with null taken as 0, so two wrappers over one
        /// native settings object are equal.
        /// </summary>
        public static bool operator==(CoreWebView2Settings x, CoreWebView2Settings y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator!=(CoreWebView2Settings x, CoreWebView2Settings y) => !(x == y);
        public bool Equals(CoreWebView2Settings other) => this == other;
        /// <summary>
        /// Type test first: a non-settings argument or null gives false before any pointer is read.
        /// </summary>
        public override bool Equals(object obj) => obj is CoreWebView2Settings other && this == other;
        /// <summary>
        /// Consistent with operator==, because both read ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes the settings reference; the Settings2 lookup goes through this property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Query-interface cache for this wrapper, created lazily as in the other classes.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Atomic install-if-null; the value returned is whatever the field holds afterward.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Per-instance type data map, empty until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same pattern: concurrent first reads end up sharing one dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Both accessors go through the Settings2 reference, so the first get or set triggers the
        /// QueryInterface in Make___objRef_….
        /// </summary>
        public string UserAgent
        {
            get
            {
                // The string comes back through the ABI helper from the native Settings2 getter.
                return global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2Settings2Methods.get_UserAgent(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2);
            }
            set
            {
                // The value is passed as given to the native Settings2 setter; this wrapper adds
                // no checks on it.
                global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2Settings2Methods.set_UserAgent(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2Settings2, value);
            }
        }
        
        /// <summary>
        /// Returns false for every IID; GetInterface calls it but does not use the result.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }
        /// <summary>
        /// Same lookup as the other wrappers: out pointer zeroed, IInspectable left to the runtime,
        /// everything else tried on the settings reference.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            
            IsOverridableInterface(iid);
        
            // IInspectable requests return NotHandled at once, with ppv still zero.
            if(global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Perform a regular QueryInterface as the implementation is not overridable
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // Success HRESULT: the native pointer in ppv is handed back to the runtime.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Failed native lookup: NotHandled tells the runtime to continue with its own
            // resolution.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Source-changed event data wrapper that exposes no data members, only identity, caching and
    /// interface lookup.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("Microsoft.Web.WebView2.Core")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2SourceChangedEventArgs))]
    [ABI.Microsoft.Web.WebView2.Core.CoreWebView2SourceChangedEventArgsRcwFactory()]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(ICoreWebView2SourceChangedEventArgs))]
    public sealed class CoreWebView2SourceChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2SourceChangedEventArgs>
    {
        /// <summary>
        /// Only native reference this wrapper keeps; set once by the constructor.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Pointer compared by operator== and hashed by GetHashCode.
        /// </summary>
        private nint ThisPtr{get => _inner is not null? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;}
        /// <summary>
        /// Zero gives null, so a handler can receive null here; any other pointer goes through
        /// MarshalInspectable.
        /// </summary>
        public static unsafe CoreWebView2SourceChangedEventArgs FromAbi(nint thisPtr)
        {
            if(thisPtr == (nint)0)
            {
                return null;
            };
            
            return global::WinRT.MarshalInspectable<CoreWebView2SourceChangedEventArgs>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Narrows objRef to the source-changed args interface before storing it.
        /// </summary>
        internal CoreWebView2SourceChangedEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2SourceChangedEventArgsMethods.IID);
        }
        
        /// <summary>
        /// Pointer comparison, with null as 0: two event-data wrappers are equal only if they wrap
        /// the same native interface pointer.
        /// </summary>
        public static bool operator==(CoreWebView2SourceChangedEventArgs x, CoreWebView2SourceChangedEventArgs y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator!=(CoreWebView2SourceChangedEventArgs x, CoreWebView2SourceChangedEventArgs y) => !(x == y);
        public bool Equals(CoreWebView2SourceChangedEventArgs other) => this == other;
        /// <summary>
        /// Returns false for any argument that is not CoreWebView2SourceChangedEventArgs, before
        /// comparing pointers.
        /// </summary>
        public override bool Equals(object obj) => obj is CoreWebView2SourceChangedEventArgs other && this == other;
        /// <summary>
        /// Same pointer as ==, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns the narrowed reference; with HasUnwrappableNativeObject true, the runtime works
        /// with this same reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily created cache, volatile so it is published across threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // First non-null value wins; a dictionary created on a losing thread is not used.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Additional type data map, created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Atomic install, then re-read, so concurrent callers agree on one map.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }
        /// <summary>
        /// Zeroes ppv, returns NotHandled for IInspectable, otherwise tries the native reference
        /// and reports Handled only on a success HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            
            IsOverridableInterface(iid);
        
            if(global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Perform a regular QueryInterface as the implementation is not overridable
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Web-message event data wrapper: the message can be read as JSON text or, through
    /// TryGetWebMessageAsString, as a plain string.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("Microsoft.Web.WebView2.Core")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs))]
    [ABI.Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgsRcwFactory()]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(ICoreWebView2WebMessageReceivedEventArgs))]
    public sealed class CoreWebView2WebMessageReceivedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2WebMessageReceivedEventArgs>
    {
        /// <summary>
        /// Reference narrowed to the web-message args interface; both message accessors use it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr{get => _inner is not null? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;}
        /// <summary>
        /// Same object as _inner, used directly by both message members with no extra query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2WebMessageReceivedEventArgs => _inner;
        /// <summary>
        /// Maps a native pointer to a wrapper, with zero mapping to null.
        /// </summary>
        public static unsafe CoreWebView2WebMessageReceivedEventArgs FromAbi(nint thisPtr)
        {
            if(thisPtr == (nint)0)
            {
                return null;
            };
            
            return global::WinRT.MarshalInspectable<CoreWebView2WebMessageReceivedEventArgs>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// As performs the query for the web-message args interface; the narrowed result is what
        /// gets stored.
        /// </summary>
        internal CoreWebView2WebMessageReceivedEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2WebMessageReceivedEventArgsMethods.IID);
        }
        
        /// <summary>
        /// Identity by native pointer, with null counted as 0.
        /// </summary>
        public static bool operator==(CoreWebView2WebMessageReceivedEventArgs x, CoreWebView2WebMessageReceivedEventArgs y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator!=(CoreWebView2WebMessageReceivedEventArgs x, CoreWebView2WebMessageReceivedEventArgs y) => !(x == y);
        public bool Equals(CoreWebView2WebMessageReceivedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2WebMessageReceivedEventArgs other && this == other;
        /// <summary>
        /// Hash of ThisPtr, matching the pointer comparison in ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily built; stays null until the runtime or a caller reads QueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-and-swap so only one dictionary is ever stored in the field.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily built type data map for this instance.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Install-if-null followed by re-read, as in the cache above.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// A method rather than a property; the ABI helper decides what string comes back, and this
        /// wrapper returns it unchanged.
        /// </summary>
        public string TryGetWebMessageAsString()
        {
            return global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2WebMessageReceivedEventArgsMethods.TryGetWebMessageAsString(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2WebMessageReceivedEventArgs);
        }

        /// <summary>
        /// Read-only; each get calls through to the native getter with no caching in the wrapper.
        /// </summary>
        public string WebMessageAsJson
        {
            get
            {
                return global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2WebMessageReceivedEventArgsMethods.get_WebMessageAsJson(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2WebMessageReceivedEventArgs);
            }
        }
        
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }
        /// <summary>
        /// Lookup order: out pointer zeroed, IInspectable left to the runtime, then a
        /// QueryInterface on the native reference.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            
            IsOverridableInterface(iid);
        
            if(global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Perform a regular QueryInterface as the implementation is not overridable
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Web resource request wrapper exposing the request's URI and its header collection, both
    /// read-only here.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("Microsoft.Web.WebView2.Core")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Web.WebView2.Core.CoreWebView2WebResourceRequest))]
    [ABI.Microsoft.Web.WebView2.Core.CoreWebView2WebResourceRequestRcwFactory()]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(ICoreWebView2WebResourceRequest))]
    public sealed class CoreWebView2WebResourceRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider, global::System.IEquatable<CoreWebView2WebResourceRequest>
    {
        /// <summary>
        /// Reference narrowed to the request interface; Uri and Headers read through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr{get => _inner is not null? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;}
        /// <summary>
        /// Alias of _inner, which already points at the request interface, so no lazy fetch is
        /// needed.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2WebResourceRequest => _inner;
        /// <summary>
        /// Zero gives null; other pointers are resolved by MarshalInspectable.
        /// </summary>
        public static unsafe CoreWebView2WebResourceRequest FromAbi(nint thisPtr)
        {
            if(thisPtr == (nint)0)
            {
                return null;
            };
            
            return global::WinRT.MarshalInspectable<CoreWebView2WebResourceRequest>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Narrows objRef to the request interface; ThisPtr will be that interface's pointer.
        /// </summary>
        internal CoreWebView2WebResourceRequest(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2WebResourceRequestMethods.IID);
        }
        
        /// <summary>
        /// Compares request interface pointers, so wrappers over the same native request are equal.
        /// </summary>
        public static bool operator==(CoreWebView2WebResourceRequest x, CoreWebView2WebResourceRequest y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator!=(CoreWebView2WebResourceRequest x, CoreWebView2WebResourceRequest y) => !(x == y);
        public bool Equals(CoreWebView2WebResourceRequest other) => this == other;
        public override bool Equals(object obj) => obj is CoreWebView2WebResourceRequest other && this == other;
        /// <summary>
        /// Uses the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Query-interface cache, null until first use.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Atomic first-writer-wins install of the cache dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Type data map, created lazily like the cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Only the first dictionary to be installed survives; all callers return it.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The header collection comes back as a CoreWebView2HttpRequestHeaders wrapper built by
        /// the ABI helper; this class keeps no copy of it.
        /// </summary>
        public global::Microsoft.Web.WebView2.Core.CoreWebView2HttpRequestHeaders Headers
        {
            get
            {
                return global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2WebResourceRequestMethods.get_Headers(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2WebResourceRequest);
            }
        }
        
        
        /// <summary>
        /// Each read calls the native getter; the wrapper stores nothing between calls.
        /// </summary>
        public string Uri
        {
            get
            {
                return global::ABI.Microsoft.Web.WebView2.Core.ICoreWebView2WebResourceRequestMethods.get_Uri(_objRef_global__Microsoft_Web_WebView2_Core_ICoreWebView2WebResourceRequest);
            }
        }
        
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            
            return false;
        }
        /// <summary>
        /// Zeroes ppv, leaves IInspectable to the runtime, and returns Handled only when TryAs on
        /// the request reference succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            
            IsOverridableInterface(iid);
        
            if(global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Perform a regular QueryInterface as the implementation is not overridable
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
