/*
 * Request DTO for the ServiceStack GET that lists AccessRequest records. Through IReturn, the
 * client reads the reply as List<AccessRequest>, and the two optional ids are sent as query-string
 * filters.
 */
using ServiceStack;

using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Both filters are nullable ints, so a caller may send either one, both or neither.
    /// </summary>
    [Route( "/navigation/access/accessrights", Verbs = "GET", Summary = "Gets the AccessRequest list" )]
    public class AccessRequestRequest : IReturn<List<AccessRequest>>
    {
        /// <summary>
        /// The access role
        /// </summary>
        [ApiMember( Description = "The AccessRoleId of the AccessRequest.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false )]
        public int? AccessRoleId { get; set; }

        /// <summary>
        /// The application element id
        /// </summary>
        [ApiMember( Description = "The ApplicationElementId of the AccessRequest.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false )]
        public int? ApplicationElementId { get; set; }
    }
}
