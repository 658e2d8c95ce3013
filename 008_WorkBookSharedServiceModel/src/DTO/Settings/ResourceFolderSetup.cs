/*
 * Maps the table FldMain, one row per resource folder setup, to readable property names through
 * column aliases such as mFldID, mFldName and mFldNameUNC. A row ties a resource type, through the
 * wbEnum HeaderId reference, to a folder path, an optional sub-folder template path, an optional
 * job folder setup and an optional storage provider.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Settings
{
    [Alias("FldMain")]
    public class ResourceFolderSetup
    {
        /// <summary>
        /// Id has PrimaryKey but no AutoIncrement, unlike most keys in these types, so a new row
        /// needs its id set before it is inserted.
        /// </summary>
        [PrimaryKey]
        [Alias("mFldID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the resource folder setup.")]
        public int Id { get; set; }

        [Alias("RessTypeID")]
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Core.Helpers.wbEnum), nameof(Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), "", 111)]
        [ApiMember(Name = "ResourceTypeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated resource type.")]
        public int ResourceTypeId { get; set; }

        /// <summary>
        /// DisplayFolderPath reads mFldName and FolderPath reads mFldNameUNC, so the display and
        /// UNC forms of the path are stored side by side.
        /// </summary>
        [Alias("mFldName")]
        [ApiMember(Name = "DisplayFolderPath", DataType = "string", Format = "string", IsRequired = false, Description = "The path to the associated display folder.")]
        public string DisplayFolderPath { get; set; }

        [Alias("mFldNameUNC")]
        [ApiMember(Name = "FolderPath", DataType = "string", Format = "string", IsRequired = true, Description = "The path to the associated folder.")]
        public string FolderPath { get; set; }
        

        /// <summary>
        /// The property SubFolder reads column SubFolderStructurePath.
        /// </summary>
        [Alias("SubFolderStructurePath")]
        [ApiMember(Name = "SubFolder", DataType = "string", Format = "string", IsRequired = false, Description = "This points to a template folder where it will copy all files and folders from when a new resource folder is created.")]
        public string SubFolder { get; set; }

     
        /// <summary>
        /// JobFolderId refers to JobFolderSetup.Id, not JobFolder.Id; null leaves the setup
        /// unlinked.
        /// </summary>
        [ForeignKeyInformation(typeof(Settings.Job.JobFolderSetup), nameof(JobFolderSetup.Id))]
        [ApiMember(Name = "JobFolderId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated job folder.")]
        public int? JobFolderId { get; set; }

        [ForeignKeyInformation(typeof(DocumentsStorage.Documents.StorageProvider), nameof(DocumentsStorage.Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated storage provider.")]
        public int? StorageProviderId { get; set; }

        /// <summary>
        /// A read-only (template) folder: 030's PathAccessChecker lets only administrators create or delete under it.
        /// </summary>
        public bool ReadonlyFolder { get; set; }

        /// <summary>
        /// The location of a read-only folder, as 030's PathAccessChecker compares paths with it.
        /// </summary>
        public string FolderLocation { get; set; }


    }
}
