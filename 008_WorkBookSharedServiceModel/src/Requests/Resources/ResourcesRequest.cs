/*
 * Two GET requests for listing resources. The simple one is marked System.Obsolete, so code that
 * uses it gets a compiler warning. ResourcesRequest takes its query properties from
 * ResourcesRequestParameters and replies with a sequence of Resource objects.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [Route("/resources/simple", "GET")]
    [System.Obsolete]
    public class ResourceSimpleRequest : IReturn<List<ResourceSimpleDTO>>
    {
        /// <summary>
        /// Several resource types go in one string, separated by commas.
        /// </summary>
        [ApiMember(
            Name = "FilterByResourceType",
            IsRequired = false,
            Description = "Comman seperated resource types to return",
            DataType = "string",
            ParameterType = "query"
        )]
        public string FilterByResourceType { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out gives false.
        /// </summary>
        [ApiMember(
            Name = "IncludeContacts",
            IsRequired = false,
            Description = "If contacts should be included if their parent resource is returned",
            DataType = "boolean",
            ParameterType = "query"
        )]
        public bool IncludeContacts { get; set; }
    }

    /// <summary>
    /// The class body is empty; every filter it accepts comes from ResourcesRequestParameters.
    /// </summary>
    [Route("/resources", "GET")]
    [AgentRequest]
    public class ResourcesRequest : ResourcesRequestParameters, IReturn<IEnumerable<Resource>>
    {
    }
}
