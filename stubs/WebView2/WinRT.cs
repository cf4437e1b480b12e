// Stand-in for the C#/WinRT runtime (WinRT.Runtime): only the members that the WebView2
// projection calls. There is no COM here: an object reference points at an object of the
// in-memory WebView2 (InMemoryWebView2.cs), and a "native pointer" is that object's handle.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using InMemoryWebView2;

namespace WinRT
{
    /// <summary>
    /// A reference to one interface of a native object.
    /// </summary>
    public sealed class IObjectReference
    {
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        internal IObjectReference(NativeObject target)
        {
            Target = target;
        }

        internal NativeObject Target { get; }

        public nint ThisPtr => Target.Pointer;

        /// <summary>
        /// The in-memory objects live in one context, the process.
        /// </summary>
        public bool IsInCurrentContext => true;

        /// <summary>
        /// Throws InvalidCastException when the object lacks the interface, as a failed
        /// QueryInterface does.
        /// </summary>
        public IObjectReference As(Guid iid)
        {
            Marshal.ThrowExceptionForHR(TryAs(iid, out _));
            return new IObjectReference(Target);
        }

        public IObjectReference As<T>(Guid iid) => As(iid);

        public int TryAs(Guid iid, out nint ppv)
        {
            bool found = iid == Interop.IID.IID_IInspectable || Target.Interfaces.Contains(iid);
            ppv = found ? ThisPtr : 0;
            return found ? 0 : E_NOINTERFACE;
        }

        internal T Native<T>() where T : NativeObject => (T)Target;
    }

    public interface IWinRTObject : IDynamicInterfaceCastable, IUnmanagedVirtualMethodTableProvider
    {
        bool HasUnwrappableNativeObject { get; }

        IObjectReference NativeObject { get; }

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> QueryInterfaceCache { get; }

        ConcurrentDictionary<RuntimeTypeHandle, object> AdditionalTypeData { get; }

        // The in-memory objects implement no interfaces beyond those the classes declare.
        bool IDynamicInterfaceCastable.IsInterfaceImplemented(RuntimeTypeHandle interfaceType, bool throwIfNotImplemented) =>
            throwIfNotImplemented ? throw new InvalidCastException($"{GetType()} does not implement {Type.GetTypeFromHandle(interfaceType)}.") : false;

        RuntimeTypeHandle IDynamicInterfaceCastable.GetInterfaceImplementation(RuntimeTypeHandle interfaceType) => default;

        VirtualMethodTableInfo IUnmanagedVirtualMethodTableProvider.GetVirtualMethodTableInfoForKey(Type type) =>
            throw new NotSupportedException("The in-memory WebView2 has no native method tables.");
    }

    /// <summary>
    /// Base of the attributes that make a projected class from an object reference.
    /// </summary>
    public abstract class RcwFactoryAttribute : Attribute
    {
        public abstract object CreateInstance(IObjectReference objRef);
    }

    public static class MarshalInspectable<T>
    {
        /// <summary>
        /// Wraps the object at thisPtr in a new T, made by T's RcwFactory attribute.
        /// </summary>
        public static T FromAbi(nint thisPtr)
        {
            var factory = typeof(T).GetCustomAttribute<RcwFactoryAttribute>()
                ?? throw new InvalidOperationException($"{typeof(T)} has no RCW factory.");
            return (T)factory.CreateInstance(new IObjectReference(InMemoryWebView2.NativeObject.FromPointer(thisPtr)));
        }
    }

    public static class ActivationFactory
    {
        public static IObjectReference Get(string typeName, Guid iid) =>
            new IObjectReference(Host.GetActivationFactory(typeName)).As(iid);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProjectedRuntimeClassAttribute(Type defaultInterface) : Attribute
    {
        public Type DefaultInterface { get; } = defaultInterface;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum)]
    public sealed class WindowsRuntimeHelperTypeAttribute(Type helperType) : Attribute
    {
        public Type HelperType { get; } = helperType;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum)]
    public sealed class WindowsRuntimeTypeAttribute(string sourceMetadata) : Attribute
    {
        public string SourceMetadata { get; } = sourceMetadata;
    }
}

namespace WinRT.Interop
{
    public static class IID
    {
        public static readonly Guid IID_IInspectable = new("AF86E2E0-B12D-4C6A-9C5A-D7AA65101E90");
    }

    public struct IUnknownVftbl
    {
    }
}

namespace Windows.Foundation
{
    public interface IAsyncOperation<TResult>
    {
        TaskAwaiter<TResult> GetAwaiter();
    }
}
