/*
 * Sets up WinRT marshaling for string-to-string maps and the parts they depend on: the map, the
 * iterable and iterator of key-value pairs, the map view and the pair itself. Each class keeps a
 * static Initialized property whose initializer calls Init. EnsureInitialized therefore runs the
 * setup at most once per class, and later calls only return the stored true. Init hands function
 * pointers to the generic helper classes, with IntPtr as the native-side type.
 */
#nullable enable
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 8019 // Unnecessary using directive.
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace WinRT.GenericTypeInstantiations
{
    internal static class Windows_Foundation_Collections_IMap_2_String__String
    {
        /// <summary>
        /// Callers use this before marshaling such a map. Reading Initialized triggers the static
        /// initializer, which the runtime runs once even when several threads race to it.
        /// </summary>
        public static bool EnsureInitialized()
        {
            return Initialized;
        }
        static unsafe bool Init()
        {
            // Registers the map's Lookup, HasKey, GetView, Insert and Remove functions, as raw
            // function pointers, with the dictionary helper for string keys and values.
            ABI.System.Collections.Generic.IDictionaryMethods<global::System.String, global::System.IntPtr, global::System.String, global::System.IntPtr>.InitRcwHelper(&Lookup, &HasKey, &GetView, &Insert, &Remove);
            // A WinRT map is also an iterable of key-value pairs, so that instantiation is made
            // ready as part of the map's setup.
            Windows_Foundation_Collections_IIterable_1_Windows_Foundation_Collections_IKeyValuePair_2_String__String_.EnsureInitialized();
            return true;
        }
        // IMap slots: 6 Lookup, 7 get_Size, 8 HasKey, 9 GetView, 10 Insert, 11 Remove, 12 Clear.
        internal static unsafe global::System.String Lookup(global::WinRT.IObjectReference obj, global::System.String key)
        {
            global::System.IntPtr value;
            global::WinRT.AbiCalls.InvokeWithStrings(obj, 6, new[] { key }, (global::System.IntPtr)(&value));
            try
            {
                return global::WinRT.MarshalString.FromAbi(value);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(value);
            }
        }
        internal static unsafe bool HasKey(global::WinRT.IObjectReference obj, global::System.String key)
        {
            byte found;
            global::WinRT.AbiCalls.InvokeWithStrings(obj, 8, new[] { key }, (global::System.IntPtr)(&found));
            return found != 0;
        }
        static global::WinRT.IObjectReference GetView(global::WinRT.IObjectReference obj) => global::WinRT.IObjectReference.Attach(global::WinRT.AbiCalls.GetObject(obj, 9));
        static unsafe bool Insert(global::WinRT.IObjectReference obj, global::System.String key, global::System.String value)
        {
            byte replaced;
            global::WinRT.AbiCalls.InvokeWithStrings(obj, 10, new[] { key, value }, (global::System.IntPtr)(&replaced));
            return replaced != 0;
        }
        static void Remove(global::WinRT.IObjectReference obj, global::System.String key) => global::WinRT.AbiCalls.InvokeWithStrings(obj, 11, new[] { key });
        static bool Initialized { get; } = Init();
    }

    internal static class Windows_Foundation_Collections_IIterable_1_Windows_Foundation_Collections_IKeyValuePair_2_String__String_
    {
        public static bool EnsureInitialized()
        {
            return Initialized;
        }
        static unsafe bool Init()
        {
            // An iterable registers a single function, First, which returns the iterator.
            ABI.System.Collections.Generic.IEnumerableMethods<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>, global::System.IntPtr>.InitRcwHelper(&First);
            return true;
        }
        // IIterable slot 6: First, which hands out the iterator with a reference the caller owns.
        static global::WinRT.IObjectReference First(global::WinRT.IObjectReference obj) => global::WinRT.IObjectReference.Attach(global::WinRT.AbiCalls.GetObject(obj, 6));
        static bool Initialized { get; } = Init();
    }

    internal static class Windows_Foundation_Collections_IMapView_2_String__String
    {
        public static bool EnsureInitialized()
        {
            return Initialized;
        }
        static unsafe bool Init()
        {
            // Registers the view's Lookup and HasKey with the read-only dictionary helper for
            // string keys and values; a view is an iterable of key-value pairs as well.
            ABI.System.Collections.Generic.IReadOnlyDictionaryMethods<global::System.String, global::System.IntPtr, global::System.String, global::System.IntPtr>.InitRcwHelper(&Lookup, &HasKey);
            Windows_Foundation_Collections_IIterable_1_Windows_Foundation_Collections_IKeyValuePair_2_String__String_.EnsureInitialized();
            return true;
        }
        // IMapView slots: 6 Lookup, 7 get_Size, 8 HasKey, 9 Split; Lookup and HasKey sit at the
        // same slots, with the same arguments, as in IMap.
        static global::System.String Lookup(global::WinRT.IObjectReference obj, global::System.String key) => Windows_Foundation_Collections_IMap_2_String__String.Lookup(obj, key);
        static bool HasKey(global::WinRT.IObjectReference obj, global::System.String key) => Windows_Foundation_Collections_IMap_2_String__String.HasKey(obj, key);
        static bool Initialized { get; } = Init();
    }

    internal static class Windows_Foundation_Collections_IIterator_1_Windows_Foundation_Collections_IKeyValuePair_2_String__String_
    {
        public static bool EnsureInitialized()
        {
            return Initialized;
        }
        static unsafe bool Init()
        {
            // Registers get_Current and GetMany with the enumerator helper for string pairs.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>, global::System.IntPtr>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
        // IIterator slots: 6 get_Current, 7 get_HasCurrent, 8 MoveNext, 9 GetMany. Each pair comes
        // with a reference that is released once its key and value are read.
        static global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String> get_Current(global::WinRT.IObjectReference obj)
        {
            global::System.IntPtr pair = global::WinRT.AbiCalls.GetObject(obj, 6);
            try
            {
                return ABI.System.Collections.Generic.KeyValuePairMethods<global::System.String, global::System.IntPtr, global::System.String, global::System.IntPtr>.FromAbi(pair);
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(pair);
            }
        }
        // Fills items from the iterator's position on and moves past them; returns how many.
        static unsafe uint GetMany(global::WinRT.IObjectReference obj, global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>[] items)
        {
            global::System.IntPtr[] pairs = new global::System.IntPtr[items.Length];
            uint actual;
            fixed (global::System.IntPtr* buffer = pairs)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, uint*, int>)(*(void***)obj.ThisPtr)[9])(obj.ThisPtr, (uint)items.Length, buffer, &actual));
            }
            for (int i = 0; i < actual; i++)
            {
                items[i] = ABI.System.Collections.Generic.KeyValuePairMethods<global::System.String, global::System.IntPtr, global::System.String, global::System.IntPtr>.FromAbi(pairs[i]);
                global::System.Runtime.InteropServices.Marshal.Release(pairs[i]);
            }
            return actual;
        }
        static bool Initialized { get; } = Init();
    }

    internal static class Windows_Foundation_Collections_IKeyValuePair_2_String__String
    {
        public static bool EnsureInitialized()
        {
            return Initialized;
        }
        static unsafe bool Init()
        {
            // Registers the pair's Key and Value getters.
            ABI.System.Collections.Generic.KeyValuePairMethods<global::System.String, global::System.IntPtr, global::System.String, global::System.IntPtr>.InitRcwHelper(&get_Key, &get_Value);
            return true;
        }
        // IKeyValuePair slots: 6 get_Key, 7 get_Value.
        static global::System.String get_Key(global::WinRT.IObjectReference obj) => global::WinRT.AbiCalls.GetString(obj, 6);
        static global::System.String get_Value(global::WinRT.IObjectReference obj) => global::WinRT.AbiCalls.GetString(obj, 7);
        static bool Initialized { get; } = Init();
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8019
#pragma warning restore 1591
