/*
 * GET /job/plan/total request answered with PlanSumInfo. The route has no {Id} placeholder, so Id
 * comes from outside the path, such as the query string.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/job/plan/total", "GET")]
    public class JobPlanTotalRequest : IReturn<PlanSumInfo>
    {
        public int Id { get; set; }

        /// <summary>
        /// Optional. When set, the total is asked for in this currency.
        /// </summary>
        [ApiMember(Name = nameof(CurrencyId), DataType = "integer",
            Format = "int32", Description = "Get the total plan in the CurrencyId provided.",
            IsRequired = false)]
        public int? CurrencyId { get; set; }
    }
}
