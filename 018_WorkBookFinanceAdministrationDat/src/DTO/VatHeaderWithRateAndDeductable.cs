/*
 * A VAT header's id with its rate and deductible share, both nullable.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VatHeaderWithRateAndDeductable
{
    public int Id { get; set; }

    public decimal? Rate { get; set; }

    public decimal? DeductableShare { get; set; }
}
