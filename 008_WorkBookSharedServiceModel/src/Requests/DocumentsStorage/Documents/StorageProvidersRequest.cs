/*
 * Describes a GET that lists storage providers, optionally filtered by active state.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/providers",
        Verbs = "GET",
        Summary = "Get a list of all the storage providers")]
    public class StorageProvidersRequest : IReturn<System.Collections.Generic.List<DTO.DocumentsStorage.Documents.StorageProvider>>
    {
        /// <summary>
        /// Nullable to allow three cases: null returns every provider, true returns only active
        /// ones, and false returns only inactive ones.
        /// </summary>
        [ApiMember(
            Name = "Active", 
            ParameterType = "query", 
            DataType = "boolean", 
            IsRequired = false, 
            Description = "Filter on active if left blank you get all"
        )]
        public bool? Active { get; set; }
    }
}
