/*
 * Contract for three intercompany settlement reads: jobs with unposted settlements for a company
 * up to a date, the subset of given jobs with posted settlements, and aggregated settlement
 * postings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;

namespace WorkBook.FinanceAdministration.DataAccess.DbContext.ProjectPosting
{
    public interface IProjectPostingsSuggestionsDbContext
    {
        Task<HashSet<int>> LoadUnpostedIntercompanySettlementJobs(int companyId, System.DateTime date);
        Task<HashSet<int>> LoadJobsWithPostedIntercompanySettlments(IReadOnlyCollection<int> jobIds);
        Task<IList<InterCompanyAllVisualization>> LoadIntercompanySettlement(int companyId, System.DateTime date);
    }
}
