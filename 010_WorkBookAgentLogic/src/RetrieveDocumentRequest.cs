/*
 * Declares the GET /document request that returns a document as bytes. The document is named by
 * reference type and id, with an optional revision; the caller also picks the output format and
 * may give a download file name. Every value comes from the query string.
 */
using ServiceStack;

namespace WorkBook.Agent.Logic
{
    [Route("/document", "GET")]
    [Api("Retrive a document.")]
    public class RetrieveDocumentRequest : IReturn<byte[]>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", ParameterType = "query", DataType = "integer", IsRequired = true)]
        public int RefType { get; set; }

        /// <summary>
        /// ApiAllowableValues documents the range 0 to int.MaxValue for the API metadata; it does
        /// not itself reject negative ids.
        /// </summary>
        [ApiMember(Name = "RefId", Description = "Reference id for the document.", ParameterType = "query", DataType = "integer", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        public int RefId { get; set; }

        /// <summary>
        /// Null asks for the latest revision.
        /// </summary>
        [ApiMember(Name = "Revision", Description = "Revision for the document, if nothing is set return latest", ParameterType = "query", DataType = "integer", IsRequired = false)]
        public int? Revision { get; set; }

        /// <summary>
        /// The accepted formats are listed in both the description and the allowable-values
        /// attribute, so a new format has to be added to both; null means html.
        /// </summary>
        [ApiMember(Name = "Format", Description = "Return type of content.\nDefault: html\nSupported: html, htm, txt, text, docx, pdf, rtf, doc, mht, odt, jpg, jpeg, png, gif, tiff, emf", ParameterType = "query", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("Format", new[] { "htm", "html", "txt", "text", "docx", "pdf", "rtf", "doc", "mht", "odt", "jpg", "jpeg", "png", "gif", "tiff", "emf" })]
        public string Format { get; set; }

        [ApiMember(Name = "DownloadFileName", Description = "If set the server will try and force the client to download the file with the requested file name", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string DownloadFileName { get; set; }
    }
}
