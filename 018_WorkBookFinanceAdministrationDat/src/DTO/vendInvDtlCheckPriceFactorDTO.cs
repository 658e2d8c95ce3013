/*
 * Names a detail line by id, with a nullable price factor and the acting user.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlCheckPriceFactorDTO
{
    public int UserId { get; set; }

    public int Id { get; set; }
    public decimal? PriceFactor { get; set; }
}
