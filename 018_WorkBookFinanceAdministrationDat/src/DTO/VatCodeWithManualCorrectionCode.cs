/*
 * Pairs a VAT code string with whether it is a manual-correction code.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VatCodeWithManualCorrectionCode
{
    public string VATCode { get; set; }

    public bool ManualCorrectionCode { get; set; }
}
