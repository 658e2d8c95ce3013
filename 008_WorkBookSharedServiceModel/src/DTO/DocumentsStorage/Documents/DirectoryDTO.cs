/*
 * Describes one directory as listed from a storage provider, nested as a tree: Files holds its
 * files and Directories holds child DirectoryDTO instances of the same shape, to any depth. Files,
 * Directories and Properties have no initialiser, so each can be null.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents
{
    [DatabaseTable(false)]
    public class DirectoryDTO : ShouldSerializeFields, IEntry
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
