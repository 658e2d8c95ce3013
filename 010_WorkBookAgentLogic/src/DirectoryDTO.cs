/*
 * A directory node in a listing, holding its provider, path, last write time and property map,
 * plus its files and child directories, which nest recursively to form the returned tree.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Agent.Logic
{
    public class DirectoryDTO : IEntry
    {
        public int ProviderId { get; set; }
        public string UniqueId { get; set; }
        public string Name { get; set; }
        public string DirectoryPath { get; set; }
        public DateTime LastWrite { get; set; }
        public List<FileDTO> Files { get; set; }
        public List<DirectoryDTO> Directories { get; set; }
        public Dictionary<string, string> Properties { get; set; }
    }

}
