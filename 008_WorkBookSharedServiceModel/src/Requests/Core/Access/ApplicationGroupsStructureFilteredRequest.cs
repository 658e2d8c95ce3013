/*
 * Request DTO for the OpenAPI-exported GET that lists only the application groups not marked
 * hidden.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// The reply has the same List&lt;ApplicationGroupStructure&gt; shape as the unfiltered groups
    /// request.
    /// </summary>
    [Api( "Gets all non-hidden application groups" )]
    [OpenApiExport]
    [Route( "/navigation/access/applicationgroups/filtered", Verbs = "GET", Summary = "Gets all non-hidden application groups." )]
    public class ApplicationGroupsStructureFilteredRequest : IReturn<List<ApplicationGroupStructure>>
    {
        /// <summary>
        /// Optional role id taken from the query string; it stays null when omitted.
        /// </summary>
        [ApiMember( Description = "The ApplicationAccessRoleId.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false )]
        public int? ApplicationAccessRoleId { get; set; }
    }
}
