/*
 * Reports intercompany settlement work for a company up to a given date. Both methods first check
 * finance access for the company and validate the date under the name "EndDate". They then load
 * data through the project postings database context. One method answers whether any unposted
 * settlement job still has no posted settlements. The other returns all settlements, each marked
 * with whether its job already has posted settlements.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.DbContext.ProjectPosting;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;

namespace WorkBook.FinanceAdministration.Logic.ProjectPosting;

public class ProjectPostingsSuggestionsLogic : IProjectPostingsSuggestionsLogic
{
    private readonly IProjectPostingsSuggestionsDbContext _dbContext;
    private readonly ISettingsAccessChecker _settingsAccessChecker;

    public ProjectPostingsSuggestionsLogic(IProjectPostingsSuggestionsDbContext dbContext, ISettingsAccessChecker settingsAccessChecker)
    {
        _dbContext = dbContext;
        _settingsAccessChecker = settingsAccessChecker;
    }

    public async Task<bool> GetIntercompanyTransactionsIsBookingFirst(int companyId, System.DateTime date)
    {
        await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
        SqlParametersValidator
            .ValidateDateTime(date, "EndDate");

        HashSet<int> jobIdsToPost = await _dbContext.LoadUnpostedIntercompanySettlementJobs(companyId, date);
        HashSet<int> postingJobIds = await _dbContext.LoadJobsWithPostedIntercompanySettlments(jobIdsToPost);

        // Example: jobs to post {1,2,3} with posted {2} leave {1,3}, so the result is true. If all
        // three are posted, or none are unposted, the result is false.
        return jobIdsToPost.Except(postingJobIds).Any();
    }

    public async Task<IReadOnlyCollection<InterCompanyAllVisualization>> GetIntercompanyTransactions(int companyId, System.DateTime date)
    {
        await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
        SqlParametersValidator
            .ValidateDateTime(date, "EndDate");

        IList<InterCompanyAllVisualization> intercompanySettlements = await _dbContext.LoadIntercompanySettlement(companyId, date);

        // The logic to determine whether an IC transaction can or cannot be updated is based on whether there are any postings for that particular job.
        // Hence the reason for getting jobids from all the IC transactions for the job.
        HashSet<int> postingJobIds = await _dbContext.LoadJobsWithPostedIntercompanySettlments(intercompanySettlements.Select(x => x.JobId).ToWBHashSet());

        foreach (InterCompanyAllVisualization intercompanySettlement in intercompanySettlements)
        {
            // Rows that share a job get the same flag, because the lookup is by JobId.
            intercompanySettlement.JobHasPostedICSettlements = postingJobIds.Contains(intercompanySettlement.JobId);
        }

        // The result is returned as a new List, not as the list the database context gave back.
        return intercompanySettlements.ToList();
    }
}
