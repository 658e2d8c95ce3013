using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;

namespace WorkBook.FinanceAdministration.DataAccess.DTO;

/// <summary>
/// Candidate activity VAT ids for one invoice detail line.
/// </summary>
public class CreditorInvoiceActivityVATLookupSimple
{
    public int VendorInvoiceDetailId { get; set; }

    public int? AV { get; set; }

    public int? FAV { get; set; }

    public int? CAV { get; set; }

    /// <summary>
    /// FAV is used first, then CAV, then AV. For example, FAV null, CAV 4 and AV 9 gives 4.
    /// </summary>
    [Ignore]
    public int? ActivityVatId => FAV ?? CAV ?? AV;
}
