/*
 * Report the outcome of creating a folder for one job or one resource: the owner's id, the id of
 * the created folder, which is null when none is given, and an error message text.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FolderManagement
{
    [DatabaseTable(false)]
    public class JobFolderGenerationResponse
    {
        public int JobId { get; set; }
        public int? JobFolderId { get; set; }
        public string ErrorMessage { get; set; }
    }

    [DatabaseTable(false)]
    public class ResourceFolderGenerationResponse
    {
        public int ResourceId { get; set; }
        public int? ResourceFolderId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
