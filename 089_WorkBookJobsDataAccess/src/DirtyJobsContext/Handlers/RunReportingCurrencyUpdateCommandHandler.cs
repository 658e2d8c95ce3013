using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;

/// <summary>
/// Refreshes the reporting currency rows of the referenced records with the ReportingCurrencyUpdate_&lt;table&gt; procedure
/// of their table (the form 018's SPExecutor calls for vendor invoice lines: ReportingCurrencyUpdate_VendInvDtl with the
/// ids as the table-valued IdCollection and @OnlyeThisCurrencyId when one currency is asked for).
/// </summary>
public class RunReportingCurrencyUpdateCommandHandler : Handler<RunReportingCurrencyUpdateCommand, RunReportingCurrencyUpdateCommandResult>
{
    private readonly IDbConnector _dbConnector;

    public RunReportingCurrencyUpdateCommandHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<RunReportingCurrencyUpdateCommandResult> Handle(RunReportingCurrencyUpdateCommand query)
    {
        var dialectProvider = _dbConnector.Db.GetDialectProvider();
        // The table of the referenced records, named as the models of this context map it.
        var table = query.RefType switch
        {
            DirtyRefType.ExtPur => dialectProvider.GetTableName(typeof(VendorInvoiceDetailsModel).GetModelMetadata()),
            DirtyRefType.Timereg => dialectProvider.GetTableName(typeof(TimeRegistrationsModel).GetModelMetadata()),
            DirtyRefType.ExtPurRes => dialectProvider.GetTableName(typeof(ReservationModel).GetModelMetadata()),
            DirtyRefType.MatCost => dialectProvider.GetTableName(typeof(MaterialExpenseModel).GetModelMetadata()),
            DirtyRefType.JobInvoice => dialectProvider.GetTableName(typeof(JobInvoiceModel).GetModelMetadata()),
            DirtyRefType.JobPartInvoice => dialectProvider.GetTableName(typeof(InvoicePartialInvoiceModel).GetModelMetadata()),
            _ => null
        };

        // Other ref types have no reporting currency rows of their own.
        if (table == null)
            return new RunReportingCurrencyUpdateCommandResult(true);

        using IDbCommand cmd = _dbConnector.Db.SqlProc("ReportingCurrencyUpdate_" + table);
        cmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("IdCollection", query.RefObjectsIds));

        if (query.CurrencyId != null)
        {
            // Spelled as the procedures declare it (018's SPExecutor).
            cmd.AddParam("@OnlyeThisCurrencyId", query.CurrencyId);
        }

        await cmd.ExecuteNonQueryAsync();

        return new RunReportingCurrencyUpdateCommandResult(true);
    }
}
