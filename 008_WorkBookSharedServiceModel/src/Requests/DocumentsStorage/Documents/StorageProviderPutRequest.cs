/*
 * Describes a PUT that creates a storage provider of the named class and returns the new
 * StorageProvider.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/provider",
        Verbs = "PUT",
        Summary = "Insert a single storage provider")]
    public class StorageProviderPutRequest : IReturn<DTO.DocumentsStorage.Documents.StorageProvider>
    {
        /// <summary>
        /// Selects which kind of storage provider is created.
        /// </summary>
        [ApiMember(
            Name = "ClassName", 
            ParameterType = "query", 
            DataType = "string", 
            IsRequired = true, 
            Description = "The name of the class of the storage provider"
        )]
        public string ClassName { get; set; }
    }
}
