using WorkBook.Shared.ServiceModel.DTO;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Get list of rich text approvers by Id
    /// </summary>
    [Route("/document/richtext/{Id}/approvers", "GET", Summary = "Get list of approvers for a rich text document via Id.")]
    public class RichTextApproversByIdRequest : IReturn<List<RichTextApprovers>>
    {
        /// <summary>
        /// Id of the rich text document
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the rich text storage document from which to get approvers.")]
        public int Id { get; set; }
    }
}
