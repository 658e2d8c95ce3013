/*
 * Declares the GET request that validates the costing codes of one job, answering with a
 * ValidatedJobCostingCode.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// JobId is bound from the {JobId} route segment, so /settings/costingcodes/validate/job/42
    /// sets JobId to 42.
    /// </summary>
    [Route("/settings/costingcodes/validate/job/{JobId}", "GET", Summary = "Returns a list of validated jobs costing codes")]
    public class ValidatedJobCostingCodeRequest : IReturn<ValidatedJobCostingCode>, IGet
    {
        /// <summary>
        /// Job Id to be validated
        /// </summary>
        [ApiMember(
            Name = "JobId",
            Description = "Job Id to be validated",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int JobId { get; set; }
    }
}
