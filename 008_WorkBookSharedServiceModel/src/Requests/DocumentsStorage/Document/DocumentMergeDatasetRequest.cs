using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// The merge fields of a document template with their values for the user and the job, resource or pipeline in
    /// context (the rows of dbo.DocumentMergeDataset, as 095 maps them). Written from its caller, 080's
    /// DocumentCreationService, which fills it from ProcessDocumentTemplatesRequest and calls it in process.
    /// </summary>
    [Restrict(InternalOnly = true, VisibilityTo = RequestAttributes.None)]
    public class DocumentMergeDatasetRequest : IReturn<List<MergeDataSet>>
    {
        public int? JobId { get; set; }

        public int? ResourceId { get; set; }

        public int? PipelineId { get; set; }
    }
}
