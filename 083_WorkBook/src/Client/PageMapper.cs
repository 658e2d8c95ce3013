using System;

namespace WorkBook.Client
{
    /// <summary>
    /// Navigate mapper for compare string with type
    /// </summary>
    public class PageMapper
    {
        /// <summary>
        /// A static instance for singleton scenario
        /// </summary>
        private static PageMapper instance = new PageMapper();

        /// <summary>
        /// A dictionary represent type and mapped uri
        /// </summary>
        private System.Collections.Generic.IDictionary<Type, string> mapper = new System.Collections.Generic.Dictionary<Type, string>();

        /// <summary>
        /// Gets the page mapper instance
        /// </summary>
        public static PageMapper Instance
        {
            // A single shared instance is created when the type is first used.
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Add item to dictionary
        /// </summary>
        /// <param name="type">type of uses control</param>
        /// <param name="url">page uri</param>
        public void AddItem(Type type, string url)
        {
            // The first mapping for a type wins; later calls for the same type are ignored, even
            // with a different url.
            if (!this.mapper.ContainsKey(type))
            {
                // A null or empty url falls back to the type's full name.
                if (string.IsNullOrEmpty(url))
                {
                    url = type.FullName;
                }

                this.mapper.Add(type, url);
            }
        }

        /// <summary>
        /// Gets the url mapped to a type
        /// </summary>
        /// <param name="type">type object model</param>
        /// <returns>the mapped url, or null when the type is not mapped</returns>
        public string GetURL(Type type)
        {
            // An unmapped type returns null rather than throwing, so callers must check the
            // result.
            if (this.mapper.ContainsKey(type))
            {
                return this.mapper[type];
            }

            return null;
        }
    }
}
