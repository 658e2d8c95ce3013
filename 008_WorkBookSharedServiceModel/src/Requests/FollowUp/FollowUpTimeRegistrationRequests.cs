/*
 * Fetches one administration time registration by its route id and returns an
 * AdminFollowUpTimeRegistration. It also carries the company, status and resource filters that the
 * list request FollowUpTimeRegistrationsRequests uses, so a client can send the same filters for a
 * single record as for the list.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/timeregistrations/{Id}", "GET", Summary = "get a singe records from the administration timeregistration")]
    public class FollowUpTimeRegistrationRequests : IReturn<AdminFollowUpTimeRegistration>
    {
        /// <summary>
        /// The three filters are nullable, so a client sends only the ones it needs.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "the Id of the company you want to show data for")]
        public int? CompanyId { get; set; }
        [ApiMember(Name = "StatusId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "the Id of the approval status you want to see data from")]
        public int? StatusId { get; set; }
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "the Id of the approval resource you want to see data from")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Filled from the {Id} path segment, which the route requires.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer",
            Format = "int32", IsRequired = true, Description = "the Id of the record you want")]
        public int Id { get; set; }
    }
}
