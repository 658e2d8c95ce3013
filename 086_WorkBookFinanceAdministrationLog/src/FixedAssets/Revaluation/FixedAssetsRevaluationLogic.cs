/*
 * Revalues a company's fixed assets and reports which assets can be revalued and on which dates.
 * The two query methods load each asset's operation history, keeping only assets of the given
 * company, and intersect the per-asset date ranges allowed for a next revaluation. Revalue checks
 * its input and preloads assets, histories, groups, finance accounts, the company and a posting
 * date into a RevalueAssetData. Then, inside one CreateTransactionAsync callback, it inserts a
 * revaluation operation for each asset whose value changes, posts two balancing journal entries
 * per such asset, and patches each changed asset's current book value.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Revaluation;

public class FixedAssetsRevaluationLogic : IFixedAssetsRevaluationLogic
{
    #region Fields

    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _fixedAssetsGroupRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly ICompanyQuerier _companyQuerier;
    private readonly IDbConnector _dbConnector;
    private readonly IConnectionReuser _connectionReuser;
    private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
    private readonly IFinanceSettingsValidator _financeSettingsValidator;
    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
    private readonly IObjectPatcher _objectPatcher;
    private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;

    #endregion

    #region Constructor

    public FixedAssetsRevaluationLogic(
        IFixedAssetRepository fixedAssetRepository,
        IFixedAssetsGroupRepository fixedAssetsGroupRepository,
        ISettingsAccessChecker settingsAccessChecker,
        ICompanyQuerier companyQuerier,
        IDbConnector dbConnector,
        IConnectionReuser connectionReuser,
        IFixedAssetsJournalFactory fixedAssetsJournalFactory,
        IFinanceSettingsValidator financeSettingsValidator,
        IFixedAssetOperationLogic fixedAssetOperationLogic,
        IObjectPatcher objectPatcher,
        FixedAssetEnabledValidator fixedAssetEnabledValidator)
    {
        _assetRepository = fixedAssetRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _fixedAssetsGroupRepository = fixedAssetsGroupRepository;
        _companyQuerier = companyQuerier;
        _dbConnector = dbConnector;
        _connectionReuser = connectionReuser;
        _fixedAssetsJournalFactory = fixedAssetsJournalFactory;
        _financeSettingsValidator = financeSettingsValidator;
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
        _objectPatcher = objectPatcher;
        _fixedAssetEnabledValidator = fixedAssetEnabledValidator;
    }

    #endregion

    #region Public

    /// <summary>
    /// Returns one result per requested asset that exists and belongs to companyId; ids of other
    /// companies or unknown ids are dropped without error. A null Error marks an asset as eligible.
    /// </summary>
    public async Task<List<AssetEligibility>> GetAssetsForRevaluation(int companyId, List<int> assetIds)
    {
        CheckFixedAssetsEnabled(companyId);

        await _settingsAccessChecker.CheckAccessToFinance(companyId);

        ValidateAssetIds(assetIds);

        var assetHistories = await LoadAssetHistories(companyId, assetIds);

        if (assetHistories.Count == 0)
        {
            return new List<AssetEligibility>();
        }

        // The common range is checked before any per-asset rule, so a single asset without a
        // usable date range marks every asset as ineligible with
        // NoCommonDateForRevaluationException.
        var overlappingRange = GetPossibleRevaluationDateRange(assetHistories);

        if (!overlappingRange.HasValue)
        {
            return assetHistories.Keys
                .Select(id => new AssetEligibility { AssetId = id, Error = new NoCommonDateForRevaluationException() })
                .ToList();
        }

        return assetHistories.Select(kvp => new AssetEligibility
        {
            AssetId = kvp.Key,
            Error = GetIneligibilityMessageException(kvp.Value)
        }).ToList();
    }

    /// <summary>
    /// Returns null when the assets' allowed revaluation ranges do not overlap; callers use the
    /// result as the inclusive window that Revalue later enforces.
    /// </summary>
    public async Task<(DateTime minDate, DateTime maxDate)?> GetRevaluationDateRange(int companyId, List<int> assetIds)
    {
        CheckFixedAssetsEnabled(companyId);

        await _settingsAccessChecker.CheckAccessToFinance(companyId);

        ValidateAssetIds(assetIds);

        var assetHistories = await LoadAssetHistories(companyId, assetIds);

        return GetPossibleRevaluationDateRange(assetHistories);
    }

    /// <summary>
    /// All checks and reads happen before the transaction starts, so invalid input fails without
    /// writing anything.
    /// </summary>
    public async Task Revalue(List<RevalueFixedAsset> revalueAssets, DateTime revaluationDate)
    {
        CheckParameters(revalueAssets, revaluationDate);

        var data = await ValidateAndPrepareData(revalueAssets, revaluationDate);

        _connectionReuser.ReuseConnection();
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            // Operations are inserted in the same callback as the journal posting and the
            // book-value patches, so a failure later in the callback is raised inside that
            // transaction.
            var journalEntries = await CreateJournalEntries(data, revalueAssets);

            // Reached when every requested value equals the asset's current book value; for
            // example, asking for 500 on an asset already worth 500 produces no entries and
            // throws.
            if (journalEntries.Count == 0)
            {
                throw new MissingAssetValueChangesException();
            }

            // The journal is dated with the posting date, which can be later than the requested
            // revaluation date when that date falls in a closed period.
            var journal = _fixedAssetsJournalFactory.CreateFixedAssetsJournal(data.Company, data.PostingDate);

            await journal.AddEntries(journalEntries);
            await journal.PostJournal();

            await UpdateCurrentBookValueOnFixedAsset(journalEntries, revalueAssets);
        });
    }

    #endregion

    #region Private

    private void CheckFixedAssetsEnabled(int companyId)
    {
        _fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
    }

    /// <summary>
    /// Only assets that received journal entries are patched. Example: A requested at 100 with
    /// current value 100 and B requested at 80 with current value 90 give entries only for B, so
    /// only B's CurrentBookValue is set to 80.
    /// </summary>
    private async Task UpdateCurrentBookValueOnFixedAsset(List<FixedAssetPostingWriteModel> journalEntries, List<RevalueFixedAsset> revalueAssets)
    {
        var processedAssetIds = journalEntries
            .Select(x => x.FixedAssetId)
            .ToWBHashSet();
        var assetsToUpdate = revalueAssets
            .Where(x => processedAssetIds.Contains(x.FixedAssetId))
            .ToList();
        foreach (var asset in assetsToUpdate)
        {
            await Patch(asset.FixedAssetId, asset.Value);
        }
    }


    /// <summary>
    /// The patch sets only Id and CurrentBookValue, and the patched object is validated before
    /// Execute writes it; the returned asset is not used by UpdateCurrentBookValueOnFixedAsset.
    /// </summary>
    private async Task<FixedAsset> Patch(int assetId, decimal currentBookValue)
    {
        var patchDictionary = new ObjectPatchBuilder<FixedAsset>()
            .With(x => x.Id, assetId)
            .With(x => x.CurrentBookValue, currentBookValue)
            .Build();

        var patcher = await _objectPatcher.PatchObjectAsync<FixedAsset>(patchDictionary);

        FixedAssetValidator.ValidateAsset(patcher.Current);
        return await patcher.Execute();
    }

    /// <summary>
    /// Checks run in order: fixed assets enabled, finance access, then finance settings, so the
    /// first failing check decides which exception is raised.
    /// </summary>
    private async Task ValidateAccessAndSettings(int companyId)
    {
        CheckFixedAssetsEnabled(companyId);

        await _settingsAccessChecker.CheckAccessToFinance(companyId);

        await _financeSettingsValidator.ValidateFinanceSettings(companyId);
    }

    /// <summary>
    /// A value of zero is accepted, and only negative values are rejected. An unset DateTime
    /// (default, equal to DateTime.MinValue) counts as invalid.
    /// </summary>
    private static void CheckParameters(List<RevalueFixedAsset> revalueAssets, DateTime revaluationDate)
    {
        if (revalueAssets is null || revalueAssets.Count == 0)
        {
            throw new ArgumentException("No fixed assets to revalue were passed to this method.", nameof(revalueAssets));
        }

        if (revalueAssets.Any(a => a.Value < 0.0m))
        {
            throw new NegativeAssetValueException();
        }

        if (revaluationDate == default)
        {
            throw new ArgumentException("Invalid date provided", nameof(revaluationDate));
        }
    }

    /// <summary>
    /// If the revaluation date lies in an open finance period it is used as the posting date.
    /// Otherwise the posting date moves to the start of the next open period after it; for example,
    /// a date in the middle of a closed period posts on the first day of the following open period,
    /// while entries keep the requested date as their voucher date.
    /// </summary>
    private async Task<DateTime> GetDateBasedOnFinancePeriod(DateTime revaluationDate, int companyId)
    {
        var isInOpenFinancePeriod = await _assetRepository.IsDateInOpenFinancePeriod(revaluationDate, companyId);

        if (isInOpenFinancePeriod)
        {
            return revaluationDate;
        }

        var nextOpenFinancePeriod = await _assetRepository.GetStartDateOfNextOpenFinancePeriod(revaluationDate, companyId);

        if (nextOpenFinancePeriod is null)
        {
            throw new NoOpenFinancePeriodsException();
        }

        return nextOpenFinancePeriod.Value;
    }

    /// <summary>
    /// Both account ids of every group are collected, nulls are dropped and duplicates removed, so
    /// shared accounts are looked up once; missing ids are reported later by
    /// GetAccountNumbersFromTheGroup.
    /// </summary>
    private async Task<Dictionary<int, string>> LoadFinanceAccounts(Dictionary<int, FixedAssetsGroup> groups)
    {
        var financeAccountIds = groups.Values.SelectMany(group => new[] {
            group.AssetAccountId,
            group.RevaluationAccountId
        }).Where(id => id.HasValue).Select(id => id.Value).ToWBHashSet();
        return await _assetRepository.GetFinanceAccountsLookup([.. financeAccountIds]);
    }

    /// <summary>
    /// For each requested asset the difference between the new value and the current book value
    /// becomes both a revaluation operation and two opposite journal entries. Assets with no change
    /// are skipped.
    /// </summary>
    private async Task<List<FixedAssetPostingWriteModel>> CreateJournalEntries(
        RevalueAssetData data,
        List<RevalueFixedAsset> revalueAssets)
    {
        var journalEntries = new List<FixedAssetPostingWriteModel>();

        foreach (var assetToRevalue in revalueAssets)
        {
            var asset = data.Assets[assetToRevalue.FixedAssetId];
            var group = data.Groups[asset.AssetGroupId];

            // The dictionary lookups assume ValidateAndPrepareData loaded every requested asset,
            // its group and its history.
            var currentValue = data.AssetHistories[asset.Id].CurrentBookValue;

            if (currentValue == assetToRevalue.Value)
            {
                continue;
            }

            // Accounts are resolved only for assets that change, so a group with incomplete
            // accounts fails only when one of its assets is actually revalued.
            var (assetAccountNumber, revaluationAccountNumber) = GetAccountNumbersFromTheGroup(data.FinanceAccounts, group);

            // Example: current 1000 and new 1200 give 200, posted +200 to the asset account and
            // -200 to the revaluation account; a new value of 800 gives -200 and +200.
            var valueDifference = assetToRevalue.Value - currentValue;

            var assetOperation = await _fixedAssetOperationLogic.InsertRevaluation(
                assetToRevalue.FixedAssetId,
                data.PostingDate,
                valueDifference,
                data.Company.Id,
                data.Company.CurrencyID);

            // Keeps the preloaded history in step with the operation just inserted.
            data.AssetHistories[asset.Id].Add(assetOperation);

            journalEntries.Add(CreateAssetGLEntry(data, assetToRevalue, assetAccountNumber, valueDifference, assetOperation));

            journalEntries.Add(CreateGainLossEntry(data, assetToRevalue, revaluationAccountNumber, valueDifference, assetOperation));
        }

        return journalEntries;
    }

    /// <summary>
    /// Mirrors the asset entry with the sign flipped, so each pair sums to zero. Both entries carry
    /// the posting date as PostDate and the requested revaluation date as VoucherDate.
    /// </summary>
    private static FixedAssetPostingWriteModel CreateGainLossEntry(
        RevalueAssetData data,
        RevalueFixedAsset assetToRevalue,
        string revaluationAccountNumber,
        decimal valueDifference,
        FixedAssetOperation assetOperation) => new()
            {
                Amount = Decimal.MinusOne * valueDifference,
                FinanceAccountNumber = revaluationAccountNumber,
                PostDate = data.PostingDate,
                VoucherDate = data.RevaluationDate,
                ReferenceType = RefType.FixedAssets,
                ReferenceId = assetToRevalue.FixedAssetId,
                ReferenceSubType = RefSubType.FixedAssetsRevaluationGainLoss,
                FixedAssetId = assetToRevalue.FixedAssetId,
                OperationId = assetOperation.Id,
            };

    private static FixedAssetPostingWriteModel CreateAssetGLEntry(
        RevalueAssetData data,
        RevalueFixedAsset assetToRevalue,
        string assetAccountNumber,
        decimal valueDifference,
        FixedAssetOperation assetOperation) => new()
            {
                Amount = valueDifference,
                FinanceAccountNumber = assetAccountNumber,
                PostDate = data.PostingDate,
                VoucherDate = data.RevaluationDate,
                ReferenceType = RefType.FixedAssets,
                ReferenceId = assetToRevalue.FixedAssetId,
                ReferenceSubType = RefSubType.FixedAssetsRevaluation,
                FixedAssetId = assetToRevalue.FixedAssetId,
                OperationId = assetOperation.Id,
            };

    /// <summary>
    /// Throws with the group's name if either account id is missing or is not found in the loaded
    /// lookup; both numbers are needed for the balancing pair.
    /// </summary>
    private static (string assetAccount, string revaluationAccount) GetAccountNumbersFromTheGroup(Dictionary<int, string> financeAccounts, FixedAssetsGroup group)
    {
        if (group.AssetAccountId is null || group.RevaluationAccountId is null ||
            !financeAccounts.TryGetValue(group.AssetAccountId.Value, out var assetAccountNumber) ||
            !financeAccounts.TryGetValue(group.RevaluationAccountId.Value, out var revaluationAccountNumber))
        {
            throw new AssetGroupIncompleteAccountsException(group.Name);
        }

        return new(assetAccountNumber, revaluationAccountNumber);
    }

    private static void ValidateAssetIds(List<int> assetIds)
    {
        if (assetIds == null || assetIds.Count == 0)
        {
            throw new ArgumentException("No fixed assets ids to revalue were passed to this method.", nameof(assetIds));
        }
    }

    /// <summary>
    /// Assets belonging to another company are filtered out before operations are loaded. An asset
    /// with no operations gets a history built from an empty list instead of being skipped.
    /// </summary>
    private async Task<Dictionary<int, FixedAssetHistory>> LoadAssetHistories(int companyId, List<int> assetIds)
    {
        var assets = await _assetRepository.GetByIds(assetIds);
        var companyAssets = assets
            .Where(a => a.CompanyId == companyId)
            .ToList();

        if (companyAssets.Count == 0)
        {
            return new Dictionary<int, FixedAssetHistory>();
        }

        var filteredIds = companyAssets.Select(a => a.Id).ToList();
        var allOperations = await _fixedAssetOperationLogic.GetByAssetIds(filteredIds);

        return filteredIds.ToDictionary(
            id => id,
            id => FixedAssetHistory.From(allOperations.GetValueOrDefault(id, []))
        );
    }

    /// <summary>
    /// Each history reports the date range allowed for a next revaluation operation, and GetOverlap
    /// intersects those ranges into a single common range, or null when they do not overlap.
    /// </summary>
    private static (DateTime MinDate, DateTime MaxDate)? GetPossibleRevaluationDateRange(Dictionary<int, FixedAssetHistory> assetHistories)
    {
        var overlappingRange = DepreciationHelpers.GetOverlap([.. assetHistories.Values.Select(history => history.GetPossibleDateRangeForNextOperation(FixedAssetOperationType.FixedAssetsRevaluation))]);

        return overlappingRange;
    }

    /// <summary>
    /// Returns null for an eligible asset. Disposal is checked first, then capitalization, then
    /// full depreciation, so only the first matching reason is reported.
    /// </summary>
    private static WorkBookMessageException GetIneligibilityMessageException(FixedAssetHistory history)
    {
        if (history.IsDisposed)
        {
            return new AssetHasBeenDisposedException();
        }

        if (!history.IsCapitalized)
        {
            return new AssetNotCapitalizedException();
        }

        if (history.IsFullyDepreciated)
        {
            return new AssetFullyDepreciatedException();
        }

        return null;
    }

    /// <summary>
    /// Loads and validates everything the transaction needs so that CreateJournalEntries can rely
    /// on complete dictionaries.
    /// </summary>
    private async Task<RevalueAssetData> ValidateAndPrepareData(
    List<RevalueFixedAsset> revalueAssets,
    DateTime revaluationDate)
    {
        var preloadedData = new RevalueAssetData();

        var assetIds = revalueAssets.Select(x => x.FixedAssetId).ToList();

        // Validate and load assets
        preloadedData.Assets = (await _assetRepository.GetByIds(assetIds))
            .ToDictionary(x => x.Id);

        FixedAssetsValidator.ValidateAssets(preloadedData.Assets, assetIds);
        FixedAssetsValidator.EnsureAssetsPurchaseDateIsBeforeOrEqualToOperationDate(preloadedData.Assets.Values, revaluationDate);

        // The company is taken from the first loaded asset, and access and settings are checked
        // for that company.
        var companyId = preloadedData.Assets.Values.Select(x => x.CompanyId).FirstOrDefault();

        await ValidateAccessAndSettings(companyId);

        var allOperations = await _fixedAssetOperationLogic.GetByAssetIds(assetIds);
        // Keyed by the requested ids, so a request that lists the same asset twice makes
        // ToDictionary throw here.
        preloadedData.AssetHistories = assetIds.ToDictionary(
            id => id,
            id => FixedAssetHistory.From(allOperations.GetValueOrDefault(id, []))
        );

        // Here a non-capitalized asset fails the whole request with
        // AssetsHaveNoBookValuesException, while GetAssetsForRevaluation reports the same
        // condition per asset as AssetNotCapitalizedException.
        if (assetIds.Any(id => !preloadedData.AssetHistories[id].IsCapitalized))
        {
            throw new AssetsHaveNoBookValuesException();
        }

        if (assetIds.Any(id => preloadedData.AssetHistories[id].IsFullyDepreciated))
        {
            throw new AssetFullyDepreciatedException();
        }

        // Runs after the capitalization and depreciation checks, against the same overlap that
        // GetRevaluationDateRange returns.
        ValidateRevaluationDateIsWithinAllowedRange(revaluationDate, preloadedData.AssetHistories);

        preloadedData.Groups = await LoadAssetGroups(preloadedData.Assets);

        preloadedData.FinanceAccounts = await LoadFinanceAccounts(preloadedData.Groups);

        preloadedData.Company = await _companyQuerier.GetCompany(companyId);

        // Resolved last, after all validation, because it can throw NoOpenFinancePeriodsException
        // when no later period is open.
        preloadedData.PostingDate = await GetDateBasedOnFinancePeriod(revaluationDate, companyId);

        preloadedData.RevaluationDate = revaluationDate;

        return preloadedData;
    }

    /// <summary>
    /// Distinct group ids are loaded in one call and keyed by id, which CreateJournalEntries
    /// indexes through each asset's AssetGroupId.
    /// </summary>
    private async Task<Dictionary<int, FixedAssetsGroup>> LoadAssetGroups(Dictionary<int, FixedAsset> assets)
    {
        var assetGroupIds = assets.Values.Select(x => x.AssetGroupId).ToWBHashSet();
        var groups = (await _fixedAssetsGroupRepository.Get([.. assetGroupIds]))
            .ToDictionary(x => x.Id);
        return groups;
    }

    /// <summary>
    /// Both bounds are inclusive: a date equal to MinDate or MaxDate is accepted, and having no
    /// overlap at all is treated as out of range.
    /// </summary>
    private static void ValidateRevaluationDateIsWithinAllowedRange(DateTime revaluationDate, Dictionary<int, FixedAssetHistory> assetHistories)
    {
        var overlappingRange = GetPossibleRevaluationDateRange(assetHistories);

        if (!overlappingRange.HasValue || revaluationDate < overlappingRange.Value.MinDate || revaluationDate > overlappingRange.Value.MaxDate)
        {
            throw new RevaluationDateOutOfRangeException();
        }
    }

    #endregion

}
