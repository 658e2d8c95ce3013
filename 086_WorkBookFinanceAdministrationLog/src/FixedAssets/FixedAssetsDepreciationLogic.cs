/*
 * Runs month-end depreciation for a company's fixed assets and lists the assets that are due for a
 * given month. The read methods check finance access and then query the asset repository.
 * DepreciateAssets checks access and finance settings, then loads everything it needs into a
 * DepreciationContext before any writes. Inside the transaction callback it creates one journal,
 * depreciates each asset, posts the journal and sends a notification. Each asset gets one
 * calculator entry per remaining period, and each entry becomes an operation plus two offsetting
 * postings; afterwards the asset's schedule and balance fields are patched.
 */
using System.Collections.Immutable;
using System.Diagnostics;
using WorkBook.FinanceAdministration.BusinessModel.AssetDepreciation;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using FixedAssetPosting = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetPosting;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

/// <summary>
/// Stateless apart from its injected services, so one instance can serve calls for any company.
/// </summary>
public class FixedAssetsDepreciationLogic
{
    private readonly IMessageProvider _messageProvider;
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _assetGroupRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly IObjectPatcher _objectPatcher;
    private readonly IDbTransactionCreator _dbTransactionCreator;
    private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
    private readonly ICompanyQuerier _companyProvider;
    private readonly IFinanceSettingsValidator _financeSettingsValidator;
    private readonly IFinanceAccountRepository _financeAccountRepository;
    private readonly FixedAssetsDepreciationValidator _depreciationValidator;
    private readonly INotifier _notifier;
    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;

    public FixedAssetsDepreciationLogic(IMessageProvider messageProvider,
        IFixedAssetRepository assetRepository,
        IFixedAssetsGroupRepository assetGroupRepository,
        ISettingsAccessChecker settingsAccessChecker,
        IObjectPatcher objectPatcher, 
        IDbTransactionCreator dbTransactionCreator, 
        IFixedAssetsJournalFactory fixedAssetsJournalFactory,
        ICompanyQuerier companyProvider,
        IFinanceSettingsValidator financeSettingsValidator,
        IFinanceAccountRepository financeAccountRepository,
        FixedAssetsDepreciationValidator depreciationValidator,
        INotifier notifier,
        IFixedAssetOperationLogic fixedAssetOperationLogic)
    {
        _messageProvider = messageProvider;
        _assetRepository = assetRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _assetGroupRepository = assetGroupRepository;
        _objectPatcher = objectPatcher;
        _dbTransactionCreator = dbTransactionCreator;
        _fixedAssetsJournalFactory = fixedAssetsJournalFactory;
        _companyProvider = companyProvider;
        _financeSettingsValidator = financeSettingsValidator;
        _financeAccountRepository = financeAccountRepository;
        _depreciationValidator = depreciationValidator;
        _notifier = notifier;
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
    }

    /// <summary>
    /// Which assets count as due for the year, month and optional group is decided by the
    /// repository query; the result is then turned into visualization rows by a second repository
    /// call.
    /// </summary>
    public async Task<List<FixedAssetVisualization>> GetAssetsForDepreciation(int companyId, int year, int month, int? assetGroupId = null)
    {
        await CheckAccessToFinance(companyId);

        var assets = await _assetRepository.GetAssetsForDepreciation(companyId, year, month, assetGroupId);

        return await _assetRepository.GetAssetsVisualization(companyId, assets);
    }
    
    /// <summary>
    /// Count counterpart of GetAssetsForDepreciation, guarded by the same finance access check.
    /// </summary>
    public async Task<int> GetAssetsForDepreciationCount(int companyId, int year, int month, int? assetGroupId = null)
    {
        await CheckAccessToFinance(companyId);

        return await _assetRepository.GetAssetsForDepreciationCount(companyId, year, month, assetGroupId);
    }

    /// <summary>
    /// Passes checkIfFinanceEnabled: true, so the check also covers whether finance is enabled for
    /// the company, not only the caller's access.
    /// </summary>
    private Task CheckAccessToFinance(int companyId) 
        => _settingsAccessChecker.CheckAccessToFinance(companyId, checkIfFinanceEnabled: true);
    
