/*
 * Describes a GET that fetches one storage provider by the Id in its route. It is marked
 * [AgentRequest], as are the file modify, upload-chunk and file-exists requests.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [AgentRequest]
    [Route(
        "/Documents/storage/provider/{Id}",
        Verbs = "GET",
        Summary = "Get a single storage providers")]
    public class StorageProviderRequest : IReturn<DTO.DocumentsStorage.Documents.StorageProvider>
    {
        [ApiMember(
            Name = "Id", 
            ParameterType = "path", 
            DataType = "integer", 
            Format = "int32", 
            IsRequired = true, 
            Description = "Id of the storage provider you want"
        )]
        public int Id { get; set; }
    }
}
