/*
 * Lists, as JobCustomerVisualization items, the jobs for the company in the route and the jobs
 * that company has access to; JobIds can narrow the result.
 */
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/{CompanyId}/creditorinvoice/jobs/available", "GET", Summary = "Adds new lines based on the lines of a purchase order.")]
public class CreditorInvoiceAvailableJobsRequest : IReturn<List<JobCustomerVisualization>>
{
    [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The company to get jobs from and the jobs that this company has access to.")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Null when the client sends no job filter.
    /// </summary>
    [ApiMember(Name = "JobIds", IsRequired = false, ParameterType = "Body", DataType = "Int[]", Description = "Limit the query to filter for certain job ids.")]
    public int[] JobIds { get; set; }
}
