/*
 * Request DTO that fetches one CompanyActivity, identified by the activity and company ids in the
 * route path.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// For GET /core/activity/12/company/3, the route fills ActivityId 12 and CompanyId 3.
    /// </summary>
    [Api("Get a company activity by id")]
    [Route("/core/activity/{ActivityId}/company/{CompanyId}", "GET")]
    public class CompanyActivityRequest : IReturn<CompanyActivity>
    {
        /// <summary>
        /// The Id of the activity.
        /// </summary>
        [ApiMember(Name = "ActivityId",
                   Description = "Activity Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int ActivityId { get; set; }

        /// <summary>
        /// The second path key; together with ActivityId, it selects the record.
        /// </summary>
        [ApiMember(Name = "CompanyId",
                   Description = "Company Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// The route template has no {Id} segment, so this value is never filled from the path and
        /// stays 0 unless it is sent another way, such as in the query string.
        /// </summary>
        [ApiMember(Name = "Id",
                   Description = "Company activity Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int Id { get; set; }
    }
}
