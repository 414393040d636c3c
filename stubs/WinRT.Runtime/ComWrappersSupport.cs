/*
 * Replacement for the Windows Runtime support assembly, which no registry serves here. .NET's
 * ComWrappers does the real work: a managed object gets a native identity whose interfaces are
 * the function tables of the projection assemblies registered here, and a native call finds the
 * managed object again from its interface pointer.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT
{
    public static unsafe class ComWrappersSupport
    {
        // (asked-for interface, implementing ABI interface, interface to query the native object for)
        private static readonly List<(Type Projected, Type Implementation, Type Queried)> Helpers = new();
        private static readonly ConcurrentDictionary<Type, (nint Entries, int Count)> Entries = new();
        private static readonly ProjectionComWrappers Wrappers = new();

        /// <summary>
        /// Records each projected interface of the assembly with the ABI type named by its
        /// [WindowsRuntimeHelperType], and runs the assembly's generic instantiations, so native
        /// collections can be read before the first one is marshaled.
        /// </summary>
        public static void RegisterProjectionAssembly(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.GetCustomAttribute<WindowsRuntimeHelperTypeAttribute>() is { } helper)
                {
                    RegisterHelper(type, helper.HelperType, type);
                }
                else if (type.Namespace == "WinRT.GenericTypeInstantiations")
                {
                    type.GetMethod("EnsureInitialized")?.Invoke(null, null);
                }
            }
        }

        internal static void RegisterHelper(Type projected, Type implementation, Type queried)
        {
            lock (Helpers)
            {
                Helpers.Add((projected, implementation, queried));
            }
        }

        internal static List<(Type Implementation, Type Queried)> FindHelpers(Type projected)
        {
            // A projection registers itself from its module initializer: make sure it has run.
            RuntimeHelpers.RunModuleConstructor(projected.Module.ModuleHandle);
            lock (Helpers)
            {
                return Helpers.FindAll(h => h.Projected == projected).ConvertAll(h => (h.Implementation, h.Queried));
            }
        }

        /// <summary>Memory that lives as long as the owning type, for a function table.</summary>
        public static nint AllocateVtableMemory(Type vtableType, int size) => (nint)RuntimeHelpers.AllocateTypeAssociatedMemory(vtableType, size);

        /// <summary>The managed object behind an interface pointer that ComWrappers made.</summary>
        public static T FindObject<T>(nint thisPtr) where T : class => ComWrappers.ComInterfaceDispatch.GetInstance<T>((ComWrappers.ComInterfaceDispatch*)thisPtr);

        /// <summary>
        /// The native pointer, with a reference owned by the caller, through which native code
        /// calls the managed object as the given projected interface.
        /// </summary>
        public static nint CreateCCWForObject(object obj, Type projectedInterface)
        {
            nint unknown = Wrappers.GetOrCreateComInterfaceForObject(obj, CreateComInterfaceFlags.None);
            try
            {
                Guid iid = projectedInterface.GUID;
                Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, in iid, out nint ppv));
                return ppv;
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        // The table of a registered interface, read from the public "Methods" class beside its ABI type.
        private static nint TableFor(Type projected)
        {
            foreach ((Type implementation, _) in FindHelpers(projected))
            {
                if (implementation.Assembly.GetType(implementation.FullName + "Methods")?.GetProperty("AbiToProjectionVftablePtr")?.GetValue(null) is nint table)
                {
                    return table;
                }
            }
            return 0;
        }

        private sealed class ProjectionComWrappers : ComWrappers
        {
            protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
            {
                (nint entries, count) = Entries.GetOrAdd(obj.GetType(), static type =>
                {
                    List<ComInterfaceEntry> found = new();
                    foreach (Type iface in type.GetInterfaces())
                    {
                        if (TableFor(iface) is var table and not 0)
                        {
                            found.Add(new ComInterfaceEntry { IID = iface.GUID, Vtable = table });
                        }
                    }
                    ComInterfaceEntry* block = (ComInterfaceEntry*)RuntimeHelpers.AllocateTypeAssociatedMemory(type, sizeof(ComInterfaceEntry) * Math.Max(found.Count, 1));
                    found.CopyTo(new Span<ComInterfaceEntry>(block, found.Count));
                    return ((nint)block, found.Count);
                });
                return (ComInterfaceEntry*)entries;
            }

            protected override object CreateObject(nint externalComObject, CreateObjectFlags flags) => new IInspectable(IObjectReference.FromAbi(externalComObject));

            protected override void ReleaseObjects(IEnumerable objects) => throw new NotSupportedException();
        }
    }
}
