// Stand-in for the UnityScript runtime (UnityScript.Lang.Array), written from the game's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    /// <summary>UnityScript's untyped, growable Array.</summary>
    public class Array : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        /// <summary>An empty array.</summary>
        public Array() { }

        /// <summary>An array holding a copy of the collection's elements (a built-in array such as TreeInstance[]);
        /// null gives an empty array.</summary>
        public Array(IEnumerable collection)
        {
            if (collection == null) return;
            foreach (object o in collection) items.Add(o);
        }

        /// <summary>Number of elements. Setting it truncates, or pads with null.</summary>
        public int length
        {
            get => items.Count;
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(value), "Array length cannot be negative.");
                if (value < items.Count) items.RemoveRange(value, items.Count - value);
                while (items.Count < value) items.Add(null);
            }
        }

        public object this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        /// <summary>Appends a value and returns the new length.</summary>
        public int Push(object value)
        {
            items.Add(value);
            return items.Count;
        }

        /// <summary>Appends a value.</summary>
        public void Add(object value) => items.Add(value);

        public void Clear() => items.Clear();

        public void RemoveAt(int index) => items.RemoveAt(index);

        /// <summary>A typed built-in array (e.g. TreeInstance[]) with the elements converted to that type.</summary>
        public System.Array ToBuiltin(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            System.Array result = System.Array.CreateInstance(type, items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                object o = items[i];
                if (o == null) continue; // stays default(type)
                result.SetValue(type.IsInstanceOfType(o) ? o : RuntimeServices.Coerce(o, type), i);
            }
            return result;
        }

        /// <summary>The elements joined by ",", as UnityScript's Array.ToString does (null as empty).</summary>
        public override string ToString()
        {
            var parts = new string[items.Count];
            for (int i = 0; i < items.Count; i++) parts[i] = items[i] == null ? string.Empty : items[i].ToString();
            return string.Join(",", parts);
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
