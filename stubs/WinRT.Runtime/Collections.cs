/*
 * Replacement for the Windows Runtime support assembly, which no registry serves here: the generic
 * helpers that make native maps, map views and iterables usable as .NET collections. A projection's
 * generic instantiations hand each helper the functions that call one native interface's slots;
 * the helper registers an ABI interface, so a native object wrapped in WinRT.IInspectable and cast
 * to the .NET interface runs through those functions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WinRT;

// The ABI interfaces below implement the members that a native collection can serve; the others
// (Keys, Values, CopyTo, Clear, ...) throw when called.
#pragma warning disable CA2256

namespace ABI.System.Collections.Generic
{
    /// <summary>IMap&lt;K, V&gt; as IDictionary&lt;K, V&gt;, and through GetView as IReadOnlyDictionary&lt;K, V&gt;.</summary>
    public static unsafe class IDictionaryMethods<K, KAbi, V, VAbi>
    {
        private static delegate*<IObjectReference, K, V> _lookup;
        private static delegate*<IObjectReference, K, bool> _hasKey;
        private static delegate*<IObjectReference, IObjectReference> _getView;
        private static delegate*<IObjectReference, K, V, bool> _insert;
        private static delegate*<IObjectReference, K, void> _remove;

        public static void InitRcwHelper(delegate*<IObjectReference, K, V> lookup, delegate*<IObjectReference, K, bool> hasKey, delegate*<IObjectReference, IObjectReference> getView, delegate*<IObjectReference, K, V, bool> insert, delegate*<IObjectReference, K, void> remove)
        {
            _lookup = lookup;
            _hasKey = hasKey;
            _getView = getView;
            _insert = insert;
            _remove = remove;
            foreach (Type projected in new[] { typeof(IDictionary<K, V>), typeof(ICollection<KeyValuePair<K, V>>), typeof(IReadOnlyDictionary<K, V>), typeof(IReadOnlyCollection<KeyValuePair<K, V>>) })
            {
                ComWrappersSupport.RegisterHelper(projected, typeof(Impl), typeof(IDictionary<K, V>));
            }
        }

        [DynamicInterfaceCastableImplementation]
        internal interface Impl : IDictionary<K, V>, IReadOnlyDictionary<K, V>
        {
            private static IObjectReference Map(object self) => ((IWinRTObject)self).GetObjectReferenceForType(typeof(IDictionary<K, V>).TypeHandle);

            private static IReadOnlyDictionary<K, V> View(object self) => (IReadOnlyDictionary<K, V>)(object)new IInspectable(_getView(Map(self)));

            V IDictionary<K, V>.this[K key]
            {
                get => ((IDictionary<K, V>)this).TryGetValue(key, out V value) ? value : throw new KeyNotFoundException();
                set => _insert(Map(this), key, value);
            }

            void IDictionary<K, V>.Add(K key, V value)
            {
                if (_hasKey(Map(this), key))
                {
                    throw new ArgumentException("An item with the same key has already been added.", nameof(key));
                }
                _insert(Map(this), key, value);
            }

            bool IDictionary<K, V>.ContainsKey(K key) => _hasKey(Map(this), key);

            bool IDictionary<K, V>.Remove(K key)
            {
                if (!_hasKey(Map(this), key))
                {
                    return false;
                }
                _remove(Map(this), key);
                return true;
            }

            bool IDictionary<K, V>.TryGetValue(K key, out V value) => IReadOnlyDictionaryMethods<K, KAbi, V, VAbi>.TryGetValue(Map(this), _hasKey, _lookup, key, out value);

            int ICollection<KeyValuePair<K, V>>.Count => IEnumerableMethods<KeyValuePair<K, V>, nint>.Count(this);

            V IReadOnlyDictionary<K, V>.this[K key] => View(this)[key];

            bool IReadOnlyDictionary<K, V>.ContainsKey(K key) => View(this).ContainsKey(key);

            bool IReadOnlyDictionary<K, V>.TryGetValue(K key, out V value) => View(this).TryGetValue(key, out value);

            int IReadOnlyCollection<KeyValuePair<K, V>>.Count => View(this).Count;
        }
    }

    /// <summary>IMapView&lt;K, V&gt; as IReadOnlyDictionary&lt;K, V&gt;.</summary>
    public static unsafe class IReadOnlyDictionaryMethods<K, KAbi, V, VAbi>
    {
        private static delegate*<IObjectReference, K, V> _lookup;
        private static delegate*<IObjectReference, K, bool> _hasKey;

        public static void InitRcwHelper(delegate*<IObjectReference, K, V> lookup, delegate*<IObjectReference, K, bool> hasKey)
        {
            _lookup = lookup;
            _hasKey = hasKey;
            ComWrappersSupport.RegisterHelper(typeof(IReadOnlyDictionary<K, V>), typeof(Impl), typeof(IReadOnlyDictionary<K, V>));
            ComWrappersSupport.RegisterHelper(typeof(IReadOnlyCollection<KeyValuePair<K, V>>), typeof(Impl), typeof(IReadOnlyDictionary<K, V>));
        }

        // A lookup that first asks whether the key is there, for a map or a view.
        internal static bool TryGetValue(IObjectReference obj, delegate*<IObjectReference, K, bool> hasKey, delegate*<IObjectReference, K, V> lookup, K key, out V value)
        {
            bool found = hasKey(obj, key);
            value = found ? lookup(obj, key) : default!;
            return found;
        }

        [DynamicInterfaceCastableImplementation]
        internal interface Impl : IReadOnlyDictionary<K, V>
        {
            private static IObjectReference View(object self) => ((IWinRTObject)self).GetObjectReferenceForType(typeof(IReadOnlyDictionary<K, V>).TypeHandle);

            V IReadOnlyDictionary<K, V>.this[K key] => ((IReadOnlyDictionary<K, V>)this).TryGetValue(key, out V value) ? value : throw new KeyNotFoundException();

            bool IReadOnlyDictionary<K, V>.ContainsKey(K key) => _hasKey(View(this), key);

            bool IReadOnlyDictionary<K, V>.TryGetValue(K key, out V value) => IReadOnlyDictionaryMethods<K, KAbi, V, VAbi>.TryGetValue(View(this), _hasKey, _lookup, key, out value);

            int IReadOnlyCollection<KeyValuePair<K, V>>.Count => IEnumerableMethods<KeyValuePair<K, V>, nint>.Count(this);
        }
    }

    /// <summary>IIterable&lt;T&gt; as IEnumerable&lt;T&gt;.</summary>
    public static unsafe class IEnumerableMethods<T, TAbi>
    {
        private static delegate*<IObjectReference, IObjectReference> _first;

        public static void InitRcwHelper(delegate*<IObjectReference, IObjectReference> first)
        {
            _first = first;
            ComWrappersSupport.RegisterHelper(typeof(IEnumerable<T>), typeof(Impl), typeof(IEnumerable<T>));
        }

        // A native collection has its size only through its iterator here.
        internal static int Count(object self)
        {
            int count = 0;
            using IEnumerator<T> items = ((IEnumerable<T>)self).GetEnumerator();
            while (items.MoveNext())
            {
                count++;
            }
            return count;
        }

        [DynamicInterfaceCastableImplementation]
        internal interface Impl : IEnumerable<T>
        {
            IEnumerator<T> IEnumerable<T>.GetEnumerator() => new IEnumeratorMethods<T, TAbi>.Enumerator(_first(((IWinRTObject)this).GetObjectReferenceForType(typeof(IEnumerable<T>).TypeHandle)));

            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<T>)this).GetEnumerator();
        }
    }

    /// <summary>IIterator&lt;T&gt; as IEnumerator&lt;T&gt;.</summary>
    public static unsafe class IEnumeratorMethods<T, TAbi>
    {
        private static delegate*<IObjectReference, T[], uint> _getMany;

        /// <summary>
        /// The enumerator reads through GetMany, which hands over a batch and moves past it;
        /// get_Current alone could not tell the end of the items.
        /// </summary>
        public static void InitRcwHelper(delegate*<IObjectReference, T> getCurrent, delegate*<IObjectReference, T[], uint> getMany) => _getMany = getMany;

        internal sealed class Enumerator : IEnumerator<T>
        {
            private readonly IObjectReference _iterator;
            private readonly T[] _batch = new T[16];
            private uint _count;
            private uint _index;

            public Enumerator(IObjectReference iterator) => _iterator = iterator;

            public T Current => _batch[_index];

            object? IEnumerator.Current => Current;

            public bool MoveNext()
            {
                if (_index + 1 < _count)
                {
                    _index++;
                    return true;
                }
                (_count, _index) = (_getMany(_iterator, _batch), 0);
                return _count > 0;
            }

            public void Reset() => throw new NotSupportedException();

            public void Dispose()
            {
            }
        }
    }

    /// <summary>IKeyValuePair&lt;K, V&gt; as KeyValuePair&lt;K, V&gt;.</summary>
    public static unsafe class KeyValuePairMethods<K, KAbi, V, VAbi>
    {
        private static delegate*<IObjectReference, K> _getKey;
        private static delegate*<IObjectReference, V> _getValue;

        public static void InitRcwHelper(delegate*<IObjectReference, K> getKey, delegate*<IObjectReference, V> getValue)
        {
            _getKey = getKey;
            _getValue = getValue;
        }

        /// <summary>The pair that a native IKeyValuePair holds; the caller keeps its reference.</summary>
        public static KeyValuePair<K, V> FromAbi(nint pair)
        {
            IObjectReference obj = IObjectReference.FromAbi(pair);
            return new KeyValuePair<K, V>(_getKey(obj), _getValue(obj));
        }
    }
}
