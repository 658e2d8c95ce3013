/*
 * Request DTO for a PATCH that updates one activity department cost and returns it.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Route( "/core/activity/department", "PATCH", Summary = "Update a single activity department cost" )]
    public class ActivityDepartmentCostPatchRequest : IReturn<ActivityDepartmentCost>
    {
        /// <summary>
        /// A map of strings to strings, documented as a required query parameter.
        /// </summary>
        [ApiMember( Name = "Patch", Description = "Patch object", ParameterType = "Query", DataType = "Dictionary<string,string>", IsRequired = true )]
        public Dictionary<string, string> Patch { get; set; }
    }
}
