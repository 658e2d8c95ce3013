using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;

namespace WorkBook.Document.Module.Services;

/// <summary>
/// The merge data set that DocumentCreationService.Get(ProcessDocumentTemplatesRequest) fills a template with: the rows
/// of the stored procedure DocumentMergeDataset (user, job, resource, pipeline), as 095's document creation setup reads
/// them.
/// </summary>
public partial class DocumentCreationService
{
    public async Task<List<MergeDataSet>> Get(DocumentMergeDatasetRequest request)
    {
        return await Db.SqlListAsync<MergeDataSet>("EXEC DocumentMergeDataset @UserId, @JobId, @ResourceId, @PipelineId",
            new { UserId = (await GetUserSessionAsync()).UserId, request.JobId, request.ResourceId, request.PipelineId });
    }
}
