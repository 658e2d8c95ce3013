using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.DataAccess.DTO.Jobs; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.LINQVisualizations.BookKeeping; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.LINQVisualizations.Company; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.LINQVisualizations.Dimensions; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.LINQVisualizations.Jobs; (namespace held by no part)
// using WorkBook.FollowUp.Module.Logic; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Dimensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BookKeeping; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CashManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
// using WorkBook.Shared.ServiceModel.DTO.FollowUp.Overview; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Logistic.Orders.DispatchPlanning; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Logistic.StockManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ExpenseReports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntryReport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalPlanning; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Competencies; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
// using WorkBook.Shared.ServiceModel.DTO.Trade; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using UserAccountTypes = WorkBook.Shared.Constants.UserAccountType;

namespace WorkBook.FollowUp.Module.Services.Visualization;

[Authenticate]
public partial class FollowUpVisualization : WorkBookService
{
    public async Task<List<MissingTimeRegistrationVisualization>> Get(
        FollowupMissingTimeRegistrationRequest request)
    {
        // Takes the most recent session last seen more than a day ago, so the current login does
        // not count as the last visit.
        var lastSeen = await Db.SingleAsync<LoginSessionDTO>(Db.From<LoginSessionDTO>()
            .Where(x =>
                x.ResourceId == UserSession.UserId &&
                x.LastSeen != null &&
                x.LastSeen < DateTime.UtcNow.AddDays(-1.0))
            .OrderByDescending(x => x.LastSeen));

        // Offset in days added to today's date; a negative value reaches back that many days.
        var xxDays = 1;
        switch (request.Scope)
        {
            // Today keeps the offset at 1, so the date filter only matches dates after today
            // unless the last login pushes it back.
            case (int)FollowupMissingTimeRegistrationRequestScope.Today:
                break;
            case (int)FollowupMissingTimeRegistrationRequestScope.Week:
                xxDays = -1;
                break;
            case (int)FollowupMissingTimeRegistrationRequestScope.Month:
                xxDays = -7;
                break;
            default:
                xxDays = -30;
                break;
        }

        // A last visit further back than the scope widens the window down to that day, but never
        // past 30 days.
        if (lastSeen != null)
        {
            // Subtract gives a negative span for a past visit; for example, 12.5 days ago gives
            // Days of -12.
            var lastSeenInDays = lastSeen.LastSeen!.Value.Subtract(DateTime.UtcNow).Days;
            if(lastSeenInDays < -30)
                lastSeenInDays = -30;
            if (lastSeenInDays < xxDays)
                xxDays = lastSeenInDays;
        }

        // The window start mixes local DateTime.Now with the UTC offset computed above.
        return await Db.SelectAsync<MissingTimeRegistrationVisualization>(Db.From<MissingTimeRegistrationVisualization>().Where<MissingTimeRegistrationVisualization>(x => x.EmployeeId == UserSession.UserId && x.RegisteredHours < x.BasicHours && x.Date >= DateTime.Now.Date.AddDays(xxDays)));
    }

    public async Task<List<RejectionSummaryVisualization>> Get(
        RejectionSummariesVisualizationRequest request)
    {
        // Access is checked only when a company is given; rows without a company are always
        // included.
        if (request.CompanyId != null)
        {
            await CheckAccessToFinance(request.CompanyId.Value, true);
        }

        var summaries = await Db.WBSelectAsync(Db.From<RejectionSummaryVisualization>().Where(rsv => rsv.CompanyId == request.CompanyId || rsv.CompanyId == null));

        // Non-administrators go through ShowCostSale before the list is returned.
        if (UserSession.UserAccountType != (int)UserAccountTypes.Administrator)
            ShowCostSale(summaries);

        return summaries;
    }
}
