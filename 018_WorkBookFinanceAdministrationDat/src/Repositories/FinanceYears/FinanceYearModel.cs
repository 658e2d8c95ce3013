/*
 * Makes the finance year data object usable as a repository entity by explicitly implementing
 * IIdentifier and passing its identifier through to the inherited Id.
 */
#region Namespaces

using System.Diagnostics.CodeAnalysis;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

#endregion

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceYears;

public class FinanceYearModel : FinanceYear, IIdentifier
{
    #region IIdentifier

    [ExcludeFromCodeCoverage]
    int IIdentifier.Id => base.Id;

    #endregion
}
