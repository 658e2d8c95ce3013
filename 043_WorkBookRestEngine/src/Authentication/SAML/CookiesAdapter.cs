/*
 * Presents a dictionary of System.Net.Cookie objects keyed by name as a dictionary of plain
 * strings. Every read goes to the wrapped dictionary and returns the cookie's Value, and every
 * write builds a fresh Cookie from the key and value. Keys and Count come straight from the
 * wrapped dictionary, while Values is copied on each call. The only state is the wrapped
 * dictionary, so changes made through either view show in the other.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;

namespace WorkBook.RestEngine.Authentication.SAML
{
    public class CookiesAdapter : IDictionary<string, string>
    {
        /// <summary>
        /// Shared with the caller, not copied; all members act on it directly.
        /// </summary>
        private readonly IDictionary<string, Cookie> _cookies;

        public CookiesAdapter(IDictionary<string, Cookie> cookies)
        {
            _cookies = cookies;
        }

        public string this[string key]
        {
            get
            {
                return _cookies[key].Value;
            }
            set
            {
                // Replaces any existing cookie with a new one that carries only the name and
                // value, so properties the old cookie had, such as Path or Domain, are not kept.
                _cookies[key] = new Cookie(key, value);
            }
        }

        public ICollection<string> Keys {
            get
            {
                return _cookies.Keys;
            }
        }

        public ICollection<string> Values
        {
            get
            {
                // A snapshot: values added or removed later don't appear in a collection already
                // returned, and the collection itself can't be changed.
                return new ReadOnlyCollection<string>(GetValues());
            }
        }

        private IList<string> GetValues()
        {
            return _cookies.Values.Select(c => c.Value).ToList();
        }

        public int Count => _cookies.Count;

        public bool IsReadOnly => _cookies.IsReadOnly;

        public void Add(string key, string value)
        {
            _cookies.Add(key, new Cookie(key, value));
        }

        public void Add(KeyValuePair<string, string> item)
        {
            Add(item.Key, item.Value);
        }

        public void Clear()
        {
            _cookies.Clear();
        }

        public bool Contains(KeyValuePair<string, string> item)
        {
            // A pair matches only when the key exists and the cookie's value equals the pair's
            // value; a null cookie under the key matches a null value.
            return _cookies.TryGetValue(item.Key, out Cookie value)
                ? value?.Value == item.Value
                : false;
        }

        public bool ContainsKey(string key)
        {
            return _cookies.ContainsKey(key);
        }

        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
        {
            var currentIndex = arrayIndex;
            foreach (var key in _cookies.Keys)
            {
                array[currentIndex++] = new KeyValuePair<string, string>(key, _cookies[key].Value);
            }
        }

        private IEnumerable<KeyValuePair<string, string>> Enumerate()
        {
            foreach (var key in _cookies.Keys)
            {
                yield return new KeyValuePair<string, string>(key, _cookies[key].Value);
            }
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return Enumerate().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public bool Remove(string key)
        {
            _cookies.Remove(key);
            return true;
        }

        public bool Remove(KeyValuePair<string, string> item)
        {
            return _cookies.TryGetValue(item.Key, out Cookie value) && value.Value == item.Value ? _cookies.Remove(item.Key) : false;
        }

        public bool TryGetValue(string key, out string value)
        {
            if (_cookies.TryGetValue(key, out Cookie cookie))
            {
                value = cookie.Value;
                return true;
            }

            value = default(string);
            return false;
        }
    }
}
