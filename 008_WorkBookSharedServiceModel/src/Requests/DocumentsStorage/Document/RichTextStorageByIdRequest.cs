using WorkBook.Shared.ServiceModel.DTO;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Get a rich text storage by Id
    /// </summary>
    [Route("/document/richtext/storage/{Id}", "GET", Summary = "Get a rich text storage by Id")]
    public class RichTextStorageByIdRequest : IReturn<RichTextStorage>
    {
        /// <summary>
        /// Id of the rich text storage
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", Description = "Id of the rich text storage ")]
        public int Id { get; set; }
    }
}
