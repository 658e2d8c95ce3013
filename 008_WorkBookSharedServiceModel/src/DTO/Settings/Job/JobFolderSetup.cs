using System;

using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Represents a job folder setup definition.
    /// </summary>
    public class JobFolderSetup
    {
        /// <summary>
        /// Id of the job folder setup.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("JobFolderId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The identifier of the Job Folder Setup.", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Name of the job folder setup.
        /// </summary>
        [Alias("Title")]
        [ApiMember(Name = "Name", DataType = "string", Description = "Title of the Job Folder Setup.", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Folder type of job folder setup.
        /// </summary>
        [ApiMember(Name = "FolderType", DataType = "integer", Format = "int32", Description = "Folder Type of the Job Folder Setup.", IsRequired = true)]
        public int FolderType { get; set; }

        /// <summary>
        /// Flag identifying if the job folder setup is active.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "bool", Description = "Flag determining if the Job Folder Setup is active.", IsRequired = true)]
        public bool Active { get; set; }

        /// <summary>
        /// Flag identifying if the job folder setup is optional.
        /// </summary>
        [Alias("IsOptional")]
        [ApiMember(Name = "Optional", DataType = "bool", Description = "Flag determining if the Job Folder Setup is optional.", IsRequired = true)]
        public bool Optional { get; set; }

        /// <summary>
        /// Root path of the folder setup.
        /// </summary>
        [ApiMember(Name = "FolderRootPath", DataType = "string", Description = "Folder Root Path of the Job Folder Setup.")]
        public string FolderRootPath { get; set; }

        /// <summary>
        /// Root unc of the folder setup.
        /// </summary>
        [ApiMember(Name = "FolderRootUnc", DataType = "string", Description = "Folder Root Unc of the Job Folder Setup.")]
        public string FolderRootUnc { get; set; }

        /// <summary>
        /// Client sub folder name.
        /// </summary>
        [ApiMember(Name = "ClientSubfolder", DataType = "string", Description = "Client Sub folder of the Job Folder Setup.")]
        public string ClientSubfolder { get; set; }

        /// <summary>
        /// Flag identifying whether the project folder should be used.
        /// </summary>
        [ApiMember(Name = "UseProjectFolder", DataType = "bool", Description = "Flag for using project folder for Job Folder Setup.", IsRequired = true)]
        public bool UseProjectFolder { get; set; }

        /// <summary>
        /// Flag identifying whether the customer folder should be used.
        /// </summary>
        [ApiMember(Name = "UseCustomerFolder", DataType = "bool", Description = "Flag for using custom folder for Job Folder Setup.", IsRequired = true)]
        public bool UseCustomerFolder { get; set; }

        /// <summary>
        /// Folder archive id of the job folder setup.
        /// </summary>
        [ForeignKeyInformation(typeof(JobFolderSetup), nameof(JobFolderSetup.Id))]
        [ApiMember(Name = "ArchiveFolderId", DataType = "int", Format = "int32", Description = "Archive Folder Id of the Job Folder Setup.")]
        public int? ArchiveFolderId { get; set; }

        /// <summary>
        /// Sub-structure folder path.
        /// </summary>
        [ApiMember(Name = "JobSubFolderStructurePath", DataType = "string", Description = "Job SubFolder Structure Path of the Job Folder Setup.")]
        public string JobSubFolderStructurePath { get; set; }

        /// <summary>
        /// Flag identifying whether the job folder setup should be shown in the app.
        /// </summary>
        [ApiMember(Name = "ShowInApp", DataType = "bool", Description = "Flag determining if the Job Folder Setup should show in app.", IsRequired = true)]
        public bool ShowInApp { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who updated the job folder setup.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id)), Alias("UpdateResId")]
        [ApiMember(Name = "UpdateResourceId", DataType = "int", Format = "int32", Description = "Update Resource Id of the Job Folder Setup.")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Update datetime of the job folder setup.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "datetime", Description = "Update Date of the Job Folder Setup.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Update type of the job folder setup.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        [ApiMember(Name = "UpdateType", DataType = "int", Format = "int32", Description = "Update Type Enum of the Job Folder Setup.")]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Storage provider id of the job folder setup.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "int", Format = "int32", Description = "Storage Provider Id of the Job Folder Setup.")]
        public int? StorageProviderId { get; set; }

        /// <summary>
        /// Company id of the job folder setup.
        /// </summary>
        [Alias("CompId")]
        [ApiMember(Name = "CompanyId", DataType = "int", Format = "int32", Description = "Company Id of the Job Folder Setup.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Department id of the job folder setup.
        /// </summary>
        [ApiMember(Name = "DepartmentId", DataType = "int", Format = "int32", Description = "Department Id of the Job Folder Setup.")]
        public int? DepartmentId { get; set; }
    }
}
