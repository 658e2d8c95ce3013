/*
 * Shared metadata for directories and files in a storage tree. Each subclass fixes IsDirectory,
 * and Properties is a free-form bag of extra values keyed by name.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.StorageProvider.Abstractions
{
    public abstract class StorageItem
    {
        public string UniqueId { get; set; }
        public string Name { get; set; }
        public string FullRelativePath { get; set; }
        public int ProviderId { get; set; }
        public virtual DateTime LastRead { get; set; }
        public virtual DateTime LastWrite { get; set; }

        public abstract bool IsDirectory { get; }
        public Dictionary<string,object> Properties { get; set; }
    }
}
