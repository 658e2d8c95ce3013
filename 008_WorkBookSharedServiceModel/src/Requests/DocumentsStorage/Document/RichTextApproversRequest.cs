using WorkBook.Shared.ServiceModel.DTO;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Get list of rich text approvers by reference type and reference id
    /// </summary>
    [Route("/document/richtext/approvers", "GET", Summary = "Get list of approvers for a rich text document via ReferenceType/Id.")]
    public class RichTextApproversRequest : IReturn<List<RichTextApprovers>>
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
