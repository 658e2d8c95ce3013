/*
 * Describes the GET call that returns a job's scheduling sale figures for the job in the {Id}
 * segment.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    [Route("/job/{Id}/visualization/schedulingoverviewsale", Verbs = "GET", Summary = @"Returns a jobs Scheduling sale value")]
    public class JobSchedulingOverviewSaleVisualizationRequest : IReturn<JobSchedulingOverviewSaleVisualization>
    {
        [ApiMember(Name = "Id", Description = "Used to retrieve the data for the correct job", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so clients may omit it; sending it lets the caller's own date decide which
        /// month counts as current.
        /// </summary>
        [ApiMember(Name = "CurrentDate", Description = "Used to filter the EAC current month column (necessary) due to time zone differences. Will fall back to current date server time.", IsRequired = false, ParameterType = "query")]
        public DateTime? CurrentDate { get; set; }
    }
}
