/*
 * GET /document fetches the document at a RefType/RefId pair, optionally at an older revision and
 * converted to another format. It returns an untyped object, so the handler can answer with
 * whatever body the format needs. It carries the AgentRequest attribute, as do the export
 * requests.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
// using WorkBook.Shared.Constants.Options; (namespace held by no part)
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [AgentRequest]
    [Api("Retrive a document.")]
    [Route("/document", Verbs = "GET")]
    public class RetrieveDocumentRequest : IReturn<object>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }

        /// <summary>
        /// Null means the latest revision, as the description states. A number picks that stored
        /// revision.
        /// </summary>
        [ApiMember(Name = "Revision", Description = "Revision for the document, if nothing is set return latest", DataType = "integer", ParameterType = "query", IsRequired = false)]
        public int? Revision { get; set; }

        /// <summary>
        /// This list names tiff and emf and omits bmp, unlike the lists on the save and convert
        /// requests. A format accepted for saving or converting may therefore not be accepted here.
        /// </summary>
        [ApiMember(Name = "Format", Description = "Return type of content.\nDefault: html\nSupported: html, htm, txt, text, docx, pdf, rtf, doc, mht, odt, jpg, jpeg, png, gif, tiff, emf", DataType = "string", ParameterType = "query", IsRequired = false)]
        [ApiAllowableValues("Format", "htm", "html", "txt", "text", "docx", "pdf", "rtf", "doc", "mht", "odt", "jpg", "jpeg", "png", "gif", "tiff", "emf")]
        public string Format { get; set; }

        /// <summary>
        /// When set, the server is asked to make the client download the file under this name.
        /// </summary>
        [ApiMember(Name = "DownloadFileName", Description = "If set the server will try and force the client to download the file with the requested file name", DataType = "string", ParameterType = "query", IsRequired = false)]
        public string DownloadFileName { get; set; }
    }
}
