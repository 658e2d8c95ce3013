/*
 * Writes processed import rows to the repositories. For each row it resolves or inserts the asset
 * group, builds and validates a FixedAsset from the import item, and stores it. It then records
 * the created asset, and whether a group was inserted, back on the row. A group with a negative id
 * is inserted the first time it is seen and reused for later rows that carry the same negative id,
 * through a dictionary that lasts for one call. After every asset is stored, the whole list and
 * the import date go to the transaction processor.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

using System.Diagnostics;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Groups;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

/// <summary>
/// Handles the creation and persistence of asset groups and assets from import data
/// </summary>
internal class FixedAssetsImportAssetPersistor(
    IFixedAssetRepository assetRepository,
    IFixedAssetsGroupRepository assetGroupRepository,
    IFinanceAccountRepository financeAccountRepository,
    FixedAssetsImportTransactionProcessor transactionExecutor,
    FinanceAccountLogic financeAccountLogic)
{
    public async Task PersistAssets(int companyId, List<ProcessedAsset> processedAssets, DateTime importDate)
    {
        // Maps the placeholder negative id of a resolved group to the group returned by the
        // repository, so each new group is inserted once per PersistAssets call.
        var createdGroups = new Dictionary<int, FixedAssetsGroup>();

        foreach (var processedAsset in processedAssets)
        {
            // Rows must arrive free of errors; an erroneous row throws at that point, after
            // earlier rows in the list have already been stored.
            if (processedAsset.Errors.Count > 0)
            {
                throw new UnreachableException("We should not be persisting assets when there are errors");
            }

            // ResolvedGroup is taken as non-null here, and PersistGroup reads its Id directly.
            var (assetGroup, isNewGroup) = await PersistGroup(createdGroups, processedAsset.ResolvedGroup!);

            var asset = await PersistAsset(companyId, processedAsset.ImportItem, assetGroup);
            processedAsset.CreatedItem = asset;
            processedAsset.NewGroupCreated = isNewGroup;
        }

        // Process initial book entries, historical depreciations, and disposals
        await transactionExecutor.ExecuteTransactions(companyId, processedAssets, importDate);
    }

    private async Task<(FixedAssetsGroup, bool)> PersistGroup(
        Dictionary<int, FixedAssetsGroup> createdGroups,
        FixedAssetsGroup resolvedGroup)
    {
        if (resolvedGroup.Id >= 0)
        {
            return (resolvedGroup, false);
        }

        // A later row that refers to the same new group gets the cached group with false, so
        // NewGroupCreated is true only on the first row that caused the insert.
        if (createdGroups.TryGetValue(resolvedGroup.Id, out var cachedGroup))
        {
            return (cachedGroup, false);
        }

        // Group is new, create it
        var insertedGroup = await InsertAssetGroup(resolvedGroup);
        // Cached under the placeholder id from the import, not under the id of the inserted group,
        // because later rows still carry the placeholder.
        createdGroups[resolvedGroup.Id] = insertedGroup;
        return (insertedGroup, true);
    }

    public static FixedAsset CreateAsset(
        int companyId,
        FixedAssetImportItem importItem,
        FixedAssetsGroup? assetGroup)
    {
        var assetToCreate = new FixedAsset
        {
            CompanyId = companyId,
            Name = importItem.Name,
            Description = importItem.Description,
            AssetTag = importItem.AssetTag
        };

        // With no group, AssetGroupId keeps its default, but the null group is still passed to
        // DetermineDepreciationsLeft.
        if (assetGroup != null)
        {
            assetToCreate.AssetGroupId = assetGroup.Id;
        }

        // Historical data
        assetToCreate.InitialValue = FixedAssetsImportHelpers.DetermineInitialValue(importItem);
        assetToCreate.AccumulatedDepreciation = FixedAssetsImportHelpers.DetermineAccumulatedDepreciation(importItem);
        assetToCreate.CurrentBookValue = FixedAssetsImportHelpers.DetermineCurrentBookValue(importItem);
        assetToCreate.DepreciationsLeft = FixedAssetsImportHelpers.DetermineDepreciationsLeft(importItem, assetGroup);
        assetToCreate.FirstDepreciationDate = FixedAssetsImportHelpers.DetermineFirstDepreciationDate(importItem);

        // Fully depreciated assets have no future dates
        if (assetToCreate.CurrentBookValue == 0m)
        {
            // A book value of zero forces DepreciationsLeft to 0, which the next check turns into
            // a null NextDepreciationDate, even when the import item supplies a next date.
            assetToCreate.DepreciationsLeft = 0;
        }

        if (assetToCreate.DepreciationsLeft == 0)
        {
            assetToCreate.NextDepreciationDate = null;
        }
        else
        {
            assetToCreate.NextDepreciationDate = FixedAssetsImportHelpers.DetermineNextDepreciationDate(importItem);
        }

        return assetToCreate;
    }

    private async Task<FixedAsset> PersistAsset(
        int companyId,
        FixedAssetImportItem importItem,
        FixedAssetsGroup? assetGroup)
    {
        var assetToCreate = CreateAsset(companyId, importItem, assetGroup);

        // Validation runs before Add, so an asset that fails validation throws and is not stored.
        FixedAssetValidator.ValidateAsset(assetToCreate);
        var addedAsset = await assetRepository.Add(assetToCreate);
        return addedAsset;
    }

    private async Task<FixedAssetsGroup> InsertAssetGroup(FixedAssetsGroup resolvedGroup)
    {
        // Copies only the name, description, depreciation settings, CompanyId and account fields
        // into a fresh object, so Id keeps its default and the negative placeholder id is not
        // passed to the repository.
        var groupToCreate = new FixedAssetsGroup
        {
            CompanyId = resolvedGroup.CompanyId,
            Name = resolvedGroup.Name,
            Description = resolvedGroup.Description,
            DepreciationMethod = resolvedGroup.DepreciationMethod,
            DepreciationPercentage = resolvedGroup.DepreciationPercentage,
            UsefulLifeMonths = resolvedGroup.UsefulLifeMonths,
            AssetAccountId = resolvedGroup.AssetAccountId,
            AccumulatedDepreciationAccountId = resolvedGroup.AccumulatedDepreciationAccountId,
            DepreciationExpenseAccountId = resolvedGroup.DepreciationExpenseAccountId,

            RevaluationAccountId = resolvedGroup.RevaluationAccountId,
            DisposalAccountId = resolvedGroup.DisposalAccountId
        };

        await ValidateGroup(groupToCreate);

        var addedGroup = await assetGroupRepository.Add(groupToCreate);
        return addedGroup;
    }

    private async Task ValidateGroup(FixedAssetsGroup group)
    {
        // A new group validator is built for each inserted group, from the same repositories this
        // class holds.
        var validator = new FixedAssetsGroupValidator(
            assetGroupRepository,
            financeAccountRepository,
            assetRepository,
            financeAccountLogic);

        await validator.ValidateNew(group);
    }
}
