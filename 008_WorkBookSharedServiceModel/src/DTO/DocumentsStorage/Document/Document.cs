using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document
{
    using System;
    using System.Collections.Generic;
    using Shared.ServiceModel.DTO.DocumentsStorage;
    using Shared.ServiceModel.DTO.Resources;
    using Shared.ServiceModel.DTO.Settings.Job;
    using ServiceStack;
    using Attributes;

    /// <summary>
    /// Maps to table Documents. ToString prints "Id:FullRelativePath - ReferenceType:ReferenceId",
    /// e.g. "12:a/b.txt - 3:40".
    /// </summary>
    [Alias("Documents")]
    public class Document
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int? ReferenceType { get; set; }

        public int? ReferenceId { get; set; }

        /// <summary>
        /// Non-nullable, so every document row must name a storage provider.
        /// </summary>
        [ForeignKeyInformation(typeof(Documents.StorageProvider), nameof(Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32",
            IsRequired = true, Description = "The id of the storage provider")]
        public int StorageProviderId { get; set; }

        public string FullRelativePath { get; set; }

        public bool Root { get; set; }

        public string Name { get; set; }

        public string UniqueId { get; set; }

        public long? Size { get; set; }

        public bool Public { get; set; }

        public string MimeType { get; set; }

        public DateTime? LastModified { get; set; }

        /// <summary>
        /// Non-nullable, unlike LastModified and Deleted, which stay null until set.
        /// </summary>
        public DateTime FirstSeen { get; set; }

        public DateTime? Deleted { get; set; }
        


        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.Id))]
        public int? JobFolderId { get; set; }

        /// <summary>
        /// What 061's document search (SearchService, Get(DocumentsSearchRequest)) fills on the documents it finds in the
        /// archive: the archived document's guid, its extended data ("Pars": its pars; "WorkFiles": the ids of its work
        /// files) and the id of its closed (airing) file. Not columns.
        /// </summary>
        [Ignore]
        public Guid DocumentGuid { get; set; }

        [Ignore]
        public Dictionary<string, object> ExtendedData { get; set; } = new();

        [Ignore]
        public int? AiringDocumentId { get; set; }

        public override string ToString()
        {
            return "{0}:{1} - {2}:{3}".Fmt(Id, FullRelativePath, ReferenceType, ReferenceId);
        }
    }
}
