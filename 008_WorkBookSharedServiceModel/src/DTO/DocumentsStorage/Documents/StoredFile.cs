/*
 * Records for uploaded files and a log of their uploads. StoredFile serves as both the table row
 * and the PUT/POST request body, and IReturn<StoredFile> declares that the service answers with a
 * StoredFile. StoredFileLog rows point at a StoredFile by id and keep an upload date and resource,
 * both nullable.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents
{
    [Route("/StoredFile", Verbs = "PUT", Summary = "Uploades a new record for a stored file, the UpdatedDate should not be set before the upload is completed")]
    [Route("/StoredFile", Verbs = "POST", Summary = "Updates the record of a stored file")]
    public class StoredFile : IReturn<DTO.DocumentsStorage.Documents.StoredFile>
    {
        [Alias("StoredFileId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int ReferenceId { get; set; }

        [ApiMember(Name = "ReferenceType", Description = "See enum: 958")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// StringLength(250) gives OrmLite the column size for FileName and Title.
        /// </summary>
        [StringLength(250)]
        public string FileName { get; set; }

        [StringLength(250)]
        public string Title { get; set; }

        /// <summary>
        /// Nullable, so a record can be created before the upload has a date, as the PUT summary
        /// expects.
        /// </summary>
        public System.DateTime? UploadedDate { get; set; }

        public int UploadedByResourceId { get; set; }

        /// <summary>
        /// A long holds sizes beyond the int range of about 2 GB; null leaves the size unrecorded.
        /// </summary>
        public long? ByteSize { get; set; }
    }

    public class StoredFileLog
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(StoredFile), nameof(StoredFile.Id), null)]
        public int StoredFileId { get; set; }
        public System.DateTime? UploadedDate { get; set; }
        public int? UploadedByResourceId { get; set; }
    }
}
