using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class CreditorInvoiceActivityVATLookup : CreditorInvoiceActivityVATLookupSimple
{
    /// <summary>
    /// One row per WBMultiValues row (Id1 detail id, Id2 company id, Id3 activity id, Id4 line
    /// type, Id5 finance account id, Id6 the creditor's activity id, Id7 the line's activity VAT).
    /// AV, FAV and CAV as in the simple lookup; AV1 is the activity's own VAT code, AV2 the line's
    /// stored one. No row carries a based-on field, so BasedOnField is null.
    /// </summary>
    public new const string Sql = """
        SELECT v.Id1 AS VendorInvoiceDetailId,
               ca.PurchaseActVatId AS AV,
               fa.ActVatId AS FAV,
               cca.PurchaseActVatId AS CAV,
               v.Id4 AS LineType,
               CAST(NULL AS int) AS BasedOnField,
               ca.ActVatId AS AV1,
               v.Id7 AS AV2
        FROM WBMultiValues v
        LEFT JOIN CompAct ca ON ca.CompId = v.Id2 AND ca.AId = v.Id3
        LEFT JOIN FinAccount fa ON fa.AccId = v.Id5
        LEFT JOIN CompAct cca ON cca.CompId = v.Id2 AND cca.AId = v.Id6
        """;

    public int? LineType { get; set; }

    public int? BasedOnField { get; set; }

    public int? AV1 { get; set; }

    public int? AV2 { get; set; }

    /// <summary>
    /// AV goes first only when BasedOnField is set and is not 7, 8 or 9. Example: BasedOnField 3,
    /// AV 5, FAV 6 gives 5, while BasedOnField 7 gives 6.
    /// </summary>
    [Ignore]
    public int? ActivityVatId
    {
        get
        {
            var useActivityVatFirst = BasedOnField.HasValue && !new List<int> { 7, 8, 9 }.Contains(BasedOnField.Value);

            return (useActivityVatFirst ? AV : null)
                ?? FAV ?? CAV
                ?? (useActivityVatFirst ? null : AV)
                ?? (LineType != 1 ? AV2 : AV1);
        }
    }
}
