/*
 * Describes a GET that returns a StorageProviderInfo for each available storage provider
 * prototype. It needs no parameters.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.StorageProvider;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/providers/info",
        Verbs = "GET",
        Summary = "Gets all storage provider prototype infos")]
    public class StorageProvidersInfoRequest : IReturn<List<StorageProviderInfo>>
    {

    }
}
