using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

/// <summary>
/// Message id of a refused sub-type update, as FinanceAccountSubTypeService returns it (Result.Error with the id): the
/// MessageEnum member of the same name (a value of its own; the tree shows none).
/// </summary>
public enum FinanceAccountSubTypeUpdateError
{
    SubTypeNotEmptyParentCanNotBeChanged = (int)MessageEnum.SubTypeNotEmptyParentCanNotBeChanged
}
