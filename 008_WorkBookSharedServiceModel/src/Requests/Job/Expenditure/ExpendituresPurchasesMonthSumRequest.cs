/*
 * GET request for a job's purchase totals grouped by month, limited to a date range set by From
 * and To.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

[Route("/job/{JobId}/Expenditure/visualization/purchases/month", Verbs = HttpMethods.Get, Summary = "Get records for the grid")]
public class ExpendituresPurchasesMonthSumRequest : IReturn<List<ExpendituresPurchasesMonthSum>>
{
    [ApiMember(Name = "JobId", Description = "the selected job jobId",  IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int JobId { get; set; }
    /// <summary>
    /// Declared nullable, so an absent date arrives as null rather than DateTime.MinValue.
    /// </summary>
    [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime? From { get; set; }
    /// <summary>
    /// Same as From: null when not sent.
    /// </summary>
    [ApiMember(Name = "To", Description = "Filter to date.",IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
    public DateTime? To { get; set; }
}
