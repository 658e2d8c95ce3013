/*
 * POST request to /job/{JobId}/adjustment/{Id}/add, summarized as adding a balance adjustment,
 * with an int reply. Both ids bind from the path, while the optional date, comment and manual
 * approvers come from the body.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/{JobId}/adjustment/{Id}/add", "POST", Summary = "add a balance adjustment.")]
    public class JobTALRATORAdjustmentApproveRequest : IReturn<int>
    {
        [ApiMember(Name = "JobId", Description = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int JobId { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The adjustment id of the adjustment.", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }

        [ApiMember(Name = "AdjustmentDate", DataType = "string", Format = "date-time", Description = "The adjustment date to calculate the details with.", IsRequired = false, ParameterType = "Body")]
        public DateTime? AdjustmentDate { get; set; }

        [ApiMember(Name = "Comment", DataType = "String", Description = "The string containing the supplementary comment.", IsRequired = false, ParameterType = "Body")]
        public string Comment { get; set; }

        /// <summary>
        /// ManualApprovers maps each approver id (the key) to its priority (the value), for example
        /// {12: 1, 40: 2}; because dictionary keys are unique, one approver cannot be listed twice.
        /// </summary>
        [ApiMember(Name = "ManualApprovers", DataType = "Dictionary<int, int>", Description = "A dictionary containing manual approvers structured by ApproverId:Priority", IsRequired = false, ParameterType = "Body")]
        public Dictionary<int, int> ManualApprovers { get; set; }
    }
}
