/*
 * Describes one file as listed from a storage provider, the leaf beside DirectoryDTO; both
 * implement IEntry and share ProviderId, UniqueId, Name, LastWrite and Properties.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents
{

    [DatabaseTable(false)]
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
