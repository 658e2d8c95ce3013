using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

/// <summary>
/// Message ids of a refused sub-type delete, as FinanceAccountSubTypeService returns them (Result.Error with the id): the
/// MessageEnum members of the same names (values of their own; the tree shows none).
/// </summary>
public enum FinanceAccountSubTypeDeleteError
{
    CannotDeletePredefinedSubType = (int)MessageEnum.CannotDeletePredefinedSubType,
    SubTypeNotEmpty = (int)MessageEnum.SubTypeNotEmpty
}
