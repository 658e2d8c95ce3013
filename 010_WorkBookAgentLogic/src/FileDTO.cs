/*
 * A file entry in a directory listing, carrying its provider, path, byte size, last write time and
 * a string property map; DirectoryDTO collects these in Files.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Agent.Logic
{
    public class FileDTO : IEntry
    {
        public int ProviderId { get; set; }
        public string UniqueId { get; set; }
        public string Name { get; set; }
        public string FilePath { get; set; }
        public long Size { get; set; }
        public DateTime LastWrite { get; set; }

        public Dictionary<string, string> Properties { get; set; }
    }

}
