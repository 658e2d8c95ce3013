/*
 * Asks for the time registration approvers as a list of Employee. An optional array of resource
 * ids can name the approvers wanted, so several can be fetched in one call.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/timeregistration/approver/employees", "GET", Summary = "get all approvers for the administration timeregistration")]
    public class FollowUpTimeRegistrationsApproversRequests : IReturn<List<Employee>>
    {
        /// <summary>
        /// An array, so one request can name any number of approvers, and it may be left unset.
        /// </summary>
        [ApiMember(Name = "ResourceIds", ParameterType = "Body", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "The ids of the approvers you wish to get.")]        
        public int[] ResourceIds { get; set; }
    }
}
