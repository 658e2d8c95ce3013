/*
 * Describes a PATCH that changes fields of one storage provider and returns the updated
 * StorageProvider.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/provider",
        Verbs = "PATCH",
        Summary = "Patch a single storage provider")]
    public class StorageProviderPatchRequest : IReturn<DTO.DocumentsStorage.Documents.StorageProvider>
    {
        /// <summary>
        /// Fields and new values are string-to-string pairs, so every value is sent as text; the
        /// request has no separate Id property.
        /// </summary>
        [ApiMember(
            Name = "Patch", 
            ParameterType = "query", 
            DataType = "Dictionary<string,string>", 
            IsRequired = true, 
            Description = "Patch object"
        )]
        public Dictionary<string, string> Patch { get; set; }

    }
}
