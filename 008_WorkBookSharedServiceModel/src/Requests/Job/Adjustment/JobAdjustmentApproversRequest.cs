/*
 * GET request for /job/adjustment/{Id}/approvers that returns a List<JobAdjustmentApprover> for
 * one adjustment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustment/{Id}/approvers", "GET", Summary = "Get a list of approvers based on adjustment id.")]
    public class JobAdjustmentApproversRequest : IReturn<List<JobAdjustmentApprover>>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The adjustment id to get a list of approvers from.")]
        public int Id { get; set; }

        /// <summary>
        /// Deleted is a nullable bool, so besides true and false the handler also sees null when
        /// the client omits it; the description gives false as the default.
        /// </summary>
        [ApiMember(Name = "Deleted", DataType = "boolean", IsRequired = false, ParameterType = "Path", Description = "If true will show deleted approvers. Will default to false.")]
        public bool? Deleted { get; set; }
    }
}
