/*
 * Stand-in for the Widgets service (the host), which is not on these machines: the native objects
 * that the host makes itself. Each is a set of interfaces; an interface pointer is a block of two
 * pointers, its function table and a handle to the managed object behind it. The six IUnknown and
 * IInspectable slots come first, then the host's own slots.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;

namespace WidgetsHost
{
    /// <summary>
    /// One slot of a host-made table. Every slot is declared with three arguments after thisPtr; a
    /// caller passes as many as its slot has, and on 64-bit calling conventions the others go
    /// unread. An argument narrower than a pointer is cast down before use.
    /// </summary>
    public delegate int Slot(nint thisPtr, nint arg0, nint arg1, nint arg2);

    internal sealed unsafe class NativeObject
    {
        internal const int E_NOTIMPL = unchecked((int)0x80004001);
        internal const int E_BOUNDS = unchecked((int)0x8000000B);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private static readonly Guid IID_IUnknown = new("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IInspectable = new("AF86E2E0-B12D-4C6A-9C5A-D7AA65101E90");

        private readonly List<(Guid Iid, nint Pointer)> _interfaces = new();
        private readonly List<Slot> _slots = new();
        private readonly List<nint> _memory = new();
        private readonly List<nint> _held = new();
        private GCHandle _handle;
        private int _references = 1;

        /// <summary>A new object with a reference that the caller owns; the pointer is its first interface.</summary>
        internal static nint Create(params (Guid Iid, Slot[] Slots)[] interfaces)
        {
            NativeObject obj = new();
            obj._handle = GCHandle.Alloc(obj);
            foreach ((Guid iid, Slot[] slots) in interfaces)
            {
                nint* table = (nint*)NativeMemory.Alloc((nuint)((6 + slots.Length) * sizeof(nint)));
                table[0] = (nint)(delegate* unmanaged[Stdcall]<nint, Guid*, nint*, int>)&QueryInterface;
                table[1] = (nint)(delegate* unmanaged[Stdcall]<nint, uint>)&AddRef;
                table[2] = (nint)(delegate* unmanaged[Stdcall]<nint, uint>)&Release;
                table[3] = table[4] = table[5] = (nint)(delegate* unmanaged[Stdcall]<nint, nint, int>)&NotImplemented;
                for (int i = 0; i < slots.Length; i++)
                {
                    table[6 + i] = Marshal.GetFunctionPointerForDelegate(slots[i]);
                }
                obj._slots.AddRange(slots);
                nint* block = (nint*)NativeMemory.Alloc((nuint)(2 * sizeof(nint)));
                block[0] = (nint)table;
                block[1] = GCHandle.ToIntPtr(obj._handle);
                obj._memory.Add((nint)table);
                obj._memory.Add((nint)block);
                obj._interfaces.Add((iid, (nint)block));
            }
            return obj._interfaces[0].Pointer;
        }

        /// <summary>A slot for a method that no caller of this host uses.</summary>
        internal static readonly Slot Unused = (_, _, _, _) => E_NOTIMPL;

        /// <summary>A property getter: writes the value to the out pointer in arg0.</summary>
        internal static Slot Getter(Func<object?> value) => (_, result, _, _) =>
        {
            Write(value(), result);
            return 0;
        };

        /// <summary>
        /// A new object of one interface whose slots are getters over fixed values, in order. It
        /// holds a reference of its own to each interface pointer among them until it is freed.
        /// </summary>
        internal static nint Create(Guid iid, params object?[] values)
        {
            nint created = Create((iid, Array.ConvertAll(values, value => Getter(() => value))));
            foreach (object? value in values)
            {
                if (value is nint pointer and not 0)
                {
                    Marshal.AddRef(pointer);
                    From(created)._held.Add(pointer);
                }
            }
            return created;
        }

        /// <summary>Writes a pointer to an out parameter, for a slot that succeeds.</summary>
        internal static int Out(nint result, nint value)
        {
            *(nint*)result = value;
            return 0;
        }

        /// <summary>Strings go out as new HSTRINGs, enums as int, interface pointers with a new reference.</summary>
        internal static void Write(object? value, nint result)
        {
            switch (value)
            {
                case nint pointer:
                    if (pointer != 0)
                    {
                        Marshal.AddRef(pointer);
                    }
                    *(nint*)result = pointer;
                    break;
                case Enum or int:
                    *(int*)result = Convert.ToInt32(value);
                    break;
                default:
                    *(nint*)result = MarshalString.FromManaged((string?)value);
                    break;
            }
        }

        private static NativeObject From(nint thisPtr) => (NativeObject)GCHandle.FromIntPtr(((nint*)thisPtr)[1]).Target!;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int QueryInterface(nint thisPtr, Guid* iid, nint* result)
        {
            NativeObject obj = From(thisPtr);
            foreach ((Guid candidate, nint pointer) in obj._interfaces)
            {
                if (candidate == *iid || *iid == IID_IUnknown || *iid == IID_IInspectable)
                {
                    Interlocked.Increment(ref obj._references);
                    *result = pointer;
                    return 0;
                }
            }
            *result = 0;
            return E_NOINTERFACE;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static uint AddRef(nint thisPtr) => (uint)Interlocked.Increment(ref From(thisPtr)._references);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static uint Release(nint thisPtr)
        {
            NativeObject obj = From(thisPtr);
            int references = Interlocked.Decrement(ref obj._references);
            if (references == 0)
            {
                obj._held.ForEach(pointer => Marshal.Release(pointer));
                obj._memory.ForEach(block => NativeMemory.Free((void*)block));
                obj._handle.Free();
            }
            return (uint)references;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int NotImplemented(nint thisPtr, nint result) => E_NOTIMPL;
    }
}
