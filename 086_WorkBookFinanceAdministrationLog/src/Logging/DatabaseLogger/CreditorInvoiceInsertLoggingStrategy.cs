/*
 * Turns creditor invoice header change entries into CreditorInvoiceLogModel rows tagged "Creditor
 * invoice". It inserts them all in one CreditorInvoiceLogging.InsertLog call and returns that
 * Result. No detail reference is set on these rows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class CreditorInvoiceInsertLoggingStrategy : IInsertLoggingStrategy<CreditorInvoiceLoggedChanges>
{
    private readonly CreditorInvoiceLogging _creditorInvoiceLogging;

    public CreditorInvoiceInsertLoggingStrategy(CreditorInvoiceLogging creditorInvoiceLogging)
    {
        _creditorInvoiceLogging = creditorInvoiceLogging;
    }

    public async Task<Result<bool>> InsertLogs(List<CreditorInvoiceLoggedChanges> logsToInsert)
    {
        List<CreditorInvoiceLogModel> invoiceLogsToCreate = new ();

        foreach (CreditorInvoiceLoggedChanges log in logsToInsert)
        {
            invoiceLogsToCreate.Add(new ()
            {
                TableName = "Creditor invoice",
                CreditorInvoiceRecordId = log.ReferenceId,
                CompanyId = log.CompanyId,
                VoucherNumber = log.VoucherNumber,
                ResourceId = log.UserId,
                ColumnName = log.Field,
                OldValue = log.OriginalValue,
                NewValue = log.CurrentValue,
                LogDate = log.UpdateDate
            });
        }
        
        return await _creditorInvoiceLogging.InsertLog(invoiceLogsToCreate);
    }
}
