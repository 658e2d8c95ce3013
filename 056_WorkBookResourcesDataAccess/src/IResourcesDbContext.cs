/*
 * Declares async access to resource and contact document folders. Both folder lists share one
 * result type, and a folder update takes a user id and a resource id. A final query returns job id
 * and job folder id pairs for a resource.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Resources.DataAccess
{
    public interface IResourcesDbContext
    {
        Task<GetResourceFolderUncListResultDTO> GetContactFolderList(int resourceId);

        Task<GetResourceFolderUncListResultDTO> GetResourceFolderList(int resourceId);

        Task UpdateResourceFolder(int userId, int resourceId);

        Task<List<(int JobId, int JobFolderId)>> GetJobIdListUsingClientFolder(int resourceId);
    }
}
