/*
 * Declares the GET request that validates the costing codes of one task, answering with a
 * ValidatedTaskCostingCode.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// TaskId is bound from the {TaskId} route segment, so /settings/costingcodes/validate/task/15
    /// sets TaskId to 15.
    /// </summary>
    [Route("/settings/costingcodes/validate/task/{TaskId}", "GET", Summary = "Returns a list of validated tasks costing codes")]
    public class ValidatedTaskCostingCodeRequest : IReturn<ValidatedTaskCostingCode>, IGet
    {
        /// <summary>
        /// Task Id to be validated
        /// </summary>
        [ApiMember(
            Name = "TaskId",
            Description = "Task Id to be validated",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int TaskId { get; set; }
    }
}
