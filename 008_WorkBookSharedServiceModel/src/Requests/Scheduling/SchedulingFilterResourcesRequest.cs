/*
 * Describes a GET that resolves a scheduling filter into a list of resource ids. The route has no
 * path placeholders, so all four values are taken from the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Scheduling;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    [Route("/schedule/filter/resources", "GET", Summary = "Get a list of resource ids based on scheduling filter")]
    public class SchedulingFilterResourcesRequest : IReturn<List<int>>
    {
        [ApiMember(DataType = "string", IsRequired = true, Name = "ResourceScope", Description = "String with this format; <parentId>¤<childId>")]
        public string ResourceScope { get; set; }

        /// <summary>
        /// A plain bool, so an omitted value binds as false, the same as asking to leave inactive
        /// resources out.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "IncludeNonActive", Description = "True if it should include inactive resources")]
        public bool IncludeNonActive { get; set; }

        /// <summary>
        /// Null, when omitted, is distinct from an explicit false.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "Union", Description = "True if resource list should be using union, instead of intersection. Defaults to union.")]
        public bool? Union { get; set; }

        [ApiMember(DataType = "string", IsRequired = true, Name = "EmployeeDimensions", Description = "Employee dimensions specific filter")]
        public string EmployeeDimensions { get; set; }
    }
}
