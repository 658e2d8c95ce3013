/*
 * Two request types without routes that look up tasks for a list of job ids. One returns only the
 * ids of tasks with costing codes enabled for a list of companies, and the other returns task
 * visualizations for a single company.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

public class CreditorInvoicesGetTaskIdsWithCostingCodesEnabledRequest : IReturn<List<int>>
{
    [ApiMember(Name = "CompanyIds", IsRequired = true, Description = "Ids of companies that the costing code should be enabled for", DataType = "Int[]")]
    public List<int> CompanyIds { get; set; }

	[ApiMember(Name = "JobIds", IsRequired = true, Description = "JobIds the tasks belongs to.", DataType = "Int[]")]
	public List<int> JobIds { get; set; }
}

public class CreditorInvoiceGetTasksForJobsRequest : IReturn<List<CreditorInvoiceTaskVisualization>>
{
	/// <summary>
	/// A single company as a plain int, whereas the id-only request above takes a list of
	/// companies.
	/// </summary>
	[ApiMember(Name = "CompanyId", IsRequired = true, Description = "Id of company that the costing code should be enabled for", DataType = "Int")]
	public int CompanyId { get; set; }

	[ApiMember(Name = "JobIds", IsRequired = true, Description = "JobIds the tasks belongs to.", DataType = "Int[]")]
	public List<int> JobIds { get; set; }
}
