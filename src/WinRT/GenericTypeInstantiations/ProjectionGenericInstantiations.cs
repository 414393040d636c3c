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
        static bool Initialized { get; } = Init();
    }

    internal static class Windows_Foundation_Collections_IMapView_2_String__String
    {
        public static bool EnsureInitialized()
        {
            return Initialized;
        }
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
        static bool Initialized { get; } = Init();
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8019
#pragma warning restore 1591
