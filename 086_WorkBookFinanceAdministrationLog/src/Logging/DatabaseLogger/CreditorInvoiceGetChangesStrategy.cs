/*
 * Builds change-log entries for a creditor invoice header. It takes the entries from the shared
 * generic builder and then overwrites each entry's company id and voucher number with those of the
 * item the logger's comparer holds. Unlike the line strategy, it keeps the comparer's ReferenceId
 * and sets no DetailId, so DetailId stays null. GetFieldsToLog gives the whitelist that
 * DatabaseLogger checks against each compared field name. Fields not listed are never written to
 * the log, even when they changed.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic.Comparing;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class CreditorInvoiceGetChangesStrategy : IGetChangesStrategy<CreditorInvoiceBO, CreditorInvoiceLoggedChanges>
{
    public Dictionary<string, CreditorInvoiceLoggedChanges> GetChanges(DatabaseLogger<CreditorInvoiceBO, CreditorInvoiceLoggedChanges> databaseLogger, List<ComparedChanges> changes)
    {
        Dictionary<string, CreditorInvoiceLoggedChanges> changesDatabaseDictionary = GetChangesStrategy<CreditorInvoiceBO, CreditorInvoiceLoggedChanges>.GetChanges(databaseLogger, changes);

        CreditorInvoiceBO currentStateOfInvoice = databaseLogger.Comparer.Item;

        // When the comparer holds no item, the company id set by the generic builder from
        // DatabaseLogger.CompanyId stays in place.
        if (currentStateOfInvoice != null)
        {
            foreach (CreditorInvoiceLoggedChanges item in changesDatabaseDictionary.Select(x => x.Value))
            {
                item.CompanyId = currentStateOfInvoice.CompanyId;
                item.VoucherNumber = currentStateOfInvoice.VoucherNumber;
            }
        }

        return changesDatabaseDictionary;
    }
    
    /// <summary>
    /// A new set is built on each call. Names are compared case-sensitively against the comparer's
    /// Field values.
    /// </summary>
    public HashSet<string> GetFieldsToLog()
    {
        return new HashSet<string>()
        {
            "CompanyId",
            "VoucherNumber",
            "VoucherType",
            "VoucherStatusId",
            "VendorId",
            "InvoiceNumber",
            "InvoiceDate",
            "InvoiceDueDate",
            "CurrencyId",
            "CurrencyDate",
            "CurrencyFactor",
            "NetCurrencyAmount",
            "VATCurrencyAmount",
            "TotalCurrencyAmount",
            "OriginalTotalCurrencyAmount",
            "NetAmount",
            "VATAmount",
            "TotalAmount",
            "JournalNumber",
            "PostDate",
            "Comment",
            "VATPercentage",
            "PaymentInfo",
            "VendorInvoiceDetailMovedId",
            "PaymentModeId",
            "PaymentMethodId",
            "CreditorPaymentNumber",
            "PaymentIdentificationNumber",
            "BankRegistrationNumber",
            "BankAccountNumber",
            "SwiftNumber",
            "IBANNumber",
            "ApprovalOnHold",
            "ApprovalOnHoldResourceId",
            "ApprovalOnHoldDate",
            "ApprovalOnHoldComment",
            "PaymentOnHold",
            "PaymentOnHoldStatus",
            "PaymentOnHoldDate",
            "PaymentOnHoldComment",
            "PaymentOnHoldUserId",
            "ExportVAT",
            "VoucherNumberOrigin",
            "ReferenceSubsistenceAllowanceId",
            "ReferencePurchaseOrderId",
            "VoucherFileName",
            "ReferenceExpenseEntryId",
            "CompanyIdOrigin",
            "CrossCompany"
        };
    }
}