    /// <summary>
    /// All checks and reads finish before the transaction starts, so a validation failure leaves
    /// nothing half written.
    /// </summary>
    public async Task DepreciateAssets(int companyId, List<int> assetIds, int year, int month)
    {
        await CheckAccessToFinance(companyId);
        await ValidateFinanceSettings(companyId);

        var depreciationContext = await CreateDepreciationContext(companyId, assetIds, year, month);
        
        await _dbTransactionCreator.CreateTransactionAsync(async () =>
        {
            // The journal is dated to the context's depreciation date, the last day of the
            // requested month, even when earlier periods are caught up.
            var journal = await _fixedAssetsJournalFactory.CreateFixedAssetsJournal(depreciationContext.Company, depreciationContext.DepreciationDate);

            // Assets are processed in the order of assetIds; the dictionary indexer throws
            // KeyNotFoundException for an id that was not loaded.
            foreach (var asset in assetIds.Select(x => depreciationContext.Assets[x]))
            {
                await DepreciateAsset(asset, journal, depreciationContext);
            }

            // Posting happens only after every asset has added its entries, so the journal holds
            // the whole batch.
            await journal.PostJournal();
            
            // Runs inside the transaction callback after posting, so an exception earlier in the
            // callback skips the notification.
            SendNotifications(assetIds);
        });
    }

    /// <summary>
    /// Lookups are keyed by asset id (Assets, Postings, both account maps), by group id
    /// (AssetGroupMap) or by finance account id (FinanceAccountMap).
    /// </summary>
    private sealed record DepreciationContext(DateTime DepreciationDate, Dictionary<int, FixedAsset> Assets, Dictionary<int, FixedAssetsGroup> AssetGroupMap, Company Company, Dictionary<int, List<FixedAssetPostingOperation>> Postings, Dictionary<int, int> AssetToDeprAccountMap, Dictionary<int, int> AssetToAccDeprAccountMap, Dictionary<int, FinanceAccountModel> FinanceAccountMap);

    private async Task<DepreciationContext> CreateDepreciationContext(int companyId, List<int> assetIds, int year, int month)
    {
        // Uses the last day of the month at local midnight; for example, month 2 of a leap year
        // gives day 29. An invalid month makes DaysInMonth throw ArgumentOutOfRangeException.
        var depreciationDate = new DateTime(year, month, DateTime.DaysInMonth(year, month), 0, 0, 0, DateTimeKind.Local);

        var assets = await _assetRepository.GetByIds(assetIds);
        
        // Runs before groups are loaded; it receives both the requested ids and the assets
        // actually found.
        _depreciationValidator.ValidateAssets(companyId, assetIds, assets);
        
        var assetGroups = await _assetGroupRepository.Get(assets.Select(x => x.AssetGroupId).ToList());
        
        var assetGroupMap = assetGroups.ToDictionary(x => x.Id);
        
        // Group validation comes before the account reads below, whose !.Value throws
        // InvalidOperationException for a group with a null account id.
        _depreciationValidator.ValidateAssetGroups(assets, assetGroupMap);

        var company = await _companyProvider.GetCompany(companyId);

        // DepreciateAsset indexes this map by asset id, so every asset needs an entry here.
        var postings = await _assetRepository.GetFinancePostings(assetIds);

        var assetToDeprAccountMap = CreateAssetToDepreciationAccountMap(assets, assetGroups);
        
        var assetToAccDeprAccountMap = CreateAssetToAccumulatedDepreciationAccountMap(assets, assetGroups);

        // Union drops duplicates, so an account shared by several groups, or used for both roles,
        // is fetched once.
        var allAccountIds = assetGroups.Select(x => x.DepreciationExpenseAccountId!.Value).Union(assetGroups.Select(x => x.AccumulatedDepreciationAccountId!.Value));
        
        var financeAccountMap = await CreateFinanceAccountMapAsync(allAccountIds);
        
        return new DepreciationContext(depreciationDate, assets.ToDictionary(x => x.Id), assetGroupMap, company, postings, assetToDeprAccountMap, assetToAccDeprAccountMap, financeAccountMap);
    }

