/*
 * Attribute that tags a page view with a key and, optionally, a tab flag and a tab-names string.
 */
using System;

namespace WorkBook.Client.Views
{
    public class PageViewInfoAttribute : Attribute
    {
        public PageViewInfoAttribute(string key)
        {
            this.Key = key;
        }
        public PageViewInfoAttribute(string key, bool hasTab, string tabNames)
        {
            this.Key = key;
            this.HasTab = hasTab;
            this.TabNames = tabNames;
        }

        /// <summary>
        /// Key is fixed at construction, while HasTab and TabNames may also be set as named
        /// arguments.
        /// </summary>
        public string Key { get; private set; }
        public bool HasTab { get; set; }
        public string TabNames { get; set; }
    }
}
