/*
 * Presents a NameValueCollection, where one key can hold several strings, as a dictionary from key
 * to StringValues. Reads gather all strings stored under a key into one StringValues, and Add
 * appends each string as a separate entry under the key. The adapter keeps no state of its own, so
 * it always agrees with the wrapped collection. Keys, Values and enumeration are built from
 * AllKeys at the time of the call.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using Microsoft.Extensions.Primitives;

namespace WorkBook.RestEngine.Authentication.SAML
{
    public class NameValueCollectionAdapter : IDictionary<string, StringValues>
    {
        private readonly NameValueCollection _nameValues;

        public NameValueCollectionAdapter(NameValueCollection nameValues)
        {
            _nameValues = nameValues;
        }

        public StringValues this[string key]
        {
            get
            {
                // GetValues gives null for a missing key, which converts to an empty StringValues
                // rather than throwing.
                return _nameValues.GetValues(key);
            }
            set
            {
                // Removes first so the new values replace what was stored instead of extending it;
                // e.g. stored a,b then set to c leaves just c.
                _nameValues.Remove(key);
                Add(key, value);
            }
        }

        public ICollection<string> Keys => _nameValues.AllKeys;

        public ICollection<StringValues> Values
        {
            get
            {
                return new ReadOnlyCollection<StringValues>(GetValues());
            }
        }

        private IList<StringValues> GetValues()
        {
            return _nameValues.AllKeys.Select(key => new StringValues(_nameValues.GetValues(key))).ToList();
        }

        public int Count => _nameValues.Count;

        public bool IsReadOnly => false;

        /// <summary>
        /// Used when the object is accessed as IDictionary. Unlike the public indexer, its setter
        /// stores the values through StringValues' string conversion as one comma-joined entry.
        /// </summary>
        StringValues IDictionary<string, StringValues>.this[string key] {
            get => _nameValues.GetValues(key);
            set {
                _nameValues[key] = value;
            }
        }

        public void Add(string key, StringValues value)
        {
            foreach (var v in value)
            {
                _nameValues.Add(key, v);
            }
        }

        public void Add(KeyValuePair<string, StringValues> item)
        {
            Add(item.Key, item.Value);
        }

        public void Clear()
        {
            _nameValues.Clear();
        }

        public bool Contains(KeyValuePair<string, StringValues> item)
        {
            var values = _nameValues.GetValues(item.Key);
            // True when every string in the pair is among the stored ones, in any order; e.g.
            // stored a,b,c contains a,c, and an empty StringValues matches any key that is
            // present.
            return values != null && item.Value.All(v => values.Contains(v));
        }

        public bool ContainsKey(string key)
        {
            return _nameValues[key] != null;
        }

        public void CopyTo(KeyValuePair<string, StringValues>[] array, int arrayIndex)
        {
            var keys = _nameValues.AllKeys;
            for (var i = 0; i < keys.Length; i++)
            {
                var key = keys[i];
                array[arrayIndex + i] = new KeyValuePair<string, StringValues>(key, _nameValues.GetValues(key));
            }
        }

        public IEnumerator<KeyValuePair<string, StringValues>> GetEnumerator()
        {
            return _nameValues.AllKeys.Select(key => new KeyValuePair<string, StringValues>(key, _nameValues.GetValues(key))).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public bool Remove(string key)
        {
            _nameValues.Remove(key);
            return true;
        }

        public bool Remove(KeyValuePair<string, StringValues> item)
        {
            var values = _nameValues.GetValues(item.Key);
            if (values == null)
            {
                return false;
            }
            // Clears the key and re-adds only the strings not named in the pair, so stored a,b,c
            // minus b leaves a,c in their old order; the key disappears if all of its strings are
            // removed.
            _nameValues.Remove(item.Key);
            foreach (var value in values)
            {
                if (!item.Value.Contains(value))
                {
                    _nameValues.Add(item.Key, value);
                }
            }
            return true;
        }

        public bool TryGetValue(string key, out StringValues value)
        {
            var values = _nameValues.GetValues(key);
            if (values != null)
            {
                value = new StringValues(values);
                return true;
            }
            value = default(StringValues);
            return false;
        }
    }
}
