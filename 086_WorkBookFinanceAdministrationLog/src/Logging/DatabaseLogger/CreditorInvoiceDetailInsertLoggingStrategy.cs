/*
 * Turns creditor invoice line change entries into CreditorInvoiceLogModel rows tagged "Creditor
 * invoice detail". It sends them all to CreditorInvoiceLogging.InsertLog in a single call and
 * returns that call's Result. An empty input still results in one call, with an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class CreditorInvoiceDetailInsertLoggingStrategy : IInsertLoggingStrategy<CreditorInvoiceLoggedChanges>
{
    private CreditorInvoiceLogging CreditorInvoiceLogging { get; }

    public CreditorInvoiceDetailInsertLoggingStrategy(CreditorInvoiceLogging creditorInvoiceLogging)
    {
        CreditorInvoiceLogging = creditorInvoiceLogging;
    }
    
    public async Task<Result<bool>> InsertLogs(List<CreditorInvoiceLoggedChanges> logsToInsert)
    {
        List<CreditorInvoiceLogModel> invoiceLogsToCreate = new ();
        foreach (CreditorInvoiceLoggedChanges log in logsToInsert)
        {
            invoiceLogsToCreate.Add(new ()
            {
                TableName = "Creditor invoice detail",
                CreditorInvoiceRecordId = log.ReferenceId != 0 ? log.ReferenceId : null,
                CreditorInvoiceDetailReferenceId = log.DetailId,
                CompanyId = log.CompanyId,
                VoucherNumber = log.VoucherNumber,
                ResourceId = log.UserId,
                ColumnName = log.Field,
                OldValue = log.OriginalValue,
                NewValue = log.CurrentValue,
                LogDate = log.UpdateDate
            });
        }

        return await CreditorInvoiceLogging.InsertLog(invoiceLogsToCreate);
    }
}
