/*
 * Builds change-log entries for a creditor invoice line. It starts from the shared generic builder
 * and then stamps each entry with invoice, company, voucher and line ids taken from the item the
 * logger's comparer holds. GetFieldsToLog supplies the whitelist that DatabaseLogger uses to drop
 * every compared field whose name is not listed. The entries returned here reach
 * CreditorInvoiceDetailInsertLoggingStrategy through the logger's Changes dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic.Comparing;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class CreditorInvoiceDetailGetChangesStrategy : IGetChangesStrategy<CreditorInvoiceLine, CreditorInvoiceLoggedChanges>
{
    public Dictionary<string, CreditorInvoiceLoggedChanges> GetChanges(DatabaseLogger<CreditorInvoiceLine, CreditorInvoiceLoggedChanges> databaseLogger, List<ComparedChanges> changes)
    {
        // The generic builder has already applied the comparer's ReferenceId and the logger's
        // CompanyId and UserId; the loop below overrides some of these.
        Dictionary<string, CreditorInvoiceLoggedChanges> changesDatabaseDictionary = GetChangesStrategy<CreditorInvoiceLine, CreditorInvoiceLoggedChanges>.GetChanges(databaseLogger, changes);

        CreditorInvoiceLine currentStateOfInvoice = databaseLogger.Comparer.Item;

        // When the comparer holds no item, the entries keep the reference and company ids that the
        // generic builder gave them.
        if (currentStateOfInvoice != null)
        {
            foreach (CreditorInvoiceLoggedChanges item in changesDatabaseDictionary.Select(x => x.Value))
            {
                // A line with no InvoiceId gets 0 here. The detail insert strategy then turns 0
                // into a null CreditorInvoiceRecordId.
                item.ReferenceId = currentStateOfInvoice.InvoiceId ?? 0;
                item.CompanyId = currentStateOfInvoice.CompanyId;
                item.VoucherNumber = currentStateOfInvoice.VoucherNumber;
                // DetailId holds the line's own id, while ReferenceId holds the parent invoice id.
                item.DetailId = currentStateOfInvoice.Id;
            }
        }

        return changesDatabaseDictionary;
    }

    /// <summary>
    /// A new set is built on each call. Entries must match the comparer's Field names exactly,
    /// because the default string comparison is case-sensitive.
    /// </summary>
    public HashSet<string> GetFieldsToLog()
    {
        return new HashSet<string>()
        {
            "CompanyId",
            "VoucherNumber",
            "LineType",
            "RequisitionId",
            "JobId",
            "PricelistId",
            "ActivityId",
            "PriceFactor",
            "AccountId",
            "Comment",
            "ActivityVATId",
            "VATRate",
            "OriginalCurrencyNetAmount",
            "NetCurrencyAmount",
            "VATCurrencyAmount",
            "TotalCurrencyAmount",
            "SaleCurrencyAmount",
            "OriginalNetAmount",
            "NetAmount",
            "VATAmount",
            "CreditorVATId",
            "DeductableShare",
            "GoodsOrServices",
            "JournalNumber",
            "ReferenceDriveId",
            "TaskId",
            "Dim1",
            "Dim2",
            "Dim3",
            "Dim4",
            "Dim5",
            "Dim6",
            "Dim7",
            "Dim8",
            "Dim9",
            "Dim10",
            "DivisionId",
            "DepartmentId",
            "ProductId",
            "CustomerId",
            "JobTypeId",
            "PlatformId",
            "EmployeeId",
            "CountryId",
            "RegionId",
            "QualityLevelId",
            "CustomerSegmentId",
            "CustomerGroupId",
            "ProfitCenterId",
            "PracticeAreaId",
            "ConsultingCenterId",
            "TechnologyId",
            "DimensionRequiered",
            "DimensionNotAllowed",
            "PartialInvoiceReferenceId",
            "POLinkExist"
        };
    }
}
