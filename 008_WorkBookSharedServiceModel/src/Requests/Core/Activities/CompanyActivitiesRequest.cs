using ServiceStack;

using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// Gets activity(ies) for a company.
    /// </summary>
    [Api( "Get activities for companies" )]
    [Route( "/core/activities/company" )]
    public class CompanyActivitiesRequest : IReturn<List<CompanyActivity>>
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

        /// <summary>
        /// The Id of the company - if nothing is provided, all activities will be returned.
        /// </summary>
        [ApiMember( Name = "CompanyId",
                Description = "Company Id",
                ParameterType = "Query",
                DataType = "integer",
                Format = "int32",
                IsRequired = false )]
        public int? CompanyId { get; set; }
    }
}
