/*
 * Holds several row shapes for folder queries: a task folder list row tied to a job folder, two
 * minimal id/UNC pairs for task and resource lists, and two flattened views that bring together
 * the folder, root and sub-folder fields of a job folder or a resource folder.
 * JobFolderDataVisualization gathers values from JobFolder, Job, JobFolderSetup, Resource and
 * CustomerProject, and each property's ForeignKeyInformation names the member it comes from.
 * ResourceFolderDataVisualization carries no attributes.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    [DatabaseTable(false)]
    public class GetTaskFolderUncListResultDTO
    {
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.Id))]
        public int JobFolderId { get; set; }
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id))]
        [ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32",
            IsRequired = false, Description = "The id of the storage provider")]
        public int? StorageProviderId { get; set; }
        public string UNC { get; set; }
        public string RootFolderPath { get; set; }

        /// <summary>
        /// Same format as the resource list: provider id, colon, UNC; with a null provider the text
        /// starts with the colon.
        /// </summary>
        public override string ToString()
        {
            return $"{StorageProviderId}: {UNC}";
        }
    }

    /// <summary>
    /// FolderTaskListUnc and FolderResourceListUnc have the same two members; Id is a plain int
    /// with no key or foreign-key attribute, so nothing here says which table it refers to.
    /// </summary>
    [DatabaseTable(false)]
    public class FolderTaskListUnc
    {
        public int Id { get; set; }
        public string UNC { get; set; }
    }

    [DatabaseTable(false)]
    public class FolderResourceListUnc
    {
        public int Id { get; set; }
        public string UNC { get; set; }
    }

    /// <summary>
    /// Besides the id links JobFolderId and JobId, several ForeignKeyInformation attributes here
    /// name non-key members, such as JobFolder.FolderRootUnc, Job.FolderExtra and
    /// JobFolderSetup.FolderRootPath.
    /// </summary>
    [DatabaseTable(false)]
    public class JobFolderDataVisualization
    {
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.Id))]
        public int JobFolderId { get; set; }
        [ForeignKeyInformation(typeof(DTO.DocumentsStorage.Documents.StorageProvider), nameof(DTO.DocumentsStorage.Documents.StorageProvider.Id))]
        public int StorageProviderId { get; set; }
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.FolderRootUnc))]
        public string FolderRootUnc { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), nameof(WorkBook.Shared.ServiceModel.DTO.Job.Job.Id))]
        public int JobId { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), nameof(WorkBook.Shared.ServiceModel.DTO.Job.Job.FolderExtra))]
        public string JobFolderExtra { get; set; }
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.Primary))]
        public bool Primary { get; set; }
        [ForeignKeyInformation(typeof(JobFolderSetup), nameof(JobFolderSetup.JobSubFolderStructurePath))]
        public string JobSubFolderStructurePath { get; set; }
        [ForeignKeyInformation(typeof(JobFolderSetup), nameof(JobFolderSetup.FolderRootPath))]
        public string FolderRootPath { get; set; }
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.UseCustomerFolder))]
        public bool UseCustomerFolder { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource), nameof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource.ResourceFolder))]
        public string ResourceFolder { get; set; }
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.ClientSubFolder))]
        public string ClientSubFolder { get; set; }
        [ForeignKeyInformation(typeof(JobFolder), nameof(JobFolder.UseProjectFolder))]
        public bool UseProjectFolder { get; set; }
        /// <summary>
        /// ProjectFolder comes from CustomerProject and ResourceFolder from Resource, so one row
        /// spans five source types.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.CustomerProject), nameof(Job.CustomerProject.ProjectFolder))]
        public string ProjectFolder { get; set; }
    }

    /// <summary>
    /// Has no DatabaseTable or Alias attribute, unlike its job counterpart; DisplayFolderPath and
    /// SubFolderStructurePath match column names of ResourceFolderSetup.
    /// </summary>
    public class ResourceFolderDataVisualization
    {
        public int ResourceId { get; set; }
        public string ResourceFolder { get; set; }
        public string FolderRootUnc { get; set; }
        public int StorageProviderId { get; set; }
        public string DisplayFolderPath { get; set; }
        public string SubFolderStructurePath { get; set; }
    }
}
