namespace WorkBook.FinanceAdministration.DataAccess.DTO;

/// <summary>
/// Candidate VAT ids from several sources for one invoice detail.
/// </summary>
public class CreditorInvoiceCreditorVATLookup
{
    /// <summary>
    /// One row per WBMultiValues row (Id1 detail id, Id2 the line's creditor VAT, Id3 line type,
    /// Bool4 VAT manually corrected). AV is the invoice creditor's VAT; AVC is AV when it fits the
    /// line (a creditor code, the line's manual-correction flag, a VAT-line code only on line type
    /// 3), VendInvDtlVat the line's own VAT when it fits; the creditor's code goes first.
    /// </summary>
    public const string Sql = """
        SELECT v.Id1 AS VendorInvoiceDetailId,
               fp.CrVatId AS AV,
               avc.ArpVatId AS AVC,
               COALESCE(avc.ArpVatId, dtl.ArpVatId) AS AVpicked,
               dtl.ArpVatId AS VendInvDtlVat,
               COALESCE(avc.ArpVatId, dtl.ArpVatId) AS ArpVatId
        FROM WBMultiValues v
        LEFT JOIN VendInvDtl d ON d.RecId = v.Id1
        LEFT JOIN VendInv i ON i.CompId = d.CompId AND i.VouchNo = d.VouchNo
        LEFT JOIN ArpAccount fp ON fp.ArpAccId = i.VendId
        LEFT JOIN ArpVat avc ON avc.ArpVatId = fp.CrVatId
                            AND avc.UseOnCreditor = 1
                            AND avc.UseOnManualllyCorrection = ISNULL(v.Bool4, 0)
                            AND avc.UseOnVendInvVatLine = CASE WHEN v.Id3 = 3 THEN 1 ELSE 0 END
        LEFT JOIN ArpVat dtl ON dtl.ArpVatId = v.Id2
                            AND dtl.UseOnCreditor = 1
                            AND dtl.UseOnManualllyCorrection = ISNULL(v.Bool4, 0)
                            AND dtl.UseOnVendInvVatLine = CASE WHEN v.Id3 = 3 THEN 1 ELSE 0 END
        """;

    public int VendorInvoiceDetailId { get; set; }

    public int? AV { get; set; }

    public int? AVC { get; set; }

    public int? AVpicked { get; set; }

    public int? VendInvDtlVat { get; set; }

    public int? ArpVatId { get; set; }
}
