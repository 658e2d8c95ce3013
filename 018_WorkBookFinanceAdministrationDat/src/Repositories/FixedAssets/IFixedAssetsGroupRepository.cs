using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;

/// <summary>
/// Storage for asset groups, whose lifespan and accounts the assets in them can inherit.
/// </summary>
public interface IFixedAssetsGroupRepository
{
    /// <summary>
    /// The parameter is nullable in the signature.
    /// </summary>
    Task<FixedAssetsGroup> Add(FixedAssetsGroup? entity);
    Task Delete(int id);
    /// <summary>
    /// Group names are checked per company, so the same name may exist in another company.
    /// </summary>
    Task<bool> Exists(int companyId, string groupName);
    /// <summary>
    /// The company id parameter is nullable.
    /// </summary>
    Task<List<FixedAssetsGroup>> GetByCompanyId(int? companyId);
    Task<FixedAssetsGroup?> Get(int id);
    Task<List<FixedAssetsGroup>> Get(List<int> ids);
    /// <summary>
    ///  Determines whether assets group has any transactions on given accounts
    /// </summary>
    /// <param name="accountIds">account ids</param>
    /// <returns>Returns true if there are transactions for any of the specified accounts</returns>
    Task<bool> AccountsHasTransactionsForAssetsGroup(int assetGroupId, List<int> accountIds);
}
