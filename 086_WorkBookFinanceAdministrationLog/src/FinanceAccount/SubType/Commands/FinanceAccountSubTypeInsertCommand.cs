/*
 * Immutable input for creating a finance account sub-type in a company. It holds a name, a parent
 * account type and an optional enum value, all set once through the constructor.
 */
namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;

public class FinanceAccountSubTypeInsertCommand
{
    public FinanceAccountSubTypeInsertCommand(int companyId, 
                                              string name, 
                                              int parentAccountType, 
                                              int? enumValue = null)
    {
        CompanyId = companyId;
        Name = name;
        ParentAccountType = parentAccountType;
        EnumValue = enumValue;
    }

    public int CompanyId { get; }
    public string Name { get; }
    public int ParentAccountType { get; }
    /// <summary>
    /// Null unless the caller passes a value, since the constructor defaults it to null.
    /// </summary>
    public int? EnumValue { get; }
}
