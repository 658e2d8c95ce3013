/*
 * Carries the id of the finance account sub-type to delete.
 */
namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;

public class FinanceAccountSubTypeDeleteCommand
{
    public FinanceAccountSubTypeDeleteCommand(int id)
    {
        Id = id;
    }
    
    public int Id { get; } 
}
