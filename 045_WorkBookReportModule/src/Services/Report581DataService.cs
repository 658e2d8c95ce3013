/*
 * Returns the rows of report 581 for one job up to a given date. First it checks access by account
 * type. Then it reads the job, date, LCID and currency from the stored report parameters and
 * rejects a missing job or date. Next it sums recognized revenue and purchased cost from the job's
 * revenue adjustments and saves both back as report parameters. Last, it fetches the report rows
 * from the job reconciliation logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report581DataService : TemplateReportService
{
    protected readonly IJobReconciliationReportLogic _report581DataLogic;

    /// <summary>
    /// The db context is built on this service and its connector, and the logic wraps it with the
    /// message provider and resolver.
    /// </summary>
    public Report581DataService()
    {
        IJobReconciliationReportDbContext dbContext = new JobReconciliationReportDbContext(this, _dbConnector);
        _report581DataLogic = new JobReconciliationReportLogic(_messageProvider, _workbookResolver, dbContext);
    }

    //gets request, return data for the report
    [Authenticate]
    [RequiredRole("Employee")]
    public async Task<List<Report581DTO>> Get(Report581DataRequest request)
    {
        // Access is checked before any parameter is read, and the null-forgiving Value assumes the
        // session has an account type.
        _report581DataLogic.CheckReportAccessibility(_userSessionProvider.UserSession.UserAccountType!.Value);

        ReportParameterValues parameters = await GetParameterValues(request);
        int? jobId = parameters.Get<int?>("CurrentJobId");
        DateTime? toDate = parameters.Get<DateTime?>("To date");
        int LCID = parameters.Get<int>("LCID");
        int outputCurrencyId = parameters.Get<int>("CurrencyId");

        // A missing job is reported before a missing date.
        if (!jobId.HasValue)
        {
            throw _messageProvider.MessageException(WorkBook.Shared.Constants.MessageEnum.RequestIncomplete);        }
        if (!toDate.HasValue)
        {
            throw _messageProvider.MessageException(WorkBook.Shared.Constants.MessageEnum.DueTimeNotAssigned);        }
        SqlParametersValidator.ValidateDateTime(toDate, "DateTime");

        // The adjustments come back in the requested output currency.
        List<JobAdjustmentDetails> revenueAdj = await _report581DataLogic.GetRevenueRecognized(jobId.Value, toDate.Value, outputCurrencyId);

        // Expenditure types below 7 except type 3 count as revenue, so types 1, 2, 4, 5 and 6 are
        // summed, and null amounts are skipped.
        decimal? revenueRecognized = revenueAdj
            .Where(x => x.ExpenditureType < 7 &&
                        x.ExpenditureType != 3)
            .Sum(x => x.ActualPL);

        // Only expenditure type 7 counts as purchased cost.
        decimal? purchasedCost = revenueAdj
            .Where(x => x.ExpenditureType == 7)
            .Sum(x => x.ActualPL);

        // Both sums are stored under these names in the report parameters.
        await parameters.Save("RecognizedRevenue", revenueRecognized);
        await parameters.Save("RecognizedPurchaseCost", purchasedCost);

        return await _report581DataLogic.GetReport581Data(jobId.Value, toDate.Value, outputCurrencyId, LCID);

    }

}
