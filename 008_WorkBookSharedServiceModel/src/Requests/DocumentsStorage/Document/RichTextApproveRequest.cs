using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Approve a richtext document
    /// </summary>
    [Route("/document/richtext/{Id}/approve", "POST", Summary = "Approve the richtext document")]
    public class RichTextApproveRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the richtext
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the rich text storage", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
