/*
 * Describes how a report attachment is stored, namely its name, optional storage provider,
 * original file name and the active and inline flags, and it is accepted as the PUT/POST body for
 * /report/attachment/configuration.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [Route("/report/attachment/configuration", "PUT, POST", Summary = "Updates or inserts a single report attachment")]
    public class ReportAttachmentConfiguration
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The DataAnnotations Required attribute makes the Name column non-nullable, so a null
        /// Name fails when the row is inserted.
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Null means no storage provider is chosen, and a value refers to the Id of a
        /// StorageProvider.
        /// </summary>
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the storage provider")]
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), "Id")]
        public int? StorageProviderId { get; set; }

        /// <summary>
        /// The property keeps this spelling, and serialized payloads use it as written.
        /// </summary>
        public string OrginalFileName { get; set; }
        public bool Active { get; set; }
        public bool Inline { get; set; }
    }
}
