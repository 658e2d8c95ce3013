/*
 * Holds one row of a job folder list: the job folder, its storage provider and UNC path, whether
 * it is the primary folder, and the sub-folder structure and root paths. The ForeignKeyInformation
 * attributes name the Job, JobFolder and StorageProvider members these ids refer to.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    [DatabaseTable(false)]
    public class GetJobFolderUncListResultDTO
    {
        /// <summary>
        /// JobId carries Ignore, so OrmLite does not map it to a result column and it is only set
        /// by code after the row is read.
        /// </summary>
        [Ignore]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), nameof(WorkBook.Shared.ServiceModel.DTO.Job.Job.Id))]
        public int JobId { get; set; }
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.Id))]
        public int JobFolderId { get; set; }
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32",
            IsRequired = false, Description = "The id of the storage provider")]
        public int? StorageProviderId { get; set; }
        public string UNC { get; set; }
        public bool IsPrimary { get; set; }
        public string JobSubFolderStructurePath { get; set; }
        public string RootFolderPath { get; set; }

        /// <summary>
        /// The storage id of the folder's root directory, once 030's DocumentsService has listed it (not a column).
        /// </summary>
        [Ignore]
        public string UniqueId { get; set; }

        /// <summary>
        /// Example: provider 3 with UNC "share/a" and IsPrimary true gives "3: share/a, Primary:
        /// True"; a null provider leaves the text before the colon empty.
        /// </summary>
        public override string ToString()
        {
            return $"{StorageProviderId}: {UNC}, Primary: {IsPrimary}";
        }
    }
}
