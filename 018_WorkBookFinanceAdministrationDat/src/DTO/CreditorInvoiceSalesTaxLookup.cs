/*
 * Holds four candidate tax codes for one creditor invoice detail line.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class CreditorInvoiceSalesTaxLookup
{
    public int VendorInvoiceDetailId { get; set; }

    public int? STCvid { get; set; }

    public int? STCaa { get; set; }

    public int? STCsc { get; set; }

    public int? STCs { get; set; }

    /// <summary>
    /// The first non-null code wins, in declared order: STCvid null and STCaa 5 gives 5, even if
    /// STCsc and STCs are set; all four null gives null.
    /// </summary>
    public int? TaxCodeId => STCvid ?? STCaa ?? STCsc ?? STCs;
}
