namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Lookups;

/// <summary>
/// The VAT header of each invoice line (its activity VAT and creditor VAT in its company) with the
/// rate and deductible share in force on the line's date, read as VatHeaderWithRateAndDeductable.
/// </summary>
public static class CreditorInvoiceVatHeaderLookup
{
    /// <summary>
    /// One row per WBMultiValues row (Id1 detail id, Id2 activity VAT, Id3 creditor VAT, Id4 company
    /// id, Date5 rate date) that has a header; a header whose export flag matches the line's invoice
    /// goes first. The rate is the latest one starting on or before Date5 (none when Date5 is null).
    /// </summary>
    public const string Sql = """
        SELECT v.Id1 AS Id,
               r.Rate,
               r.DeductableShare
        FROM WBMultiValues v
        LEFT JOIN VendInvDtl d ON d.RecId = v.Id1
        LEFT JOIN VendInv i ON i.CompId = d.CompId AND i.VouchNo = d.VouchNo
        CROSS APPLY (SELECT TOP 1 h.VatHdrId
                     FROM VatHdr h
                     WHERE h.CompId = v.Id4 AND h.ActVatId = v.Id2 AND h.ArpVatId = v.Id3
                     ORDER BY CASE WHEN h.IsExport = i.ExportVAT THEN 0 ELSE 1 END, h.VatHdrId) h
        OUTER APPLY (SELECT TOP 1 vr.Rate, vr.DeductableShare
                     FROM VatRate vr
                     WHERE vr.VatHdrId = h.VatHdrId AND vr.StartDate <= v.Date5
                     ORDER BY vr.StartDate DESC) r
        """;
}
