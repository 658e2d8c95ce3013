/*
 * Describes a DELETE that removes one storage provider by Id and returns a bool result.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/provider/{Id}",
        Verbs = "DELETE",
        Summary = "Delete a single storage provider")]
    public class StorageProviderDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route.
        /// </summary>
        [ApiMember(
            Name = "Id", 
            ParameterType = "query", 
            DataType = "integer", 
            Format = "int32", 
            IsRequired = true, 
            Description = "The ID of the storage provider to delete")]
        public int Id { get; set; }
    }
}
