/*
 * Request DTO for the GET that lists application groups as List<ApplicationGroupStructure>.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    [Route( "/navigation/access/applicationgroups/", Verbs = "GET", Summary = "Gets all application groups." )]
    public class ApplicationGroupsStructureRequest : IReturn<List<ApplicationGroupStructure>>
    {
        /// <summary>
        /// Optional group id taken from the query string; it stays null when the caller sends none.
        /// </summary>
        [ApiMember( Description = "The id group.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false )]
        public int? Id { get; set; }
    }
}
