/*
 * Links a job to a folder setup; with no class alias, OrmLite uses the class name as the table
 * name. Each row pairs one job with one JobFolderSetup and records who last changed it and how.
 */
using System;

using ServiceStack.DataAnnotations;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    public class JobFolder
    {
        [PrimaryKey, AutoIncrement, Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Points at JobFolderSetup.Id, which that class stores in its JobFolderId column.
        /// </summary>
        [ForeignKeyInformation(typeof(JobFolderSetup), nameof(JobFolderSetup.Id))]
        public int JobFolderId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int JobId { get; set; }

        [Alias("IsPrimary")]
        public bool Primary { get; set; }

        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id)), Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Uses the same wbEnum header as UpdateType on JobFolderSetup and JobType.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Storage provider id.
        /// </summary>
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32", Description = "The id of the storage provider", IsRequired = true)]
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id), "", 0)]
        public int StorageProviderId { get; set; }

        /// <summary>
        /// This and the next three settings also exist on JobFolderSetup; here they are stored on
        /// the job's own row.
        /// </summary>
        public string FolderRootUnc { get; set; }

        public string ClientSubFolder { get; set; }

        public bool UseProjectFolder { get; set; }

        public bool UseCustomerFolder { get; set; }
    }
}
