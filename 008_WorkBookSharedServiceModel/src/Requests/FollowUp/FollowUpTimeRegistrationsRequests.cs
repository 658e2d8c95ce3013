/*
 * Lists administration time registrations as AdminFollowUpTimeRegistration. Three optional filters
 * narrow the list: company, approval status and approval resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/timeregistrations", "GET", Summary = "get all records from the administration timeregistration")]
    public class FollowUpTimeRegistrationsRequests : IReturn<List<AdminFollowUpTimeRegistration>>
    {
        /// <summary>
        /// Nullable, so leaving it unset sends no company value.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "the Id of the company you want to show data for")]        
        public int? CompanyId { get; set; }
        /// <summary>
        /// Nullable, so leaving it unset sends no status value.
        /// </summary>
        [ApiMember(Name = "StatusId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "the Id of the approval status you want to see data from")]
        public int? StatusId { get; set; }
        /// <summary>
        /// Nullable. The visualization requests hand their EmployeeId on as this value.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "the Id of the approval resource you want to see data from")]
        public int? ResourceId { get; set; }
    }
}
