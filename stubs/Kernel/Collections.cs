// Stand-in for the Dynamics 365 host: the X++ collection classes Set, Map and List, packed into containers.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System.Collections.Generic;
    using System.Linq;

    public class Set : XppObjectBase
    {
        private readonly Types type;
        private readonly List<object> items = new List<object>();

        public Set(Types _type)
        {
            type = _type;
        }

        public bool add(object _value)
        {
            if (in_(_value))
            {
                return false;
            }
            items.Add(_value);
            items.Sort(ValueComparer.Instance);
            return true;
        }

        public bool in_(object _value) => items.Any(i => i is Common c ? ReferenceEquals(c, _value) || (_value is Common o && c.TableId == o.TableId && c.RecId == o.RecId && c.RecId != 0) : EqualHelper.Equal(i, _value));
        public int elements() => items.Count;
        public IEnumerable<object> Items => items;
        public SetEnumerator getEnumerator() => new SetEnumerator(items);
        public object[] pack() => new object[] { 1, (int)type, items.Count }.Concat(items).ToArray();

        public static Set create(object[] _packed)
        {
            Set set = new Set((Types)CastHelper.ObjectToInt(_packed[1]));
            foreach (object item in _packed.Skip(3))
            {
                set.add(item);
            }
            return set;
        }
    }

    public class SetEnumerator
    {
        private readonly List<object> items;
        private int position = -1;

        public SetEnumerator(IEnumerable<object> _items)
        {
            items = _items.ToList();
        }

        public bool Movenext() => ++position < items.Count;
        public bool moveNext() => Movenext();
        public object Current() => items[position];
        public object current() => Current();
    }

    public class Map : XppObjectBase
    {
        private readonly Types keyType;
        private readonly Types valueType;
        /// <summary>
        /// Entries stay in insertion order here, so enumerating and packing return them in the
        /// order they were inserted, unlike the X++ Map, which keeps its keys sorted.
        /// </summary>
        private readonly List<KeyValuePair<object, object>> entries = new List<KeyValuePair<object, object>>();

        public Map(Types _keyType, Types _valueType)
        {
            keyType = _keyType;
            valueType = _valueType;
        }

        public bool insert(object _key, object _value)
        {
            int index = entries.FindIndex(e => EqualHelper.Equal(e.Key, _key));
            if (index >= 0)
            {
                entries[index] = new KeyValuePair<object, object>(_key, _value);
                return false;
            }
            entries.Add(new KeyValuePair<object, object>(_key, _value));
            return true;
        }

        public bool exists(object _key) => entries.Any(e => EqualHelper.Equal(e.Key, _key));
        public int elements() => entries.Count;
        public MapEnumerator getEnumerator() => new MapEnumerator(entries);
        public object[] pack() => new object[] { 1, (int)keyType, (int)valueType, entries.Count }.Concat(entries.SelectMany(e => new[] { e.Key, e.Value })).ToArray();
    }

    public class MapEnumerator
    {
        private readonly List<KeyValuePair<object, object>> entries;
        private int position = -1;

        public MapEnumerator(IEnumerable<KeyValuePair<object, object>> _entries)
        {
            entries = _entries.ToList();
        }

        public bool Movenext() => ++position < entries.Count;
        public bool moveNext() => Movenext();
        public object currentValue() => entries[position].Value;
    }

    public class List : XppObjectBase
    {
        private readonly Types type;
        private readonly List<object> items = new List<object>();

        public List(Types _type)
        {
            type = _type;
        }

        public void addEnd(object _value) => items.Add(_value);
        public int elements() => items.Count;
        public IEnumerable<object> Items => items;
        public object[] pack() => new object[] { 1, (int)type, items.Count }.Concat(items).ToArray();
    }
}
