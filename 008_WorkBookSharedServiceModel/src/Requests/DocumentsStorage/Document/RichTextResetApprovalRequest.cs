using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Reset the approval flow of a richtext document
    /// </summary>
    [Route("/document/richtext/{Id}/resetapproval", "POST", Summary = "Reset the approval flow of the richtext document")]
    public class RichTextResetApprovalRequest : IReturn<int>
    {
        /// <summary>
        /// Id of the richtext
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the rich text storage", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
