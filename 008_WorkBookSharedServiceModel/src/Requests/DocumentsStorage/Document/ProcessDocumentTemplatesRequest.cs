/*
 * Takes a document stream, replaces the templates in it using the job, resource or pipeline
 * context, and returns a Stream. Restrict with InternalOnly limits it to internal requests and
 * hides it from metadata. As the Api text insists, the returned stream must be disposed of by
 * whoever receives it.
 */
using ServiceStack;
using System.IO;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("Replaces all the template one a document stream. REMEBER TO DISPOSE OF IT CORRECTLY!!!!")]
    [Restrict(InternalOnly = true, VisibilityTo = RequestAttributes.None)]
    public class ProcessDocumentTemplatesRequest : IReturn<Stream>
    {
        [ApiMember(Name = "Stream", Description = "Document stream")]
        public Stream Stream { get; set; }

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
