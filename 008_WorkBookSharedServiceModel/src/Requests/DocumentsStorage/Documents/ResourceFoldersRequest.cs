/*
 * Declares three requests on one route, told apart only by HTTP verb. GET lists every resource
 * folder setup, PATCH changes one, and PUT inserts one. Both write requests return the resulting
 * ResourceFolderSetup.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/resourcefolders",
        Verbs = "GET",
        Summary = "Get all resource folder setups")]
    public class ResourceFoldersRequest : IReturn<List<ResourceFolderSetup>>
    {

    }

    [Route(
        "/Documents/storage/resourcefolders",
        Verbs = "PATCH",
        Summary = "Patch a single resource folder setup")]
    public class ResourceFolderPatchRequest : IReturn<ResourceFolderSetup>
    {
        /// <summary>
        /// Changes are sent as string-to-string pairs, so every value travels as text regardless of
        /// the target field's type.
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

    /// <summary>
    /// Carries no fields of its own; it only selects the insert action on the shared route.
    /// </summary>
    [Route(
        "/Documents/storage/resourcefolders",
        Verbs = "PUT",
        Summary = "Insert a single resource folder setup")]
    public class ResourceFolderPutRequest : IReturn<ResourceFolderSetup>
    {

    }
}
