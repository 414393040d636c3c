/*
 * Replacement for the Windows Runtime support assembly, which no registry serves here: references
 * to native objects, and the wrapper through which managed code uses a native object as any
 * projected interface it answers QueryInterface for.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>A projected object that holds references to native interfaces.</summary>
    public interface IWinRTObject
    {
        IObjectReference GetObjectReferenceForType(RuntimeTypeHandle type);
    }

    /// <summary>One counted reference to a native interface pointer, released when collected.</summary>
    public sealed class IObjectReference
    {
        private IObjectReference(nint thisPtr) => ThisPtr = thisPtr;

        public nint ThisPtr { get; }

        /// <summary>A reference of its own to a pointer that the caller keeps.</summary>
        public static IObjectReference FromAbi(nint thisPtr)
        {
            Marshal.AddRef(thisPtr);
            return new IObjectReference(thisPtr);
        }

        /// <summary>Takes over a reference that the caller owns, such as an out parameter.</summary>
        public static IObjectReference Attach(nint thisPtr) => new IObjectReference(thisPtr);

        /// <summary>The same object's interface with the given id, or null where it has none.</summary>
        public IObjectReference? TryAs(Guid iid) => Marshal.QueryInterface(ThisPtr, in iid, out nint ppv) < 0 ? null : new IObjectReference(ppv);

        ~IObjectReference() => Marshal.Release(ThisPtr);
    }

    /// <summary>
    /// Wraps a native object. Casting it to a projected interface lands in the ABI interface that
    /// the projection registered for it, which calls the native table through
    /// GetObjectReferenceForType.
    /// </summary>
    public sealed class IInspectable : IWinRTObject, IDynamicInterfaceCastable
    {
        private readonly IObjectReference _obj;
        private readonly ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _references = new();
        private readonly ConcurrentDictionary<RuntimeTypeHandle, Type?> _implementations = new();

        public IInspectable(IObjectReference obj) => _obj = obj;

        public IObjectReference GetObjectReferenceForType(RuntimeTypeHandle type) => _references.GetOrAdd(type, t =>
            _obj.TryAs(Type.GetTypeFromHandle(t)!.GUID) ?? throw new InvalidCastException($"The native object does not implement {Type.GetTypeFromHandle(t)}."));

        bool IDynamicInterfaceCastable.IsInterfaceImplemented(RuntimeTypeHandle interfaceType, bool throwIfNotImplemented) =>
            FindImplementation(interfaceType) is not null || (throwIfNotImplemented ? throw new InvalidCastException($"The native object does not implement {Type.GetTypeFromHandle(interfaceType)}.") : false);

        RuntimeTypeHandle IDynamicInterfaceCastable.GetInterfaceImplementation(RuntimeTypeHandle interfaceType) => FindImplementation(interfaceType)!.TypeHandle;

        // The first registered implementation whose interface the native object answers for.
        private Type? FindImplementation(RuntimeTypeHandle interfaceType) => _implementations.GetOrAdd(interfaceType, t =>
        {
            foreach ((Type implementation, Type queried) in ComWrappersSupport.FindHelpers(Type.GetTypeFromHandle(t)!))
            {
                if (_obj.TryAs(queried.GUID) is { } reference)
                {
                    _references.TryAdd(queried.TypeHandle, reference);
                    return implementation;
                }
            }
            return null;
        });

        /// <summary>The six IUnknown and IInspectable slots that begin every function table.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct Vftbl
        {
            public nint QueryInterface;
            public nint AddRef;
            public nint Release;
            public nint GetIids;
            public nint GetRuntimeClassName;
            public nint GetTrustLevel;

            /// <summary>ComWrappers' IUnknown for managed objects; the IInspectable slots answer E_NOTIMPL.</summary>
            public static readonly Vftbl AbiToProjectionVftable;

            static Vftbl()
            {
                ComWrappers.GetIUnknownImpl(out nint queryInterface, out nint addRef, out nint release);
                nint notImplemented = (nint)(delegate* unmanaged[Stdcall]<nint, nint, int>)&NotImplemented;
                AbiToProjectionVftable = new Vftbl { QueryInterface = queryInterface, AddRef = addRef, Release = release, GetIids = notImplemented, GetRuntimeClassName = notImplemented, GetTrustLevel = notImplemented };
            }

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int NotImplemented(nint thisPtr, nint result) => unchecked((int)0x80004001);
        }
    }
}
