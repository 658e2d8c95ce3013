/*
 * Adds the voucher number and the optional invoice line id to a logged change. The constructor's
 * parameter order must match the arguments that GetChangesStrategy passes to
 * Activator.CreateInstance.
 */
using System;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class CreditorInvoiceLoggedChanges : LoggedChanges
{
    public CreditorInvoiceLoggedChanges(int refId, string field, string originalValue, string currentValue, int companyId, int userId, DateTime updateTime) 
        : base(refId, field, originalValue, currentValue, companyId, userId, updateTime)
    {
    }
    
    public string VoucherNumber { get; set; }

    public int? DetailId { get; set; }
}
