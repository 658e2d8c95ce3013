// Stand-in for the browser-hosted XAML runtime's IsolatedStorageSettings (System.IO.IsolatedStorage): a key/value
// dictionary kept in a file of the user's isolated store (per assembly), each value written with the data contract
// serializer of its own type; Save writes the file, the first use reads it back.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings : IDictionary<string, object>, IDictionary
    {
        private static IsolatedStorageSettings applicationSettings;
        private static IsolatedStorageSettings siteSettings;

        private readonly string fileName;
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();

        private IsolatedStorageSettings(string fileName)
        {
            this.fileName = fileName;
            Reload();
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return applicationSettings ?? (applicationSettings = new IsolatedStorageSettings("__ApplicationSettings")); }
        }

        public static IsolatedStorageSettings SiteSettings
        {
            get { return siteSettings ?? (siteSettings = new IsolatedStorageSettings("__SiteSettings")); }
        }

        private static IsolatedStorageFile GetStore()
        {
            // ApplicationSettings and SiteSettings both use this one per-assembly store, so the
            // two are kept apart only by file name. Site settings are therefore not shared with
            // other applications of the same site, unlike the runtime, whose site settings live in
            // a store scoped to the site.
            return IsolatedStorageFile.GetUserStoreForAssembly();
        }

        private void Reload()
        {
            settings.Clear();
            using (var store = GetStore())
            {
                if (!store.FileExists(fileName))
                {
                    return;
                }
                using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Open, FileAccess.Read, store))
                {
                    var document = XDocument.Load(stream);
                    foreach (var entry in document.Root.Elements("Setting"))
                    {
                        var type = Type.GetType((string)entry.Attribute("Type"), false);
                        if (type == null)
                        {
                            continue;
                        }
                        var serializer = new DataContractSerializer(type);
                        using (var reader = entry.Elements().First().CreateReader())
                        {
                            settings[(string)entry.Attribute("Key")] = serializer.ReadObject(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nothing here calls Save when the application closes, so changes made without an explicit
        /// call are lost, unlike the runtime, which also saves the settings on exit.
        /// </summary>
        public void Save()
        {
            var root = new XElement("Settings");
            foreach (var pair in settings)
            {
                var entry = new XElement("Setting", new XAttribute("Key", pair.Key));
                if (pair.Value != null)
                {
                    var type = pair.Value.GetType();
                    entry.Add(new XAttribute("Type", type.AssemblyQualifiedName));
                    var value = new XDocument();
                    using (var writer = value.CreateWriter())
                    {
                        new DataContractSerializer(type).WriteObject(writer, pair.Value);
                    }
                    entry.Add(value.Root);
                }
                root.Add(entry);
            }
            using (var store = GetStore())
            using (var stream = new IsolatedStorageFileStream(fileName, FileMode.Create, FileAccess.Write, store))
            {
                new XDocument(root).Save(stream);
            }
        }

        public bool Contains(string key)
        {
            return settings.ContainsKey(key);
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            object stored;
            if (settings.TryGetValue(key, out stored) && stored is T)
            {
                value = (T)stored;
                return true;
            }
            value = default(T);
            return false;
        }

        public object this[string key]
        {
            get { return settings[key]; }
            set { settings[key] = value; }
        }

        public int Count
        {
            get { return settings.Count; }
        }

        public ICollection<string> Keys
        {
            get { return settings.Keys; }
        }

        public ICollection<object> Values
        {
            get { return settings.Values; }
        }

        public void Add(string key, object value)
        {
            settings.Add(key, value);
        }

        public bool Remove(string key)
        {
            return settings.Remove(key);
        }

        public void Clear()
        {
            settings.Clear();
        }

        bool IDictionary<string, object>.ContainsKey(string key)
        {
            return settings.ContainsKey(key);
        }

        bool IDictionary<string, object>.TryGetValue(string key, out object value)
        {
            return settings.TryGetValue(key, out value);
        }

        bool ICollection<KeyValuePair<string, object>>.IsReadOnly
        {
            get { return false; }
        }

        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item)
        {
            settings.Add(item.Key, item.Value);
        }

        bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)settings).Contains(item);
        }

        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, object>>)settings).CopyTo(array, arrayIndex);
        }

        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)settings).Remove(item);
        }

        IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator()
        {
            return settings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return settings.GetEnumerator();
        }

        object IDictionary.this[object key]
        {
            get { return settings[(string)key]; }
            set { settings[(string)key] = value; }
        }

        ICollection IDictionary.Keys
        {
            get { return settings.Keys; }
        }

        ICollection IDictionary.Values
        {
            get { return settings.Values; }
        }

        bool IDictionary.IsReadOnly
        {
            get { return false; }
        }

        bool IDictionary.IsFixedSize
        {
            get { return false; }
        }

        void IDictionary.Add(object key, object value)
        {
            settings.Add((string)key, value);
        }

        bool IDictionary.Contains(object key)
        {
            return key is string && settings.ContainsKey((string)key);
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return settings.GetEnumerator();
        }

        void IDictionary.Remove(object key)
        {
            settings.Remove((string)key);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)settings).SyncRoot; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)settings).CopyTo(array, index);
        }
    }
}
