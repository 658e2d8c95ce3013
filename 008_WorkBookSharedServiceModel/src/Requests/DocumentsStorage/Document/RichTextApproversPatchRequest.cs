using WorkBook.Shared.ServiceModel.DTO;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Update list of rich text approvers
    /// </summary>
    [Route("/document/richtext/approvers", "PATCH", Summary = "Update list of rich text approvers")]
    public class RichTextApproversPatchRequest : IReturn<RichTextApprovers>
    {
        /// <summary>
        /// Patch fields
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
