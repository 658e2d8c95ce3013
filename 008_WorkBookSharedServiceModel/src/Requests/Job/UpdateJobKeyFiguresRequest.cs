using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// VisibilityTo None only hides this request from metadata pages. No AccessTo is set.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/dirtyjobs/{JobId}/recalculate", "GET")]
    [Route("/dirtyjobs/recalculate", "GET")]
    [Api("Performs job financial figures recalculation; should not be called on a regular basis")]
    public class UpdateJobKeyFiguresRequest : IReturnVoid
    {
        /// <summary>
        /// Bound from the path on the longer route. Calling /dirtyjobs/recalculate leaves it null,
        /// which the description reads as all jobs.
        /// </summary>
        [ApiMember(Name = nameof(JobId), DataType = "number",
                   Description = "Job id or null for all jobs", ParameterType = "Path")]
        public int? JobId { get; set; }

        /// <summary>
        /// Taken from the query string. Null stands for all currencies, per the description.
        /// </summary>
        [ApiMember(Name = nameof(CurrencyId), DataType = "number",
                   Description = "Currency id or null for all currencies", ParameterType = "Query")]
        public int? CurrencyId { get; set; }
    }
}
