/*
 * POST request that updates the sale and cost prices of hour registrations and returns a bool. It
 * can be reached on a per-job route, where JobId comes from the path, and on a finance route
 * without placeholders, where JobId is optional. The boolean members all default to false, so a
 * client must set each one it wants turned on.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

using System;
using ServiceStack;

[Route("/job/{JobId}/Expenditure/hours/pricemulti", Verbs = HttpMethods.Post, Summary = "update sale and cost price")]
[Route("/finance/registrationhours/update", Verbs = HttpMethods.Post, Summary = "update sale and cost price")]
public class RegistrationHoursUpdateRequest : IReturn<bool>
{
    [ApiMember(Name = "CompanyId", Description = "the selected company id", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? CompanyId { get; set; }
    [ApiMember(Name = "CustomerId", Description = "the selected customer id", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? CustomerId { get; set; }
    [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int? JobId { get; set; }

    /// <summary>
    /// FromDate and ToDate are both nullable and are null when not sent.
    /// </summary>
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }

    public bool UpdateCost { get; set; }

    public bool UpdateSale { get; set; }

    public bool UpdateNonApprovedRegistrations { get; set; }

    public bool UpdateApprovedRegistrations { get; set; }

    public bool UpdateJournalizedRecords { get; set; }

    public DateTime? TransactionDateForJournalizedRecords { get; set; }

    public int? ActivityId { get; set; }

    public int? EmployeeId { get; set; }

    /// <summary>
    /// These are six separate flags, JobStatus0 to JobStatus5, rather than a list; each is false
    /// unless set.
    /// </summary>
    public bool JobStatus0 { get; set; }

    public bool JobStatus1 { get; set; }

    public bool JobStatus2 { get; set; }

    public bool JobStatus3 { get; set; }

    public bool JobStatus4 { get; set; }

    public bool JobStatus5 { get; set; }

    public bool SkipRecords { get; set; }
}
