/*
 * The contract for a raw creditor invoice line. It covers its related invoice, company and
 * purchase order, its identifying fields, queries for which properties may change, and conversions
 * to each typed view. The six parameterless Convert methods mirror DetailLineConverter's static
 * methods, which take the line as an argument and apply the same LineType or sales-tax checks.
 */
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public interface ICreditorInvoiceLine
    {
        CreditorInvoiceSimple Invoice { get; set; }
        Company Company { get; set; }
        PurchaseOrder PurchaseOrder { get; set; }

        int Id { get; set; }
        int CompanyId { get; set; }
        string VoucherNumber { get; set; }
        int LineType { get; set; }
        int? InvoiceId { get; set; }
        int? GoodsOrServices { get; set; }
        int JournalNumber { get; set; }
        string Comment { get; set; }
        bool POLinkExist { get; set; }
        int? AccountId { get; set; }
        int? JobId { get; set; }

        List<string> GetAllowedPropertiesToChange();

        List<string> GetDisallowedPropertiesToChange();

        /// <summary>
        /// This overload filters against a given change set, as the operating and VAT line
        /// overrides show, while the parameterless one takes no change set.
        /// </summary>
        List<string> GetDisallowedPropertiesToChange(HashSet<string> changes, bool SkipPriceFactorCheck = false);

        CreditorInvoiceVATEntryLine ConvertToVATLine();
        CreditorInvoiceProjectEntryLine ConvertToProjectEntryLine();
        CreditorInvoiceOperatingEntryLine ConvertToOperatingEntryLine();
        CreditorInvoiceLineDimensions ConvertToDimensionsLine();
        CreditorInvoiceLineEuropean ConvertToEuropeanLine();
        CreditorInvoiceLineUSACanadian ConvertToUSACanadianLine();
    }
}
