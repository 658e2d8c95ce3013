/*
 * Declares three GET request DTOs that ServiceStack binds from a job-scoped URL: the {JobId} route
 * segment fills JobId and the other properties come from the query string. The first two carry an
 * optional date window and differ only in route and in the list type their IReturn declares, which
 * typed clients use to deserialize the reply. The third takes only the job. None holds state or
 * logic, so any filtering happens in the service that handles them.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    /// <summary>
    /// Gets job expenditure data summary for visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/financialpostings/summery", "GET", Summary = "Get records for the grid")]
    public class ExpenditureFinancialPostingsSummeryRequest : IReturn<List<ExpenditureFinancialPostingsSummery>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Nullable, so a request without From leaves it null; IsRequired only documents the field
        /// for generated docs and does not by itself reject the call.
        /// </summary>
        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Gets job expenditure data details for visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/financialpostings/detail", "GET", Summary = "Get records for the grid")]
    public class ExpenditureFinancialPostingsDetailRequest : IReturn<List<ExpenditureFinancialPostingsDetail>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Takes no date filter, so its handler receives only the job id.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/InvoiceOverview", "GET", Summary = "Get records for the grid")]
    public class ExpenditureInvoiceOverviewRequest : IReturn<List<ExpenditureInvoiceOverview>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
    }
}
