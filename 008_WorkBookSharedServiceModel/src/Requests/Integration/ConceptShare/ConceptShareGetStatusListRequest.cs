/*
 * Requests a list of ConceptShare status items chosen by a status type and a reference; the route
 * has no placeholders, so every value is read from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
    /// <summary>
    /// Get a list of status that are associated with a ConcepShare project
    /// </summary>
    [Route("/integration/conceptshare/settings/statuslist", "GET", Summary = @"Get a list of ConcepShare status' by statustype.")]
    public class ConceptShareGetStatusListRequest : IReturn<System.Collections.Generic.List<ConceptShareStatusListItemVisualization>>
    {
        /// <summary>
        /// Marked required in the API metadata, but as a non-nullable int an omitted value arrives
        /// as 0.
        /// </summary>
        [ApiMember(Name = "ReferenceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int ReferenceId { get; set; }
        [ApiMember(Name = "ReferenceType", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public ReferenceType ReferenceType { get; set; }

        /// <summary>
        /// A plain int as well, so a missing status type also becomes 0 rather than null.
        /// </summary>
        [ApiMember(Name = "StatusType", IsRequired = true, ParameterType = "Body", DataType = "integer", Format = "int32")]
        public int StatusType { get; set; }
    }
    
}
