using WorkBook.Shared.ServiceModel.DTO;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Get an approver from the richtext document
    /// </summary>
    [Route("/document/richtext/{Id}/approver/{ResourceId}", "GET", Summary = "Get an approver from the richtext document")]
    /// <summary>
    /// Delete an approver from the richtext document
    /// </summary>
    [Route("/document/richtext/{Id}/approver/{ResourceId}", "DELETE", Summary = "Delete an approver of the richtext document")]
    /// <summary>
    /// Add an approver to the richtext document
    /// </summary>
    [Route("/document/richtext/{Id}/approver/{ResourceId}", "PUT", Summary = "Add an approver to the richtext document")]
    public class RichTextApproverRequest : IReturn<RichTextApprovers>
    {
        /// <summary>
        /// Id of the richtext
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the rich text storage", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// Resource id of the approver
        /// </summary>
        [ApiMember(Name = "ResourceId", IsRequired = true, Description = "Resource id of the approver", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Optional comment for add approver
        /// </summary>
        [ApiMember(Name = "Comment", IsRequired = false, Description = "Comment for adding approver", ParameterType = "query")]
        public string Comment { get; set; }
    }
}
