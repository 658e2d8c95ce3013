/*
 * Contract for finance reports by report id. It attaches a report to a draft mail and creates a
 * link for a user. It reads parameter values as objects but writes them as strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.FinanceAdministration.Logic.External
{
	public interface IFinanceReportService
	{
		Task CreateReportAsDraftMailAttachment(int reportId, int mailDraftId);
		Task<ReportLink> CreateReportLink(int reportId, string currentUser);
		Task<Dictionary<string, object>> GetReportParameterValues(int reportId);
		Task UpdateReportParameterValues(int reportId, Dictionary<string, string> parameters);
	}
}
