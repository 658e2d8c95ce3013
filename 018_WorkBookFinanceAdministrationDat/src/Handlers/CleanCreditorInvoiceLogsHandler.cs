/*
 * Soft-deletes the creditor invoice log rows of one voucher in one company and unlinks them from
 * their invoice record, all in one UPDATE through the shared connection. The handler reads nothing
 * back and returns an empty result.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CleanCreditorInvoiceLogsHandler : Handler<CleanCreditorInvoiceLogsCommand, CleanCreditorInvoiceLogsResult>    
{
    private readonly IDbConnector _dbConnector;

    public CleanCreditorInvoiceLogsHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    
    public override async Task<CleanCreditorInvoiceLogsResult> Handle(CleanCreditorInvoiceLogsCommand command)
    {
        // Only the two listed columns are written. The filter skips rows that are already deleted
        // and already unlinked, so a repeated call for the same voucher changes no rows.
        await _dbConnector.Db.UpdateOnlyAsync(() => new CreditorInvoiceLogModel
                                                    {
                                                        Deleted = true,
                                                        CreditorInvoiceRecordId = null
                                                    },
                                              x => x.VoucherNumber == command.VoucherNumber
                                                   && x.CompanyId == command.CompanyId
                                                   && (x.Deleted == false || x.CreditorInvoiceRecordId.HasValue));
        return new CleanCreditorInvoiceLogsResult();
    }
}
