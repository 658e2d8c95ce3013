/*
 * Describes the POST /document/convert call, which takes a raw document body and asks the server
 * to convert it from one named format to another. It implements IRequiresRequestStream, so
 * ServiceStack does not deserialize the body and instead hands the unread stream to RequestStream.
 * InputFormat and OutputFormat come from the query string.
 */
using System.IO;
using ServiceStack;
using ServiceStack.Web;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
// using WorkBook.Shared.Constants.Options; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("Converts a document on the server")]
    [Route("/document/convert", "POST")]
    public class ConvertDocumentRequest : IRequiresRequestStream, IReturn<object>
    {
        [ApiMember(Name = "InputFormat", Description = "Return type of content.\nDefault: html\nSupported: html, htm, text, txt, docx, rtf, mht, doc, odt", DataType = "string", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("InputFormat", "htm", "html", "txt", "text", "docx", "rtf", "mht", "doc", "odt", "pdf", "jpeg", "jpg", "gif", "bmp", "png")]
        public string InputFormat { get; set; }

        [ApiMember(Name = "OutputFormat", Description = "Return type of content.\nDefault: html\nSupported: html, htm, text, txt, docx, rtf, mht, doc, odt", DataType = "string", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("OutputFormat", "htm", "html", "txt", "text", "docx", "rtf", "mht", "doc", "odt", "pdf", "jpeg", "jpg", "gif", "bmp", "png")]
        public string OutputFormat { get; set; }

        /// <summary>
        /// Filled with the incoming HTTP body. The handler reads the source document from here and
        /// treats it as being in InputFormat.
        /// </summary>
        public Stream RequestStream { get; set; }
    }
}
