using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
// using WorkBook.FinanceAdministration.DataAccess.FixedAssets; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
// using WorkBook.Shared.Constants.FinanceAdministration.FixedAssets; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Depreciation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request.FinanceAdministration.FixedAssets; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Extensions; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

/// <summary>
/// Positional record: equality and hashing compare the dictionary references, not their contents,
/// and the dictionaries stay mutable, so every holder of this context sees later changes made to
/// them.
/// </summary>
public record FullDisposalContext(
Dictionary<int, FixedAsset> Assets,
Dictionary<int, FixedAssetsGroup> Groups,
Dictionary<int, string> FinanceAccounts,
Dictionary<int, FixedAssetHistory> AssetHistories,
Company                           Company,
DateTime                          DisposalDate,
DateTime                          PostingDate);
