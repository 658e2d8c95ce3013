/*
 * Revaluates fixed assets. It reports which assets are eligible for revaluation and, when a
 * revaluation is requested, posts balancing journal entries and stores the new book values.
 * Revaluate first checks its arguments. ValidateAndPrepareData then loads the assets, book values,
 * groups, account numbers, company and posting date into one RevaluateAssetData before anything is
 * written. Inside a reused connection and a transaction, CreateJournalEntries records a
 * revaluation operation and two postings for each changed asset. The journal is then created,
 * filled and posted, and only after that are the book values updated, and only for assets that
 * produced postings.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class FixedAssetsRevaluationLogic : IFixedAssetsRevaluationLogic
{
    private readonly IMessageProvider _messageProvider;
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _fixedAssetsGroupRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly ICompanyQuerier _companyQuerier;
    private readonly IDbTransactionCreator _dbTransactionCreator;
    private readonly IConnectionReuser _connectionReuser;
    private readonly IFixedAssetsDataValidator _fixedAssetsDataValidator;
    private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
    private readonly IFinanceSettingsValidator _financeSettingsValidator;
    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;

    public FixedAssetsRevaluationLogic(IMessageProvider messageProvider,
        IFixedAssetRepository fixedAssetRepository,
        IFixedAssetsGroupRepository fixedAssetsGroupRepository,
        ISettingsAccessChecker settingsAccessChecker, 
        ICompanyQuerier companyQuerier,
        IDbTransactionCreator dbTransactionCreator,
        IConnectionReuser connectionReuser,
        IFixedAssetsDataValidator fixedAssetsDataValidator,
        IFixedAssetsJournalFactory fixedAssetsJournalFactory,
        IFinanceSettingsValidator financeSettingsValidator,
        IFixedAssetOperationLogic fixedAssetOperationLogic)
    {
        _messageProvider = messageProvider;
        _assetRepository = fixedAssetRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _fixedAssetsGroupRepository = fixedAssetsGroupRepository;
        _companyQuerier = companyQuerier;
        _dbTransactionCreator = dbTransactionCreator;
        _connectionReuser = connectionReuser;
        _fixedAssetsDataValidator = fixedAssetsDataValidator;
        _fixedAssetsJournalFactory = fixedAssetsJournalFactory;
        _financeSettingsValidator = financeSettingsValidator;
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
    }
    
    public async Task<FixedAssetsForRevaluationResponse> GetAssetsForRevaluation(int companyId, 
        List<int> assetIds, 
        DateTime revaluationDate)
    {
        // Access is checked before the ids are validated, so a caller without finance access fails
        // here even if the list is empty.
        await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
        
        if (assetIds == null || assetIds.Count == 0)
        {
            throw new ArgumentException("No fixed assets ids to revaluate were passed to this method.", nameof(assetIds));
        }
        
        //Get all assets that exists in this db and filter for the ones that belongs to the same comapany
        var assets = (await _assetRepository.GetByIds(assetIds))
            .Where(a => a.CompanyId == companyId).ToList();

        if (assets.Count == 0)
        {
            return new FixedAssetsForRevaluationResponse();
        }
        
        var assetsVisualization = await _assetRepository.GetAssetsVisualization(companyId, assets);
        
        // An asset counts as eligible when no ineligibility reason is found for it; otherwise the
        // reason text is returned alongside it.
        var assetsForRevaluation = assetsVisualization.Select(asset =>
        {
            var reason = GetIneligibilityReason(asset);
            return new FixedAssetRevaluationEligibility
            {
                AssetId = asset.Id,
                CanRevaluate = string.IsNullOrEmpty(reason),
                Reason = reason
            };
        }).ToList();

        return new FixedAssetsForRevaluationResponse
        {
            Assets = assetsForRevaluation
        };
    }

    /// <summary>
    /// Disposal is checked first, so a disposed asset reports disposal even when its values are
    /// also missing. A null result means the asset can be revaluated.
    /// </summary>
    private static string GetIneligibilityReason(FixedAssetVisualization asset)
    {
        if (asset.DisposalDate.HasValue)
        {
            return "Asset has been disposed";
        }

        if (!asset.InitialValue.HasValue || !asset.CurrentBookValue.HasValue)
        {
            return "Asset has not been capitalized yet";
        }

        return null;
    }

    public async Task Revaluate(List<RevaluateFixedAsset> revaluateAssets, DateTime revaluationDate)
    {
        // All validation and data loading happen before the connection scope and transaction are
        // opened, so invalid input fails before any write.
        CheckParameters(revaluateAssets, revaluationDate);

        var preloadedData = await ValidateAndPrepareData(revaluateAssets, revaluationDate);
        
        using (_connectionReuser.ReuseConnectionScope())
        {
            await _dbTransactionCreator.CreateTransactionAsync(async () =>
            {
                // CreateJournalEntries also inserts the revaluation operations, so this call has
                // to run inside the transaction.
                var journalEntries = await CreateJournalEntries(preloadedData, revaluateAssets);

                // No entries means every requested value equals the current book value. The
                // exception propagates out of the transaction callback before any journal is
                // created.
                if (journalEntries.Count == 0)
                {
                    throw _messageProvider.MessageException(MessageEnum._67677);
                }
                
                var journal = await _fixedAssetsJournalFactory.CreateFixedAssetsJournal(preloadedData.Company, preloadedData.PostingDate);
                
                await journal.AddEntries(journalEntries);
  
                await journal.PostJournal();
                
                // Book values are written last, after the journal has been posted within the same
                // transaction.
                await UpdateCurrentBookValueOnFixedAsset(journalEntries, revaluateAssets);
            });
        }
    }

    private async Task UpdateCurrentBookValueOnFixedAsset(List<FixedAssetPostingWriteModel> journalEntries, List<RevaluateFixedAsset> revaluateAssets)
    {
        // Only assets that received postings are updated; requests whose value equals the current
        // book value are skipped here as well.
        var processedAssetIds = journalEntries.Select(x => x.FixedAssetId).ToWBHashSet();

        var successfulAssetRevaluations = revaluateAssets.Where(x => processedAssetIds.Contains(x.FixedAssetId)).ToList();
        
        foreach (var revaluateAsset in successfulAssetRevaluations)
        {
            await _assetRepository.UpdateCurrentBookValue(revaluateAsset.FixedAssetId, revaluateAsset.Value);
        }
    }

    private async Task<RevaluateAssetData> ValidateAndPrepareData(List<RevaluateFixedAsset> revaluateAssets, DateTime revaluationDate)
    {
        var preloadedData = new RevaluateAssetData();
        
        var assetIds = revaluateAssets.Select(x => x.FixedAssetId).ToList();
        
        // Assets are keyed by id; the later indexer lookups in CreateJournalEntries rely on
        // ValidateAssets having confirmed every requested id is present.
        preloadedData.Assets = (await _assetRepository.GetByIds(assetIds))
            .ToDictionary(x => x.Id);
        
        _fixedAssetsDataValidator.ValidateAssets(preloadedData.Assets, assetIds);

        // The company is taken from the first loaded asset, so access and settings are checked
        // against that company only.
        var companyId = preloadedData.Assets.Values.Select(x => x.CompanyId).FirstOrDefault();

        await ValidateAccessAndSettings(companyId);
        
        preloadedData.AssetValues = await _assetRepository.GetAssetsBookValues(assetIds);
        
        // Book values are loaded and checked before groups are loaded, because
        // CreateJournalEntries reads AssetValues by asset id without a fallback.
        _fixedAssetsDataValidator.EnsureAssetsHaveBookValues(assetIds, preloadedData.AssetValues);

        preloadedData.Groups = await LoadAssetGroups(preloadedData.Assets);

        preloadedData.FinanceAccounts = await LoadFinanceAccounts(preloadedData.Groups);

        preloadedData.Company = await _companyQuerier.GetCompany(companyId);
         
        // The posting date can differ from the revaluation date when that date falls outside an
        // open finance period; the revaluation date is still kept as the voucher date.
        preloadedData.PostingDate = await GetDateBasedOnFinancePeriod(revaluationDate, companyId);
        preloadedData.RevaluationDate = revaluationDate;
        return preloadedData;
    }
    
    private async Task<List<FixedAssetPostingWriteModel>> CreateJournalEntries(RevaluateAssetData preloadedData, List<RevaluateFixedAsset> revaluateAssets)
    {
        var journalEntries = new List<FixedAssetPostingWriteModel>();

        foreach (var assetToRevalue in revaluateAssets)
        {
            // These indexers throw if a key is missing; ValidateAndPrepareData is expected to have
            // loaded every asset, group and book value referenced here.
            var asset = preloadedData.Assets[assetToRevalue.FixedAssetId];
            var group = preloadedData.Groups[asset.AssetGroupId];
            
            var currentValue = preloadedData.AssetValues[asset.Id];

            // We don't insert journal entries if there is no difference in value.
            if (currentValue == assetToRevalue.Value)
            {
                continue;
            }
            
            var (costAccountNumber, revaluationAccountNumber) = GetAccountNumbersFromTheGroup(
                preloadedData.FinanceAccounts, group);
            
            // Example: a current value of 8000 with a requested value of 10000 gives a difference
            // of 2000. The cost entry posts +2000 and the gain/loss entry posts -2000, so the pair
            // sums to zero.
            var valueDifference = assetToRevalue.Value - currentValue;
            
            // One operation is inserted per changed asset, and its id links both postings to it.
            var assetOperation = await _fixedAssetOperationLogic.InsertRevaluation(
                assetToRevalue.FixedAssetId, 
                preloadedData.PostingDate,
                valueDifference);
            
            journalEntries.Add(CreateCostEntry(preloadedData, assetToRevalue, costAccountNumber, valueDifference, assetOperation));
            journalEntries.Add(CreateGainLossEntry(preloadedData, assetToRevalue, revaluationAccountNumber, valueDifference, assetOperation));
        }

        return journalEntries;
    }
    
    /// <summary>
    /// Posts the negated difference to the group's revaluation account, which balances the cost
    /// entry.
    /// </summary>
    private static FixedAssetPostingWriteModel CreateGainLossEntry(RevaluateAssetData preloadedData,
        RevaluateFixedAsset assetToRevalue,
        string revaluationAccountNumber, 
        decimal valueDifference,
        FixedAssetOperation assetOperation) =>
        new()
        {
            Amount = valueDifference * -1,
            FinanceAccountNumber = revaluationAccountNumber,
            PostDate = preloadedData.PostingDate,
            VoucherDate = preloadedData.RevaluationDate,
            ReferenceType = RefType.fixedAsset,
            ReferenceId = assetToRevalue.FixedAssetId,
            ReferenceSubType = RefSubType.FixedAssetGainLoss,
            FixedAssetId = assetToRevalue.FixedAssetId,
            OperationId = assetOperation.Id
        };

    /// <summary>
    /// Posts the positive or negative value difference to the group's cost account.
    /// </summary>
    private static FixedAssetPostingWriteModel CreateCostEntry(RevaluateAssetData preloadedData,
        RevaluateFixedAsset assetToRevalue,
        string costAccountNumber, 
        decimal valueDifference,
        FixedAssetOperation assetOperation) =>
        new()
        {
            Amount = valueDifference,
            FinanceAccountNumber = costAccountNumber,
            PostDate = preloadedData.PostingDate,
            VoucherDate = preloadedData.RevaluationDate,
            ReferenceType = RefType.fixedAsset,
            ReferenceId = assetToRevalue.FixedAssetId,
            ReferenceSubType = RefSubType.FixedAssetRevaluation,
            FixedAssetId = assetToRevalue.FixedAssetId,
            OperationId = assetOperation.Id
        };

    private (string costAccountNumber, string revaluationAccountNumber) GetAccountNumbersFromTheGroup(
        Dictionary<int, string> financeAccounts, FixedAssetsGroup group)
    {
        // Fails with the group name if either account id is unset or has no account number in the
        // lookup.
        if (!group.CostAccountId.HasValue ||
            !group.RevaluationAccountId.HasValue ||
            !financeAccounts.TryGetValue(group.CostAccountId.Value, out var costAccountNumber) ||    //Not possible without group table integrity violations, but write the code anyway
            !financeAccounts.TryGetValue(group.RevaluationAccountId.Value, out var revaluationAccountNumber)) //Not possible without group table integrity violations, but write the code anyway
        {
            throw _messageProvider.MessageException(MessageEnum._67668, [group.Name]);
        }

        return (costAccountNumber, revaluationAccountNumber);
    }

    private async Task<Dictionary<int, string>> LoadFinanceAccounts(Dictionary<int, FixedAssetsGroup> groups)
    {
        // Collects the cost and revaluation account ids of every group, drops unset ones and
        // removes duplicates, so the lookup maps each account id to its account number.
        var accountIds = groups.Values
            .SelectMany(group => new[] { group.CostAccountId, group.RevaluationAccountId })
            .Where(id => id.HasValue)
            .Select(id => id!.Value)
            .ToWBHashSet();

        return await _assetRepository.GetFinanceAccountsLookup(accountIds.ToList());
    }

    private async Task ValidateAccessAndSettings(int companyId)
    {
        await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
        await _financeSettingsValidator.ValidateFinanceSettings(companyId);
    }

    
    private async Task<Dictionary<int, FixedAssetsGroup>> LoadAssetGroups(Dictionary<int, FixedAsset> assets)
    {
        // Several assets can share a group, so the group ids are deduplicated before the load; the
        // result is keyed by group id.
        var assetGroupIds = assets.Values.Select(x => x.AssetGroupId).ToWBHashSet();

        var assetGroups = await _fixedAssetsGroupRepository.Get(assetGroupIds.ToList());

        return assetGroups.ToDictionary(x => x.Id);
    }

    private static void CheckParameters(List<RevaluateFixedAsset> revaluateAssets, DateTime revaluationDate)
    {
        if (revaluateAssets == null || revaluateAssets.Count == 0)
        {
            throw new ArgumentException("No fixed assets to revaluate were passed to this method.", nameof(revaluateAssets));
        }

        // Rejects the default DateTime value (DateTime.MinValue), which is what an unset date
        // field holds.
        if (revaluationDate == default)
        {
            throw new ArgumentException("Invalid date provided", nameof(revaluationDate));
        }
    }

    private async Task<DateTime> GetDateBasedOnFinancePeriod(DateTime revaluationDate, int companyId)
    {
        // A date inside an open finance period is posted as-is; otherwise posting moves to the
        // start of the next open period after it.
        if (await _assetRepository.IsDateInOpenFinancePeriod(revaluationDate, companyId))
        {
            return revaluationDate;
        }

        var nextOpenPeriodStartDate = await _assetRepository.GetStartDateOfNextOpenFinancePeriod(revaluationDate, companyId);

        // No open period after the date means there is nowhere to post, so the revaluation is
        // rejected.
        if (nextOpenPeriodStartDate == null)
        {
            throw _messageProvider.MessageException(MessageEnum._67682);
        }

        return nextOpenPeriodStartDate.Value;
    }
}

/// <summary>
/// Holds the data loaded once by ValidateAndPrepareData and shared by the journal-building steps.
/// Assets and AssetValues are keyed by asset id, Groups by group id, and FinanceAccounts maps an
/// account id to its account number.
/// </summary>
internal class RevaluateAssetData
{
    public Dictionary<int, FixedAsset> Assets { get; set; }
    public Dictionary<int, FixedAssetsGroup> Groups { get; set; }
    public Dictionary<int, string> FinanceAccounts { get; set; }
    public Dictionary<int, decimal> AssetValues { get; set; }
    public Company Company { get; set; }
    
    public DateTime RevaluationDate { get; set; }
    
    public DateTime PostingDate { get; set; }
}
