using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    /// <summary>
    /// A row of the table function GetResourcePipelineFileFolderUncList(@PipelineId): the storage provider and path of a
    /// pipeline's folder (064 moves it into the job's folder when the pipeline becomes a job). Written from its caller,
    /// in the form of GetJobFolderUncListResultDTO beside it.
    /// </summary>
    [DatabaseTable(false)]
    public class GetResourcePipelineFileFolderUncListResultDTO
    {
        public int? StorageProviderId { get; set; }
        public string UNC { get; set; }
    }
}
