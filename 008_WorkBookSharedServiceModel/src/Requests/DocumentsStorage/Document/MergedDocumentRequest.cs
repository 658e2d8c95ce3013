/*
 * GET /documentcreation/merge/{Id} builds a document from the merge template whose id fills the
 * {Id} route segment. It fills the template's fields from the user's job, resource or pipeline
 * context and returns the result wrapped in an HttpResult. Format selects the output type, and its
 * description gives docx when unset.
 */
namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    using ServiceStack;

    [Api("Creates a document with merged fields from the server")]
    [Route("/documentcreation/merge/{Id}", Verbs = "GET")]
    public class MergedDocumentRequest : IReturn<HttpResult>
    {
        [ApiMember(Name = "Id", Description = "Id of the merge document")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", Description = "JobId from the context of the user")]
        public int? JobId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "ResourceId from the context of the user")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "PipelineId", Description = "PipelineId from the context of the user")]
        public int? PipelineId { get; set; }

        [ApiMember(Name = "Format", Description = "Output format for the document, default: docx")]
        public string Format { get; set; }
    }
}
