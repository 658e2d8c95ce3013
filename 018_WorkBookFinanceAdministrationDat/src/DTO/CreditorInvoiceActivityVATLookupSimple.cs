using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;

namespace WorkBook.FinanceAdministration.DataAccess.DTO;

/// <summary>
/// Candidate activity VAT ids for one invoice detail line.
/// </summary>
public class CreditorInvoiceActivityVATLookupSimple
{
    /// <summary>
    /// One row per WBMultiValues row (Id1 detail id, Id3 activity id, Id5 finance account id); the
    /// company and the creditor come from the stored line and its invoice. AV is the activity's
    /// purchase VAT in the company, FAV the finance account's VAT, CAV the purchase VAT of the
    /// creditor's activity.
    /// </summary>
    public const string Sql = """
        SELECT v.Id1 AS VendorInvoiceDetailId,
               ca.PurchaseActVatId AS AV,
               fa.ActVatId AS FAV,
               cca.PurchaseActVatId AS CAV
        FROM WBMultiValues v
        LEFT JOIN VendInvDtl d ON d.RecId = v.Id1
        LEFT JOIN VendInv i ON i.CompId = d.CompId AND i.VouchNo = d.VouchNo
        LEFT JOIN ArpAccount fp ON fp.ArpAccId = i.VendId
        LEFT JOIN CompAct ca ON ca.CompId = d.CompId AND ca.AId = v.Id3
        LEFT JOIN FinAccount fa ON fa.AccId = v.Id5
        LEFT JOIN CompAct cca ON cca.CompId = d.CompId AND cca.AId = fp.CrAId
        """;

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