    private async Task DepreciateAsset(FixedAsset asset, ILazyFixedAssetsJournal journal, DepreciationContext depreciationContext)
    {
        // Builds the starting state from the asset, its group and its existing postings; this
        // state is advanced one entry at a time below.
        var data = DepreciationData.CreateDepreciationParameters(
            asset,
            depreciationContext.AssetGroupMap[asset.AssetGroupId],
            depreciationContext.Postings[asset.Id]);
        
        // Period number of the context's date, counted from the asset's first depreciation date,
        // which must be set or .Value throws.
        var currentPeriodNumber = DepreciationHelpers.GetDepreciationPeriodNumber(asset.FirstDepreciationDate!.Value, depreciationContext.DepreciationDate);
        var periods = data.CalculateRemainingDepreciationPeriodsCount(currentPeriodNumber);

        // Nothing due up to this month: no postings are made and the asset is not patched.
        if (periods < 1)
        {
            return;
        }
        
        var newPostings = new List<FixedAssetPostingWriteModel>();
            
        // The calculator is chosen by the group's depreciation method, so assets in one batch can
        // use different methods.
        var calculator = DepreciationExpenseCalculatorFactory.Create(depreciationContext.AssetGroupMap[asset.AssetGroupId].DepreciationMethod);

        for (int i = 0; i < periods; i++)
        {
            var entry = calculator.CalculateNextDepreciationEntry(data);
                
            // A zero or negative amount stops the whole transaction instead of posting an empty or
            // reversed entry.
            if (entry.Depreciation <= 0)
            {
                throw new UnreachableException("Depreciation expense must be > 0");
            }
            
            var postings = await CreateAssetDepreciationPostingsForEntryAsync(asset, entry, depreciationContext);
            newPostings.AddRange(postings);
            
            data = data.With(entry);
        }
        
        // Postings reach the journal only after all periods for this asset succeed, followed by
        // the asset patch.
        await journal.AddEntries(newPostings);

        await UpdateAsset(asset, data);
    }

    private async Task<List<FixedAssetPostingWriteModel>> CreateAssetDepreciationPostingsForEntryAsync(FixedAsset asset, DepreciationEntry entry, DepreciationContext depreciationContext)
    {
        // Each posting is dated by its own entry period, not by the batch date, so catch-up
        // periods keep their own dates.
        var postingDate = DepreciationHelpers.GetDepreciationDate(asset.FirstDepreciationDate!.Value, entry.Period);

        var assetGroup = depreciationContext.AssetGroupMap[asset.AssetGroupId];
        // The operation is inserted first so its Id can link both postings; it records the group's
        // method, useful life and percentage as used for this entry.
        var depreciationOperation = await _fixedAssetOperationLogic.InsertDepreciation(asset.Id, postingDate, entry.Depreciation, assetGroup.DepreciationMethod, assetGroup.UsefulLifeMonths, assetGroup.DepreciationPercentage, entry.Period);

        // The two postings balance: a depreciation of 100 gives +100 on the expense account and
        // -100 on the accumulated depreciation account, both with the same date and operation.
        return
        [
            CreateEntry(
                fixedAssetId: asset.Id,
                postingDate: postingDate,
                amount: entry.Depreciation,
                accountId: depreciationContext.AssetToDeprAccountMap[asset.Id],
                accountNumber: depreciationContext.FinanceAccountMap[depreciationContext.AssetToDeprAccountMap[asset.Id]].AccountNumber,
                referenceSubType: RefSubType.FixedAssetDepreciationExpense,
                operationId: depreciationOperation.Id
            ),
            CreateEntry(
                fixedAssetId: asset.Id,
                postingDate: postingDate,
                amount: -entry.Depreciation,
                accountId: depreciationContext.AssetToAccDeprAccountMap[asset.Id],
                accountNumber: depreciationContext.FinanceAccountMap[depreciationContext.AssetToAccDeprAccountMap[asset.Id]].AccountNumber,
                referenceSubType: RefSubType.FixedAssetAccumulatedDepreciationExpense,
                operationId: depreciationOperation.Id
            )
        ];
    }

