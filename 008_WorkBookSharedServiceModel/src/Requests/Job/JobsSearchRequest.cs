using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// The filter set is the same as JobsRequest apart from SearchTerm and the missing Search
    /// property, so keep the two in step.
    /// </summary>
    [Route("/jobs/search", "GET")]
    [Route("/jobs/resource/{ResourceId}/search", "GET")]
    public class JobsSearchRequest : IReturn<List<DTO.Job.JobViewSearchVisualization>>
    {
        /// <summary>
        /// An explicit parameterless constructor, so the serializer can create an empty instance
        /// before binding.
        /// </summary>
        public JobsSearchRequest() { }

        /// <summary>
        /// Documented as required, but nothing in this type enforces it, so a null value can reach
        /// the service.
        /// </summary>
        [ApiMember(Name = nameof(SearchTerm), DataType = "string",
                   IsRequired = true, Description = "Search for job name or id")]
        public string SearchTerm { get; set; }

        /// <summary>
        /// Filter by a specific resource that should be able to access the jobs.
        /// </summary>
        [ApiMember(Name = nameof(ResourceId), DataType = "integer",
                   Format = "int32", Description = "Filter by what the partiuclar resource with that id can see.",
                   ParameterType = "path", IsRequired = true)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Optionally filter by multiple job status.
        /// </summary>
        [ApiMember(Name = nameof(Status), DataType = "array", 
                   Description = "filter by the status ids of the jobs.", 
                   ParameterType = "body", IsRequired = false)]
        public List<int> Status { get; set; }

        /// <summary>
        /// Optionally filter jobs by if ticketing is enabled for the job.
        /// </summary>
        [ApiMember(Name = nameof(TicketEnabled), DataType = "boolean",
                   Description = "Filter on whether tickets is enabled on that job or not.", 
                   ParameterType = "body", IsRequired = false)]
        public bool? TicketEnabled { get; set; }

        /// <summary>
        /// Filter jobs by start date.
        /// </summary>
        [ApiMember(Name = nameof(StartDate), DataType = "string", Format = "date-time",
                   Description = "Filer on job start date.", 
                   ParameterType = "body", IsRequired = false)]
        public DateTime? StartDate { get; set; }
        
        /// <summary>
        /// Filter jobs by end date.
        /// </summary>
        [ApiMember(Name = nameof(EndDate), DataType = "string", Format = "date-time",
                   Description = "Filer on job end date.", 
                   ParameterType = "body", IsRequired = false)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Filter jobs by create date.
        /// </summary>
        [ApiMember(Name = nameof(CreateDate), DataType = "string", Format = "date-time",
                   Description = "Filer on job create date.", 
                   ParameterType = "body", IsRequired = false)]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Filer on the ids of expenditure account selected for the job.
        /// </summary>
        [ApiMember(Name = nameof(ExpenditureAccountMethodIds), DataType = "array",
                   Description = "Filer on expenditures account method ids selected on the jobs.", 
                   ParameterType = "body", IsRequired = false)]
        public int[] ExpenditureAccountMethodIds { get; set; }

        /// <summary>
        /// Filter on the ids for the jobs.
        /// </summary>
        [ApiMember(Name = nameof(JobIds), DataType = "array",
                   Description = "Filter on specific job ids. Useful when checking if the job matches the filter.", 
                   ParameterType = "body", IsRequired = false)]
        public int[] JobIds { get; set; }

        /// <summary>
        /// Filter on if a job voucher can occur on that job or not.
        /// </summary>
        [ApiMember(Name = nameof(VoucherRegistrationAllowed), DataType = "boolean",
                   Description = "Filter on voucher registration allowed on job.", 
                   ParameterType = "body", IsRequired = false)]
        public bool? VoucherRegistrationAllowed { get; set; }

        /// <summary>
        /// Filter on the company the the jobs belong to.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), DataType = "integer", Format = "int32",
                   Description = "Filter on job company id.", 
                   ParameterType = "body", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Filter on the project the jobs belong to
        /// </summary>
        [ApiMember(Name = nameof(ProjectId), DataType = "integer", Format = "int32",
                   Description = "Filter on job project id.", 
                   ParameterType = "body", IsRequired = false)]
        public int? ProjectId { get; set; }

        /// <summary>
        /// Array filters act only when they are supplied. A null array adds no condition.
        /// </summary>
        [ApiMember(Name = nameof(PipelineIds), DataType = "array",
                   Description = "Filter on specific pipeline ids",
                   ParameterType = "body", IsRequired = false)]
        public int[] PipelineIds { get; set; }

        /// <summary>
        /// Same meaning as CustomerTypes on JobsRequest.
        /// </summary>
        [ApiMember(Name = nameof(CustomerTypes), DataType = "array",
                   Description = "Filter on customer types",
                   ParameterType = "body", IsRequired = false)]
        public int[] CustomerTypes { get; set; }
    }
}
