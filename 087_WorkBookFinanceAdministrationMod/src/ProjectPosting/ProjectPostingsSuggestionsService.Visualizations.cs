/*
 * Serves read-only project-posting visualizations and one reset command. Voucher and open-entry
 * queries first call CheckAccessToFinance for the requested company. They then filter on company,
 * post date and the cross-company flag or expense type, select the rows, and hand them to
 * stripJobAndCustomerNames with that view's job id and name column names. Running bookings are
 * limited to the companies that CheckAccessToFinance(false, true) returns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting;

[Authenticate]
public class ProjectPostingsSuggestionsService : WorkBookService
{
    public async Task<List<VouchersAllVisualization>> Get(ProjectPostingsSuggestionVouchersVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var query = Db.From<VouchersAllVisualization>()
            .Where(x => x.Id == request.CompanyId)
            .Where(x => x.PostDate <= request.Date)
            // Only vouchers from the same company
            .Where(x => x.CrossCompany == false);

        var vouchers = await Db.SelectAsync(query);
        await stripJobAndCustomerNames(vouchers, "JobId", "JobName");
        return vouchers;
    }
 
    public async Task<List<OpenEntriesVisualization>> Get(OpenEntriesVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);
        var query = Db.From<OpenEntriesVisualization>();
        // Each field in the generated SQL is qualified with the view's table name.
        query.PrefixFieldWithTableName = true;
        query = query
            .Where(x => x.PostDate <= request.Date)
            .Where(x => x.CompanyId == request.CompanyId)
            .Where(x => x.ExpenseType == request.ExpenseType);
        // Without a JobId, entries for every job that matches the date, company and expense type
        // are returned.
        if (request.JobId != null)
        {
            query = query.Where(x => x.JobId == request.JobId).Select(x => x.JobId);
        }

        var vouchers = await Db.SelectAsync(query.Select());
        
        await stripJobAndCustomerNames(vouchers, "JobId", "JobText");
        return vouchers;
    }
    
    /// <summary>
    /// No single-company check is made here, because the company list that the access check returns
    /// is itself the filter.
    /// </summary>
    public async Task<List<RunningBookingVisualization>> Get(RunningBookingGetRequest request)
    {
        // Only the running bookings of the companies the user has finance access to.
        var query = Db.From<RunningBookingVisualization>().WBIn(x => x.CompanyId, await CheckAccessToFinance(false, true));

        var ret = await Db.SelectAsync(query);
        return ret;
    }

    public async Task<bool> Post(RunningBookingResetRequest request)
    {
        // The stored procedure gets the logged-in user's id and the request's temporary journal
        // number.
        using (IDbCommand cmd = Db.SqlProc("FinProjectPostingResetRunning", new {LoginDebitorId = UserSession.UserId, TempJournalNumber = request.TempJournalNumber}))
        {
            // The value is in seconds, so the procedure may run for up to one hour.
            cmd.CommandTimeout = 3600;
            await cmd.ExecuteNonQueryAsync();

            // True means only that the procedure finished without throwing; a failure surfaces as
            // an exception.
            return true;
        }
    }

    public async Task<List<VouchersAllVisualization>> Get(ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var query = Db.From<VouchersAllVisualization>()
            .Where(x => x.Id == request.CompanyId)
            .Where(x => x.PostDate <= request.Date)
            .Where(x => x.CrossCompany == true);

        // A null OnlySamePosting counts as false, so the CrossCompid filter is skipped.
        if (request.OnlySamePosting == true)
            query.Where(x => x.CrossCompid == request.CrossCompid);

        var vouchers = await Db.SelectAsync(query);
        await stripJobAndCustomerNames(vouchers, "JobId", "JobName");
        return vouchers;
    }
}
