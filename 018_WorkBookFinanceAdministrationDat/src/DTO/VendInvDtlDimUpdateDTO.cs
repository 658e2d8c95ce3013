/*
 * Identifies one detail line by id, with a flag to force updating its job dimensions.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class VendInvDtlDimUpdateDTO
{
    public int Id { get; set; }

    public bool ForceUpdateJobDimensions { get; set; }
}
