using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// All activity department costs.
    /// </summary>
    [Route( "/core/activity/departments", "GET", Summary = "All activity department costs" )]
    public class ActivityDepartmentCostsRequest : IReturn<List<ActivityDepartmentCost>>
    {
        /// <summary>
        /// The id of the owning company, not the selected company.
        /// </summary>
        [ApiMember( Name = "CompanyId", Description = "Id of the company", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true )]
        public int CompanyId { get; set; }
    }
}
