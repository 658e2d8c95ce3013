/*
 * Exposes the job folder UNC list as an authenticated GET service.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Documents.Module.Services
{
    [Authenticate]
    public partial class FolderUNCService : WorkBookService
    {
        /// <summary>
        /// Only the request's JobId is passed to GetJobFolderUncList, and its list is returned
        /// unchanged.
        /// </summary>
        public async Task<List<GetJobFolderUncListResultDTO>> Get(GetJobFolderUncListInternalRequest request)
        {
            return await GetJobFolderUncList(request.JobId);
        }
    }
}
