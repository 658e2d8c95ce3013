/*
 * Defines three GET messages for the time registration visualization. The first lists records, the
 * second lists the authors and approvers of the records within the same filter scope, and the
 * third fetches one record by id. The first two take public array filters, so a client can pick
 * several companies or statuses at once. They also carry three single-value properties with no
 * ApiMember attribute, which are set by the calling code rather than documented for API clients. A
 * request may carry both the arrays and these single values.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/visualization/administration/timeregistrations", "GET", Summary = "get all records from the administration timeregistration")]
    public class FollowUpTimeRegistrationsVisualizationRequest : IReturn<List<AdminFollowUpTimeRegistrationVisualization>>
    {
        /// <summary>
        /// The array lets one call cover several companies. It stays null when the client sends
        /// none.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "Int[]",
            IsRequired = false, Description = "The ids of the companies that you're interested in receiving time registration data from.")]
        public int[] CompanyIds { get; set; }
        
        [ApiMember(Name = "StatusId", ParameterType = "query", DataType = "Int[]",
            IsRequired = false, Description = "Approval status ids of the entries you wish to receive.")]
        public int[] StatusIds { get; set; }

        /// <summary>
        /// Filters on the approver side of the entries. AuthorIds filters on the people who wrote
        /// them.
        /// </summary>
        [ApiMember(Name = "ApproverIds", ParameterType = "Body", DataType = "Int[]",
            IsRequired = false, Description = "The ids of the approvers you wish to receive time entry approvals from.")]
        public int[] ApproverIds { get; set; }
        
        [ApiMember(Name = "AuthorIds", ParameterType = "Body", DataType = "Int[]",
            IsRequired = false, Description = "The ids of the authoring resources of the time registrations you wish to receive.")]
        public int[] AuthorIds { get; set; }

        [ApiMember(Name = "Ids", ParameterType = "Body", DataType = "Int[]",
            IsRequired = false, Description =
                "Filter for specific ids. When used in combination with the other parameters you'll be able to test whether the tasks with the given ids passes the filter with the given options."
            )]
        public int[] Ids { get; set; }

        /// <summary>
        /// The approver resource, the company and the approval status as 062's FollowUpService.9 reads them (it hands
        /// them on as FollowUpTimeRegistrationsRequests' ResourceId, CompanyId and StatusId); written from that caller.
        /// </summary>
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Kept apart from the CompanyIds array and carries at most one company.
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// Kept apart from the StatusIds array and carries at most one status.
        /// </summary>
        public int? StatusId { get; set; }
    }

    /// <summary>
    /// Returns the people found within the filter scope rather than the entries, so it has only
    /// company and status filters. These are List&lt;int&gt; where the list request uses int[].
    /// </summary>
    [Route("/followup/visualization/administration/timeregistration/resources", "GET", Summary = "Get the list of authors and approvers for time entries within the filters scope")]
    public class FollowUpTimeRegistrationsResourcesVisualizationRequest : IReturn<AdminFollowUpTimeRegistrationResourcesVisualization>
    {
        [ApiMember(Name = "CompanyIds", ParameterType = "query", DataType = "Int[]", 
            IsRequired = false, Description = "Filters the time entry resources based on time entries in the provided company IDs.")]
        public List<int> CompanyIds { get; set; }
        [ApiMember(Name = "StatusIds", ParameterType = "query", DataType = "Int[]", 
            IsRequired = false, Description = "Filters the time entry resources based on time entries in the provided status IDs. Based on enum 491 (Time entry approval status)")]
        public List<int> StatusIds { get; set; }

        /// <summary>
        /// The approver resource, the company and the approval status as 062's FollowUpService.9 reads them (it hands
        /// them on as FollowUpTimeRegistrationsRequests' ResourceId, CompanyId and StatusId); written from that caller.
        /// </summary>
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Kept apart from the CompanyIds list and carries at most one company.
        /// </summary>
        public int? CompanyId { get; set; }

        public int? StatusId { get; set; }
    }

    /// <summary>
    /// Fetches one visualization record. The record is chosen by the {Id} segment of the route.
    /// </summary>
    [Route("/followup/visualization/administration/timeregistration/{Id}", "GET", Summary = "Get a single administrative time entry record.")]
    public class FollowUpTimeRegistrationVisualizationRequest : IReturn<AdminFollowUpTimeRegistrationVisualization>
    {
        /// <summary>
        /// Filled from the {Id} path segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Body", DataType = "integer",
             Format = "int32", IsRequired = true, Description = "The id of the time entry record you wish to acquire.")]       
        public int Id { get; set; }
    }
}
