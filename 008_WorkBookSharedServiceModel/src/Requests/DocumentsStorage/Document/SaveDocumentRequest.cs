using System;
using System.IO;
using ServiceStack;
using ServiceStack.Web;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
// using WorkBook.Shared.Constants.Options; (namespace held by no part)
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// IRequiresRequestStream hands the raw body to RequestStream unbuffered, so it can be read
    /// only once. Note that the allowable Format values include pdf and images, which the
    /// description does not list. A null InsertMode means Overwrite.
    /// </summary>
    [Api("Save document.")]
    [Route("/document", Verbs = "POST, PUT")]
    public class SaveDocumentRequest : IRequiresRequestStream, IReturnVoid
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }

        [ApiMember(Name = "Format", Description = "Return type of content.\nDefault: html\nSupported: html, htm, text, txt, docx, rtf, mht, doc, odt", DataType = "string", ParameterType = "query", IsRequired = false)]
        [ApiAllowableValues("Format", "htm", "html", "txt", "text", "docx", "rtf", "mht", "doc", "odt", "pdf", "jpeg", "jpg", "gif", "bmp", "png")]
        public string Format { get; set; }

        [ApiMember(Name = "Content", Description = "Document content", DataType = "string", ParameterType = "body", IsRequired = true)]
        public Stream RequestStream { get; set; }

        /// <summary>
        /// Documented values: 1 overwrites, 2 prepends and 3 appends; anything outside 1 to 3 is
        /// undocumented.
        /// </summary>
        [ApiMember(Name = "InsertMode", Description = "Insert mode: 1: Overwrite, 2: Prepend, 3: Append, default: Overwrite", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false)]
        [ApiAllowableValues("InsertMode", 1, 3)]
        public int? InsertMode { get; set; }

        /// <summary>
        /// InsertMode values that 087's invoice mail (DebtorInvoiceManagementService) names. InsertNewRow takes the mode that
        /// the other version of that handler (DebtorInvoiceManagementService.ElectronicEmail) passes at the same place for a new draft's body.
        /// </summary>
        public enum SaveDocumentInsertModeEnum
        {
            InsertNewRow = 2
        }
    }
}
