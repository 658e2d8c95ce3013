using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// Get all company activity dimensions
    /// </summary>
    [Route( "/core/activity/company/dimensions", Verbs = "GET", Summary = "Get all activity dimensions for a company" )]
    public class DimensionActivityDefaultsRequest : IReturn<List<DimensionActivityDefault>>
    {
        /// <summary>
        /// The Id of the activity - if nothing is provided, all activities for the company will be returned.
        /// </summary>
        [ApiMember( Name = "ActivityId",
            Description = "Activity Id",
            ParameterType = "Query",
            DataType = "integer",
            Format = "int32",
            IsRequired = false )]
        public int? ActivityId { get; set; }
    }
}
