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
/// Holds the same data as the full-disposal context plus the invoice and its line accounts.
/// Equality compares dictionary references, not contents, and a `with` copy shares the same
/// dictionaries rather than copying them.
/// </summary>
public record DisposalViaSalesInvoiceContext
(
Dictionary<int, FixedAsset>          Assets,
Dictionary<int, FixedAssetsGroup>    Groups,
Dictionary<int, string>                   FinanceAccounts,
Dictionary<int, FixedAssetHistory>        AssetHistories,
Dictionary<int, int>                      AccountsFromSalesInvoiceLineTransactions,
FixedAssetsDisposalSalesInvoice           SalesInvoice,
Company                                   Company,
DateTime                                  DisposalDate,
DateTime                                  PostingDate);
