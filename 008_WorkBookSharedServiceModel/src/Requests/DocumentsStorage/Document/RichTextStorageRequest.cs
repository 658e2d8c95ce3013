using WorkBook.Shared.ServiceModel.DTO;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Get a rich text storage by document
    /// </summary>
    [Route("/document/richtext/storage", "GET", Summary = "Get a rich text storage by reference type and reference Id")]
    [Route("/document/richtext/storage", "POST", Summary = "Create a new blank rich text storage with reference type and reference Id")]
    public class RichTextStorageRequest : IReturn<RichTextStorage>
    {
        /// <summary>
        /// Reference type of the document
        /// </summary>
        [ApiMember(Name = "ReferenceType", IsRequired = true, Description = "Reference type of the document")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Reference id of the document
        /// </summary>
        [ApiMember(Name = "ReferenceId", IsRequired = true, Description = "Reference id of the document")]
        public int ReferenceId { get; set; }
    }
}
