/*
 * Returns the rows of report 583 for one job up to a date. It checks the user's account type for
 * access, then reads the job, date, LCID and currency from the stored report parameters. A missing
 * job or date is rejected with a message exception, and the date is validated before the job
 * reconciliation logic fetches the rows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services;

public class Report583DataService : TemplateReportService
{
    protected readonly IJobReconciliationReportLogic _report583DataLogic;
    public Report583DataService()
    {
        // The logic is built over a db context that uses this service and its connector.
        IJobReconciliationReportDbContext dbContext = new JobReconciliationReportDbContext(this, _dbConnector);
        _report583DataLogic = new JobReconciliationReportLogic(_messageProvider, _workbookResolver, dbContext);
    }

    //gets request, return data for the report
    [Authenticate]
    [RequiredRole("Employee")]
    public async Task<List<Report583DTO>> Get(Report583DataRequest request)
    {
        // This check comes first, so a user without access gets no parameter lookups.
        _report583DataLogic.CheckReportAccessibility(_userSessionProvider.UserSession.UserAccountType!.Value);

        ReportParameterValues parameters = await GetParameterValues(request);
        int? CurrentJobId = parameters.Get<int?>("CurrentJobId");
        DateTime? toDate = parameters.Get<DateTime?>("To date");
        int LCID = parameters.Get<int>("LCID");
        int outputCurrencyId = parameters.Get<int>("CurrencyId");


        // A missing job fails with RequestIncomplete, and only after that is a missing date
        // checked.
        if (!CurrentJobId.HasValue)
        {
            throw _messageProvider.MessageException(WorkBook.Shared.Constants.MessageEnum.RequestIncomplete);        }
        if (!toDate.HasValue)
        {
            throw _messageProvider.MessageException(WorkBook.Shared.Constants.MessageEnum.DueTimeNotAssigned);        }
        // The date is validated as an SQL DateTime before it is passed to the query.
        SqlParametersValidator.ValidateDateTime(toDate, "DateTime");

        // The rows are converted to the output currency, with LCID passed along.
        return await _report583DataLogic.GetReport583Data(CurrentJobId.Value, toDate.Value, outputCurrencyId, LCID);

    }
}
