/*
 * Calls into native function tables for the projected classes and the *Methods helpers: the slot
 * is read from the table that the object's first pointer points at, and a failing HRESULT is
 * thrown. Strings cross as HSTRINGs that the caller frees once the call returns, and arrays as a
 * length and a block of pointers that the receiver frees.
 */
#nullable enable
namespace WinRT
{
    internal static unsafe class AbiCalls
    {
        private static void* Slot(global::WinRT.IObjectReference obj, int slot) => (*(void***)obj.ThisPtr)[slot];

        internal static void Invoke(global::WinRT.IObjectReference obj, int slot, nint arg) => global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<nint, nint, int>)Slot(obj, slot))(obj.ThisPtr, arg));

        internal static void Invoke(global::WinRT.IObjectReference obj, int slot, nint arg0, nint arg1) => global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<nint, nint, nint, int>)Slot(obj, slot))(obj.ThisPtr, arg0, arg1));

        internal static void Invoke(global::WinRT.IObjectReference obj, int slot, nint arg0, nint arg1, nint arg2) => global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>)Slot(obj, slot))(obj.ThisPtr, arg0, arg1, arg2));

        /// <summary>Calls a slot whose arguments are the given strings, followed by one pointer where extra is not null.</summary>
        internal static void InvokeWithStrings(global::WinRT.IObjectReference obj, int slot, string[] values, nint? extra = null)
        {
            nint* abi = stackalloc nint[values.Length + 1];
            for (int i = 0; i < values.Length; i++)
            {
                abi[i] = global::WinRT.MarshalString.FromManaged(values[i]);
            }
            abi[values.Length] = extra.GetValueOrDefault();
            try
            {
                switch (values.Length + (extra.HasValue ? 1 : 0))
                {
                    case 1: Invoke(obj, slot, abi[0]); break;
                    case 2: Invoke(obj, slot, abi[0], abi[1]); break;
                    default: Invoke(obj, slot, abi[0], abi[1], abi[2]); break;
                }
            }
            finally
            {
                for (int i = 0; i < values.Length; i++)
                {
                    global::WinRT.MarshalString.DisposeAbi(abi[i]);
                }
            }
        }

        /// <summary>Creates an instance of a runtime class through slot 6 of its registered factory.</summary>
        internal static global::WinRT.IObjectReference Activate(string runtimeClassId, params string[] values)
        {
            global::WinRT.IObjectReference factory = global::WinRT.ActivationFactory.Get(runtimeClassId);
            nint instance;
            InvokeWithStrings(factory, 6, values, (nint)(&instance));
            return global::WinRT.IObjectReference.Attach(instance);
        }

        /// <summary>A property getter that hands out an interface pointer, with a reference the caller owns.</summary>
        internal static nint GetObject(global::WinRT.IObjectReference obj, int slot)
        {
            nint value;
            Invoke(obj, slot, (nint)(&value));
            return value;
        }

        internal static string GetString(global::WinRT.IObjectReference obj, int slot)
        {
            nint value;
            Invoke(obj, slot, (nint)(&value));
            try
            {
                return global::WinRT.MarshalString.FromAbi(value);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(value);
            }
        }

        internal static void SetString(global::WinRT.IObjectReference obj, int slot, string value) => InvokeWithStrings(obj, slot, new[] { value });

        internal static int GetInt32(global::WinRT.IObjectReference obj, int slot)
        {
            int value;
            Invoke(obj, slot, (nint)(&value));
            return value;
        }

        /// <summary>An array that crosses as a length and a CoTaskMem block of pointers.</summary>
        internal static nint ToAbiArray<T>(T[]? items, global::System.Func<T, nint> fromManaged, int* length)
        {
            *length = items?.Length ?? 0;
            nint* data = (nint*)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(*length * sizeof(nint));
            for (int i = 0; i < *length; i++)
            {
                data[i] = fromManaged(items![i]);
            }
            return (nint)data;
        }

        /// <summary>Reads such an array and frees it, and each element where dispose is given.</summary>
        internal static T[] FromAbiArray<T>(int length, nint data, global::System.Func<nint, T> fromAbi, global::System.Action<nint>? dispose)
        {
            T[] items = new T[length];
            for (int i = 0; i < length; i++)
            {
                nint element = ((nint*)data)[i];
                items[i] = fromAbi(element);
                dispose?.Invoke(element);
            }
            global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(data);
            return items;
        }
    }
}
