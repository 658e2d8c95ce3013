/*
 * Marks jobs as dirty after creditor invoice detail changes and, unless the change is a delete,
 * refreshes reporting-currency data for those details through a stored-procedure executor. Each
 * dictionary entry maps a detail id (key) to a job id (value), and one dirty-job row is built per
 * entry, tagged with the given reference type and the action as its update type.
 */
using Microsoft.Extensions.Logging;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.Logic.Cqrs;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.ReportingCurrency;

public class CreditorInvoiceReportingCurrencyLogic : ICreditorInvoiceReportingCurrencyLogic
{
    private readonly IFinanceCqrsBus _bus;
    private readonly ISPExecutor _spExecutor;
    private readonly ILogger _logger;

    public CreditorInvoiceReportingCurrencyLogic(IDbConnector dbConnector,
                                                 ILogger<CreditorInvoiceReportingCurrencyLogic> logger)
    {
        _bus = new FinanceCqrsBus(dbConnector);
        _spExecutor = new SPExecutor(dbConnector);
        _logger = logger;
    }

    public async Task InsertDirtyJobs(Dictionary<int, int> invoiceDetailWithJob, CreditorInvoiceDetailActionType action, int refType)
    {
        //variable for the dirty jobs
        var dirtyJobs = new List<JobIsDirtyModel>();

        foreach (var item in invoiceDetailWithJob)
        {
            //populating dirty job
            var jobIsDirty = new JobIsDirtyModel
            {
                JobId = item.Value,
                RefType = refType,
                RefId = item.Key,
                UpdateDate = DateTime.UtcNow,
                UpdateType = (int)action
            };

            dirtyJobs.Add(jobIsDirty);
        }

        //check if the action is not delete
        if (action != CreditorInvoiceDetailActionType.Delete)
        {
            //inserting 
            await _spExecutor.ReportingCurrencyUpdateVendInvDtl(invoiceDetailWithJob.Select(x => x.Key).ToList());
        }

        // An empty dictionary yields no rows, so no command is sent, though the procedure call
        // above still runs with an empty list for non-delete actions.
        if (dirtyJobs.Count != 0)
        {
            _logger.LogInformation("Inserting dirty jobs {DirtyJobs}", string.Join(",", dirtyJobs));
            //sending the dirty job to the insertion
            await _bus.Send(new InsertJobIsDirtyCommand(dirtyJobs));
        }
    }
}
