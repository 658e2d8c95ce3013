using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Reject a richtext document
    /// </summary>
    [Route("/document/richtext/{Id}/reject", "POST", Summary = "Reject the richtext document")]
    public class RichTextRejectRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the richtext
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the rich text storage", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// Comment for rejecting
        /// </summary>
        [ApiMember(Name = "Comment", IsRequired = true, Description = "Comment for rejecting the rich text document", ParameterType = "query", DataType = "String")]
        public string Comment { get; set; }
    }
}
