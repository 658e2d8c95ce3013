/*
 * POST /documentcreation/merge/{Id}/to runs the same kind of merge as MergedDocumentRequest but
 * saves the result onto another document, named by ReferenceId and ReferenceType. It answers with
 * a GenericBoolResponse. Unlike the GET variant, it has no Format field.
 */
namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    [Api("Creates a document with merged fields from the server and saves it on a document")]
    [Route("/documentcreation/merge/{Id}/to", Verbs = "POST")]
    public class MergedDocumentToDocumentRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Name = "Id", Description = "Id of the merge document")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", Description = "JobId from the context of the user")]
        public int? JobId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "ResourceId from the context of the user")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "PipelineId", Description = "PipelineId from the context of the user")]
        public int? PipelineId { get; set; }

        /// <summary>
        /// Unlike the optional context ids, the target reference is non-nullable, so an omitted
        /// value binds as 0 rather than null.
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "ReferenceId of the Document on where to save the merged document")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "ReferenceType", Description = "ReferenceType of the Document on where to save the merged document")]
        public int ReferenceType { get; set; }
    }
}
