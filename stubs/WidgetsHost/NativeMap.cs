/*
 * Stand-in for the Widgets service (the host), which is not on these machines: a native string map
 * over a dictionary that the host keeps. It answers QueryInterface for the map (IMap: Lookup,
 * get_Size, HasKey, GetView, Insert, Remove, Clear) and the iterable of its pairs (IIterable:
 * First), under the Guids of the .NET interfaces that they are read as. GetView hands out a view
 * over the same dictionary (IMapView: Lookup, get_Size, HasKey, Split, and IIterable). Iterators
 * walk a snapshot (IIterator: get_Current, get_HasCurrent, MoveNext, GetMany), and each pair is an
 * IKeyValuePair (get_Key, get_Value). Slots that the projection does not call answer E_NOTIMPL.
 */
using System;
using System.Collections.Generic;
using WinRT;

namespace WidgetsHost
{
    internal static unsafe class NativeMap
    {
        private static readonly Guid IID_IMap = typeof(IDictionary<string, string>).GUID;
        private static readonly Guid IID_IMapView = typeof(IReadOnlyDictionary<string, string>).GUID;
        private static readonly Guid IID_IIterable = typeof(IEnumerable<KeyValuePair<string, string>>).GUID;

        internal static nint Create(Dictionary<string, string> map) => NativeObject.Create(
            (IID_IMap, new Slot[] { Lookup(map), NativeObject.Unused, HasKey(map), (_, view, _, _) => NativeObject.Out(view, CreateView(map)), Insert(map), Remove(map), NativeObject.Unused }),
            (IID_IIterable, new Slot[] { First(map) }));

        private static nint CreateView(Dictionary<string, string> map) => NativeObject.Create(
            (IID_IMapView, new Slot[] { Lookup(map), NativeObject.Unused, HasKey(map), NativeObject.Unused }),
            (IID_IIterable, new Slot[] { First(map) }));

        private static Slot Lookup(Dictionary<string, string> map) => (_, key, value, _) =>
            map.TryGetValue(MarshalString.FromAbi(key), out string? found) ? NativeObject.Out(value, MarshalString.FromManaged(found)) : NativeObject.E_BOUNDS;

        private static Slot HasKey(Dictionary<string, string> map) => (_, key, found, _) =>
        {
            *(byte*)found = map.ContainsKey(MarshalString.FromAbi(key)) ? (byte)1 : (byte)0;
            return 0;
        };

        private static Slot Insert(Dictionary<string, string> map) => (_, key, value, replaced) =>
        {
            string name = MarshalString.FromAbi(key);
            *(byte*)replaced = map.ContainsKey(name) ? (byte)1 : (byte)0;
            map[name] = MarshalString.FromAbi(value);
            return 0;
        };

        private static Slot Remove(Dictionary<string, string> map) => (_, key, _, _) => map.Remove(MarshalString.FromAbi(key)) ? 0 : NativeObject.E_BOUNDS;

        private static Slot First(Dictionary<string, string> map) => (_, iterator, _, _) =>
        {
            List<KeyValuePair<string, string>> items = new(map);
            int position = 0;
            Slot getMany = (_, capacity, pairs, actual) =>
            {
                uint count = 0;
                for (; count < (uint)capacity && position < items.Count; count++, position++)
                {
                    ((nint*)pairs)[count] = NativeObject.Create(Guid.Empty, items[position].Key, items[position].Value);
                }
                *(uint*)actual = count;
                return 0;
            };
            return NativeObject.Out(iterator, NativeObject.Create((Guid.Empty, new Slot[] { NativeObject.Unused, NativeObject.Unused, NativeObject.Unused, getMany })));
        };
    }
}
