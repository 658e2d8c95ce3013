using System.Collections.Generic;

namespace WorkBook.StorageProvider
{
    /// <summary>
    /// One storage provider class found by StorageManager: its display name, its full class name
    /// (used to create it) and the settings it declares.
    /// </summary>
    public class StorageProviderInfo
    {
        public string ClassName { get; set; }
        public string Name { get; set; }
        public IEnumerable<ProviderSetting> ProviderSettings { get; set; }
    }
}