    private async Task UpdateAsset(FixedAsset asset, DepreciationData depreciationData)
    {
        // When no depreciations are left, the next date is stored as null; otherwise it is the
        // date of the next period after the last processed entry.
        var depreciationsLeft = depreciationData.GetDepreciationLeft();

        DateTime? nextDepreciationDate = depreciationsLeft <= 0
            ? null
            : DepreciationHelpers.GetDepreciationDate(asset.FirstDepreciationDate!.Value, depreciationData.CheckNextDepreciationPeriod());
        
        var currentBookValue = depreciationData.CurrentBookValue();
        var accumulatedDepreciation = depreciationData.AccumulatedDepreciation();
        
        await Patch(asset.Id, nextDepreciationDate, depreciationsLeft, currentBookValue, accumulatedDepreciation);
    }

    /// <summary>
    /// ReferenceId is the asset id, so the posting is tied to the asset through both FixedAssetId
    /// and the FixedAsset reference.
    /// </summary>
    private FixedAssetPostingWriteModel CreateEntry(int fixedAssetId, DateTime postingDate, decimal amount, int accountId, string accountNumber, RefSubType referenceSubType, int operationId)
    {
        return new FixedAssetPostingWriteModel
        {
            PostDate = postingDate,
            FinanceAccountId = accountId,
            FinanceAccountNumber = accountNumber,
            FixedAssetId = fixedAssetId,
            Amount = amount,
            ReferenceType = RefType.FixedAsset,
            ReferenceSubType = referenceSubType,
            ReferenceId = fixedAssetId,
            OperationId = operationId
        };
    }
    
    private async Task<FixedAsset> Patch(int assetId, DateTime? nextDepreciationDate, int depreciationsLeft, decimal currentBookValue, decimal accumulatedDepreciation)
    {
        // Only these four fields and the Id are included in the patch, so no other asset field is
        // written.
        var patch = new ObjectPatchBuilder<FixedAsset>()
            .With(x => x.Id, assetId)
            .With(x => x.NextDepreciationDate, nextDepreciationDate)
            .With(x => x.DepreciationsLeft, depreciationsLeft)
            .With(x => x.CurrentBookValue, currentBookValue)
            .With(x => x.AccumulatedDepreciation, accumulatedDepreciation)
            .Build();

        var patchResult = await _objectPatcher.PatchObjectAsync(patch);
        // The patched state is validated before Execute, so a state that fails validation throws
        // before anything is written.
        FixedAssetValidator.ValidateDepreciation(patchResult.Current);

        return await patchResult.Execute();
    }

    private Task ValidateFinanceSettings(int companyId) => _financeSettingsValidator.ValidateFinanceSettings(companyId);

    /// <summary>
    /// Maps each asset id to its group's expense account; an asset whose group is not in the list
    /// makes the indexer throw KeyNotFoundException.
    /// </summary>
    private Dictionary<int, int> CreateAssetToDepreciationAccountMap(IEnumerable<FixedAsset> assets, List<FixedAssetsGroup> groups)
    {
        var groupToAccMap = groups.ToDictionary(g => g.Id, g => g.DepreciationExpenseAccountId!.Value);

        return assets.ToDictionary(asset => asset.Id, asset => groupToAccMap[asset.AssetGroupId]);
    }
    
    /// <summary>
    /// Same as the expense map, but resolves the group's accumulated depreciation account.
    /// </summary>
    private Dictionary<int, int> CreateAssetToAccumulatedDepreciationAccountMap(IEnumerable<FixedAsset> assets, List<FixedAssetsGroup> groups)
    {
        var groupToAccMap = groups.ToDictionary(g => g.Id, g => g.AccumulatedDepreciationAccountId!.Value);

        return assets.ToDictionary(asset => asset.Id, asset => groupToAccMap[asset.AssetGroupId]);
    }

    /// <summary>
    /// Keyed by account id for the account-number lookups when postings are built; a duplicate id
    /// in the result would make ToDictionary throw.
    /// </summary>
    private async Task<Dictionary<int, FinanceAccountModel>> CreateFinanceAccountMapAsync(IEnumerable<int> accountIds)
        => (await _financeAccountRepository.GetByIds(accountIds)).ToDictionary(x => x.Id);

    /// <summary>
    /// A single notification carries all requested asset ids, including any that were skipped
    /// because no period was due.
    /// </summary>
    private void SendNotifications(List<int> assetIds)
    {
        _notifier.SendToChannel(new FixedAssetsUpdatedNotification(assetIds, FixedAssetNotificationType.FixedAssetDepreciated));
    }
}
