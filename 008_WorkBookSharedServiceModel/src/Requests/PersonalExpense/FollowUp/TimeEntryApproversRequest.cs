using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp
{
    /// <summary>
    /// Lists approvers for time entry by TimeRegID
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class TimeEntryApproversRequest : IReturn<List<TimeRegistrationApprover>>, IGet
    {
        /// <summary>
        /// The ID the of time entry to find approvers and readers for.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Time Record ID to filter results on", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
