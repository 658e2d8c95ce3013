/*
 * Capitalizes fixed assets by splitting amounts from suspense-account transactions across assets,
 * booking them as journal entries and resetting each asset's depreciation values. CapitalizeAssets
 * checks finance access and settings and resolves the suspense account. It then loads assets and
 * transactions, validates them, computes new allocations and merges them with allocations rebuilt
 * from earlier postings. After that it runs operations, journal entries, journal posting and asset
 * patches inside one database transaction, and sends a notification afterwards.
 * PreviewCapitalizeAssets runs the same allocation maths without writing anything. The transaction
 * map built per call is shared and extended by AddPastAllocations, so later lookups can resolve
 * transactions of past allocations.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings;
using WorkBook.FinanceAdministration.Logic.FixedAssets;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.FinanceAdministration.Module.Services.FixedAssets;

public class FixedAssetsCapitalizationLogic
{
    private readonly IMessageProvider _messageProvider;
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetOperationLogic _assetOperationLogic;
    private readonly IFixedAssetsGroupRepository _assetGroupRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly INotifier _notifier;
    /// <summary>
    /// Built in the constructor rather than injected, sharing this class's message provider and
    /// asset repository.
    /// </summary>
    private readonly FixedAssetsCapitalizationValidator _capitalizationValidator;
    private readonly IDbTransactionCreator _dbTransactionCreator;
    private readonly IFinanceAccountRepository _financeAccountRepository;
    private readonly IObjectPatcher _objectPatcher;
    private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
    private readonly ICompanyQuerier _companyProvider;
    private readonly IFinanceSettingsValidator _financeSettingsValidator;
    private readonly ICompanyBasicFinanceSettingsLogic _companyBasicFinanceSettingsLogic;
    private readonly IUserSessionProviderAsync _userSessionProvider;

    public FixedAssetsCapitalizationLogic(
        IMessageProvider messageProvider,
        IFixedAssetRepository assetRepository,
        IFixedAssetsGroupRepository assetGroupRepository,
        ISettingsAccessChecker settingsAccessChecker,
        INotifier notifier,
        ICompanyBasicFinanceSettingsLogic companyBasicFinanceSettingsLogic,
        IDbTransactionCreator dbTransactionCreator,
        IFinanceAccountRepository financeAccountRepository,
        IObjectPatcher objectPatcher,
        IFixedAssetsJournalFactory fixedAssetsJournalFactory,
        ICompanyQuerier companyProvider,
        IFinanceSettingsValidator financeSettingsValidator, 
        IFixedAssetOperationLogic assetOperationLogic
    )
    {
        _messageProvider = messageProvider;
        _assetRepository = assetRepository;
        _assetOperationLogic = assetOperationLogic;
        _assetGroupRepository = assetGroupRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _notifier = notifier;
        _companyBasicFinanceSettingsLogic = companyBasicFinanceSettingsLogic;
        _capitalizationValidator = new FixedAssetsCapitalizationValidator(messageProvider, assetRepository);
        _dbTransactionCreator = dbTransactionCreator;
        _assetGroupRepository = assetGroupRepository;
        _financeAccountRepository = financeAccountRepository;
        _objectPatcher = objectPatcher;
        _fixedAssetsJournalFactory = fixedAssetsJournalFactory;
        _companyProvider = companyProvider;
        _financeSettingsValidator = financeSettingsValidator;
    }

    /// <summary>
    /// Every public entry point except HasAssetsTransactions awaits this first, so an access
    /// failure stops the call before any data is read.
    /// </summary>
    private Task CheckAccessToFinance(int companyId)
    {
        return _settingsAccessChecker.CheckAccessToFinance(companyId, true);
    }

    /// <summary>
    /// Pairs a posting with a currency; GetTransactionsForAssetCapitalization attaches the same
    /// company currency to every posting.
    /// </summary>
    public record FinancePostingWithCurrency(
        FinancePosting finPosting,
        CurrencyModel currency);

    public async Task<FixedAssetsForCapitalizationResponse> GetAssetsForCapitalization(int companyId, List<int> assetIds)
    {
        await CheckAccessToFinance(companyId);
        // Keyed by asset id, so requested ids the repository does not return simply do not appear
        // in the response.
        var assets = (await _assetRepository.GetByIds(assetIds)).ToDictionary(x => x.Id);
        // The result holds only ineligible assets, mapped to their reason; an asset missing from
        // it counts as capitalizable with a null reason.
        var eligibility = _capitalizationValidator.GetAssetCapitalizationEligibility(companyId, assets.Values);

        return new FixedAssetsForCapitalizationResponse
        {
            Assets = assets.Values.Select(a => new FixedAssetCapitalizationEligibility
            {
                AssetId = a.Id,
                CanCapitalize = !eligibility.ContainsKey(a.Id),
                Reason = eligibility.ContainsKey(a.Id) ? eligibility[a.Id] : null
            }).ToList()
        };
    }

    public async Task<List<FinancePostingWithCurrency>> GetTransactionsForAssetCapitalization(int companyId)
    {
        await CheckAccessToFinance(companyId);
        // Throws SuspenseAccountMissing when no suspense account is configured, before any
        // transactions are read.
        var suspenseAccountId = await GetSuspenseAccountId(companyId);
        var companyCurrency = await _assetRepository.GetCompanyCurrencyIsoCode(companyId);
        var transactions = (await _assetRepository.GetTransactionsForAssetCapitalization(companyId, suspenseAccountId))
            .Select(x => new FinancePostingWithCurrency(x, companyCurrency))
            .ToList();
        return transactions;
    }

    public async Task<bool> HasAssetsTransactions(int companyId)
    {
        // Does no access check, and turns a missing suspense account into false instead of an
        // error; any other exception still propagates.
        try
        {
            var suspenseAccountId = await GetSuspenseAccountId(companyId);
            return (await _assetRepository.GetTransactionsForAssetCapitalization(companyId, suspenseAccountId)).Any();
        }
        catch (WorkBookMessageException ex) when (ex.MessageEnum == MessageEnum.SuspenseAccountMissing)
        {
            return false;
        }
    }

    private async Task<int> GetSuspenseAccountId(int companyId)
    {
        var financeSettings = await _companyBasicFinanceSettingsLogic.GetCompanyFinanceSettings(companyId);
        var suspenseAccountId = financeSettings.FixedAssetsSuspenseAccountId;

        // The pattern rejects null as well as zero and negative ids, so only a positive configured
        // id gets past this check.
        if (suspenseAccountId is not > 0)
        {
            throw _messageProvider.MessageException(MessageEnum.SuspenseAccountMissing);
        }

        return suspenseAccountId.Value;
    }

    public record CapitalizationInput(
        int CompanyId,
        List<int> AssetIds,
        List<Transaction> Transactions,
        DateTime CapitalizationDate,
        DateTime FirstDeprecationDate);

    /// <summary>
    /// An input line naming a source transaction and the amount the caller wants to capitalize from
    /// it.
    /// </summary>
    public record Transaction(int Id, decimal Amount);

    /// <summary>
    /// NewAllocation is true for amounts computed in this call and false for ones rebuilt from
    /// existing postings. Only new ones get operations and journal entries, but both kinds count
    /// towards the asset's initial value.
    /// </summary>
    public record AssetAllocation(
        int AssetId,
        int TransactionId,
        decimal AllocatedAmount,
        bool NewAllocation = true);

    public async Task<List<AssetAllocation>> CapitalizeAssets(CapitalizationInput input)
    {
        await CheckAccessToFinance(input.CompanyId);
        await ValidateFinanceSettings(input.CompanyId);

        // Needed before validation, which receives it, and again later for the credit entries.
        int suspenseAccountId = await GetSuspenseAccountId(input.CompanyId);
        var transactionIds = input.Transactions.Select(x => x.Id).ToList();

        // Retrieve assets
        var assetMap = await CreateAssetMap(input.AssetIds);

        // Retrieve transactions
        var transactionMap = await CreateTransactionMap(transactionIds);

        // Validation
        await _capitalizationValidator.Validate(input, assetMap, transactionMap, suspenseAccountId);

        // Retrieve groups
        var groupIds = assetMap.Values.Select(x => x.AssetGroupId).ToList();
        // groupIds may repeat when several assets share a group; the list is passed to the
        // repository as is.
        var groups = await _assetGroupRepository.Get(groupIds);

        // Group validation
        await _capitalizationValidator.ValidateGroups(groups);

        // Calculate allocations
        var newAllocations = CalculateAllocations(input.AssetIds, input.Transactions);
        // Also adds to transactionMap the transactions that past allocations point to.
        var allocations = await AddPastAllocations(newAllocations, transactionMap);

        // Operations, journal posting and asset patches run in one database transaction, so any
        // exception inside leaves the action and skips the notification below.
        await CreateTransactionAsync(() =>
            PerfomCapitalization(
                allocations,
                input.CompanyId,
                input.CapitalizationDate,
                input.FirstDeprecationDate,
                assetMap,
                groups,
                transactionMap,
                suspenseAccountId
            )
        );

        // The returned list and the notification cover both new and past allocations.
        SendNotification(allocations);

        return allocations;
    }

    private void SendNotification(List<AssetAllocation> allocations)
    {
        // Distinct because one asset can hold several allocations, for example one per transaction
        // when a single asset takes many.
        var assetIds = allocations.Select(x => x.AssetId).Distinct().ToList();
        var notification = new FixedAssetsUpdatedNotification(assetIds);
        _notifier.SendToChannel(notification);
    }

    private Task ValidateFinanceSettings(int companyId)
    {
        return _financeSettingsValidator.ValidateFinanceSettings(companyId);
    }

    private async Task<Dictionary<int, FixedAsset>> CreateAssetMap(List<int> assetIds)
    {
        return (await _assetRepository.GetByIds(assetIds)).ToDictionary(x => x.Id);
    }

    private async Task<Dictionary<int, FinanceAccountModel>> CreateFinanceAccountMapAsync(IEnumerable<int> accountIds)
    {
        return (await _financeAccountRepository.GetByIds(accountIds)).ToDictionary(x => x.Id);
    }

    private Dictionary<int, int> CreateAssetToCostAccountMap(
        IEnumerable<FixedAsset> assets,
        List<FixedAssetsGroup> groups)
    {
        // Nullable.Value throws if a group has no cost account, so this relies on ValidateGroups
        // having run first.
        var groupToAccMap = groups.ToDictionary(g => g.Id, g => g.CostAccountId!.Value);

        // The indexer throws if an asset's group is missing from the loaded groups.
        return assets.ToDictionary(
            asset => asset.Id,
            asset => groupToAccMap[asset.AssetGroupId]
        );
    }

    private async Task<Dictionary<int, FixedAssetPostingOperation>> CreateTransactionMap(List<int> transactionIds)
    {
        return (await _assetRepository.RetrieveTransactions(transactionIds))
            .ToDictionary(x => x.Id, x => x);
    }

    public record CapitalizationPreviewInput(
        int CompanyId,
        List<int> AssetIds,
        List<Transaction> Transactions);

    public record CapitalizationPreview(
        List<AssetAllocation> Allocations,
        DateTime EarliestAllowedCapitalizationDate);

    /// <summary>
    /// Unlike CapitalizeAssets, this neither resolves the suspense account nor validates groups,
    /// and writes nothing. It only computes allocations and a date.
    /// </summary>
    public async Task<CapitalizationPreview> PreviewCapitalizeAssets(CapitalizationPreviewInput input)
    {
        await CheckAccessToFinance(input.CompanyId);
        await ValidateFinanceSettings(input.CompanyId);

        var transactionIds = input.Transactions.Select(x => x.Id).ToList();
        var transactionMap = await CreateTransactionMap(transactionIds);
        var assetMap = await CreateAssetMap(input.AssetIds);
        await _capitalizationValidator.ValidatePreview(input, assetMap, transactionMap);

        // Calculate allocations
        var newAllocations = CalculateAllocations(input.AssetIds, input.Transactions);
        var allocations = await AddPastAllocations(newAllocations, transactionMap);
        // The date is computed over the transaction ids of all allocations, including past ones,
        // which is why AddPastAllocations extends transactionMap first.
        var earliestAllowedCapitalizationDate = await _capitalizationValidator.CalculateEarliestAllowedCapitalizationDate(
            input.CompanyId,
            allocations.Select(x => x.TransactionId).ToList(),
            transactionMap);

        return new CapitalizationPreview(allocations, earliestAllowedCapitalizationDate);
    }

    private async Task<List<AssetAllocation>> AddPastAllocations(
        List<AssetAllocation> allocations,
        Dictionary<int, FixedAssetPostingOperation> transactionMap)
    {
        // Past allocations are looked up only for assets in the new allocations, so assets outside
        // this call are untouched.
        var assetIds = allocations.Select(x => x.AssetId).Distinct().ToList();

        // Add past allocations to transactions
        var oldAllocations = await ReconstructPastAllocations(assetIds);
        await UpdateMap(transactionMap, oldAllocations);

        // Merge new allocations with old ones
        allocations = allocations.Concat(oldAllocations).ToList();
        return allocations;
    }

    private async Task UpdateMap(
        Dictionary<int, FixedAssetPostingOperation> transactionMap,
        List<AssetAllocation> allocations)
    {
        var transactionIds = allocations.Select(x => x.TransactionId).Distinct().ToList();
        foreach (var  transaction in await _assetRepository.RetrieveTransactions(transactionIds))
        {
            // Assignment rather than Add, so a transaction already in the map is replaced by the
            // freshly retrieved copy instead of raising a duplicate-key error.
            transactionMap[transaction.Id] = transaction;
        }
    }

    private async Task<List<AssetAllocation>> ReconstructPastAllocations(List<int> assetIds)
    {
        // Only debit-operation postings are requested, matching the subtype that the journal
        // entries in this class are written with.
        List<RefSubType> fixedAssetsSubcategories = new List<RefSubType>
        {
            RefSubType.FixedAssetDebetOperation
        };

        // Retrieve existing allocations
        var postings = await _assetRepository.GetFinancePostings(assetIds, fixedAssetsSubcategories);
        var allocations = new List<AssetAllocation>();

        foreach (var assetId in assetIds)
        {
            if (postings.TryGetValue(assetId, out var assetPostings))
            {
                // Filtering on RefType.FixedAsset keeps the cost-account debits, which carry that
                // reference type, and drops the suspense credits, which carry the mapped source
                // type. So each past capitalization yields one allocation with its positive
                // amount.
                allocations.AddRange(
                    assetPostings
                        .Where(p => p.ReferenceType == RefType.FixedAsset)
                        .Select(p => new AssetAllocation(assetId, p.RelatedTransactionId!.Value, p.Amount, false))
                        );
            }
        }

        return allocations;
    }

    private static List<AssetAllocation> CalculateAllocations(List<int> assetIds, List<Transaction> transactions)
    {
        // A single asset takes any number of transactions in full; several assets are only allowed
        // together with exactly one transaction, which is then split.
        if (assetIds.Count == 1)
        {
            return AllocateTransactionsToSingleAsset(assetIds[0], transactions);
        }

        if (transactions.Count != 1)
        {
            throw new WorkBookMessageException("You cannot capitalize multiple assets with more than one transaction.");
        }

        return AllocateTransactionToMultipleAssets(assetIds, transactions[0]);
    }

    private static List<AssetAllocation> AllocateTransactionsToSingleAsset(
        int assetId,
        List<Transaction> transactions)
    {
        return transactions
            .Select(t => new AssetAllocation(assetId, t.Id, t.Amount))
            .ToList();
    }

    private static List<AssetAllocation> AllocateTransactionToMultipleAssets(
        List<int> assetIds,
        Transaction transaction)
    {
        var count = assetIds.Count;
        var totalAmount = transaction.Amount;

        // decimal Math.Round rounds to even at midpoints. For example, 100.00 over 3 assets gives
        // 33.33 each and a remainder of 0.01.
        var baseAmount = Math.Round(totalAmount / count, 2);
        // The remainder can be negative. For example, 200.00 over 3 gives a base of 66.67 and a
        // remainder of 200.00 - 200.01 = -0.01.
        var remainder = totalAmount - baseAmount * count;

        var allocations = new List<AssetAllocation>(count);

        for (int i = 0; i < count; i++)
        {
            allocations.Add(new AssetAllocation(
                assetIds[i],
                transaction.Id,
                i == count - 1 ? baseAmount + remainder : baseAmount
            ));
        }

        return allocations;
    }

    /// <summary>
    /// Runs inside the database transaction opened by CapitalizeAssets. Operations must exist
    /// before the journal entries, because both entry builders look up operation ids by allocation.
    /// </summary>
    private async Task PerfomCapitalization(
        List<AssetAllocation> allocations,
        int companyId,
        DateTime capitalizationDate,
        DateTime firstDepreciationDate,
        Dictionary<int, FixedAsset> assetMap,
        List<FixedAssetsGroup> groups,
        Dictionary<int, FixedAssetPostingOperation> transactionMap,
        int suspenseAccountId)
    {
        // Calculate account and journal maps
        var assetToCostAccountMap = CreateAssetToCostAccountMap(assetMap.Values, groups);
        // Collects every group's cost account plus the suspense account, so both entry builders
        // can read account numbers from one map.
        var accountIds = groups.Select(x => x.CostAccountId!.Value).Append(suspenseAccountId);
        var financeAccountMap = await CreateFinanceAccountMapAsync(accountIds);
        var company = await _companyProvider.GetCompany(companyId);

        // Capitalize
        var operationMap = await CreateOperations(allocations, capitalizationDate);
        // The journal collects the entries added below and writes nothing until PostJournal is
        // called.
        var journal = await _fixedAssetsJournalFactory.CreateFixedAssetsJournal(
            company,
            capitalizationDate,
            null);

        // Credit fixed asset suspense account
        await CreateJournalEntriesForSuspenseAccount(suspenseAccountId, journal, capitalizationDate, allocations,
            transactionMap, financeAccountMap, operationMap);

        // Debit fixed asset cost account
        await CreateJournalEntriesForCostAccount(journal, capitalizationDate, allocations, assetToCostAccountMap,
            financeAccountMap, operationMap);

        // Post journal
        await journal.PostJournal();

        // Update assets
        await UpdateAssets(allocations, firstDepreciationDate);
    }

    /// <summary>
    /// Only new allocations get an operation, so the map has no key for past ones. Callers must
    /// filter on NewAllocation before indexing it.
    /// </summary>
    private async Task<Dictionary<AssetAllocation, FixedAssetOperation>> CreateOperations(
        List<AssetAllocation> allocations, DateTime capitalizationDate)
    {
        var result = new Dictionary<AssetAllocation, FixedAssetOperation>();
        foreach (var op in allocations.Where(x => x.NewAllocation))
        {
            var operation =
                await _assetOperationLogic.InsertCapitalization(op.AssetId, capitalizationDate, op.AllocatedAmount,
                    op.TransactionId);
            result[op] = operation;
        }

        return result;
    }

    private async Task UpdateAssets(List<AssetAllocation> allocations, DateTime firstDepreciationDate)
    {
        // Calc initial values
        var values = CalcInitialValues(allocations);
        var assetIds = values.Select(x => x.AssetId).ToList();
        var lifeSpans = await GetAssetsLifeSpan(assetIds);

        // Update assets
        foreach (var (assetId, initialValue) in values)
        {
            // The indexer throws if the repository returns no lifespan for an asset. The lifespan
            // becomes the new count of remaining depreciations.
            await Patch(assetId, firstDepreciationDate, lifeSpans[assetId], initialValue);
        }
    }

    private async Task<Dictionary<int, int>> GetAssetsLifeSpan(List<int> assetIds)
    {
        return (await _assetRepository.GetLifespan(assetIds))
            .ToDictionary(x => x.Item1, x => x.Item2);
    }

    private List<(int AssetId, decimal initialValue)> CalcInitialValues(List<AssetAllocation> allocations)
    {
        // For example, an asset with a past allocation of 500 and a new one of 300 gets an initial
        // value of 800.
        return allocations.GroupBy(x => x.AssetId)
            .Select(g => (g.Key, g.Sum(x => x.AllocatedAmount)))
            .ToList();
    }

    private async Task<FixedAsset> Patch(
        int assetId,
        DateTime firstDepreciationDate,
        int depreciationsLeft,
        decimal initialValue)
    {
        // Setting both depreciation dates to the first date and book value to initial value
        // restarts depreciation from the full amount.
        var patch = new ObjectPatchBuilder<FixedAsset>()
            .With(x => x.Id, assetId)
            .With(x => x.FirstDepreciationDate, firstDepreciationDate)
            .With(x => x.NextDepreciationDate, firstDepreciationDate)
            .With(x => x.DepreciationsLeft, depreciationsLeft)
            .With(x => x.InitialValue, initialValue)
            .With(x => x.CurrentBookValue, initialValue)
            .Build();

        var patchableObject = await _objectPatcher.PatchObjectAsync<FixedAsset>(patch);
        // Validates the patched state before Execute, so a failing check throws inside the
        // transactional action and the asset is not written.
        FixedAssetValidator.ValidateDepreciation(patchableObject.Current);

        return await patchableObject.Execute(true);
    }

    private async Task CreateJournalEntriesForCostAccount(
        ILazyFixedAssetsJournal journal,
        DateTime postingDate,
        List<AssetAllocation> allocations,
        Dictionary<int, int> assetToCostAccountMap,
        Dictionary<int, FinanceAccountModel> financeAccountMap,
        Dictionary<AssetAllocation, FixedAssetOperation> operationMap)
    {
        // Each new allocation becomes a positive debit on the cost account of its asset's group,
        // referenced to the asset itself.
        var postings = allocations
            .Where(x => x.NewAllocation)
            .Select(x => new FixedAssetPostingWriteModel
            {
                PostDate = postingDate,
                FinanceAccountId = assetToCostAccountMap[x.AssetId],
                FinanceAccountNumber = financeAccountMap[assetToCostAccountMap[x.AssetId]].AccountNumber,
                FixedAssetId = x.AssetId,
                Amount = x.AllocatedAmount,
                ReferenceType = RefType.FixedAsset,
                ReferenceId = x.AssetId,
                ReferenceSubType = RefSubType.FixedAssetDebetOperation,
                OperationId = operationMap[x].Id
            })
            .ToList();

        await journal.AddEntries(postings);
    }

    private Task CreateJournalEntriesForSuspenseAccount(
        int suspenseAccountId,
        ILazyFixedAssetsJournal journal,
        DateTime postingDate,
        List<AssetAllocation> allocations,
        Dictionary<int, FixedAssetPostingOperation> transactionMap,
        Dictionary<int, FinanceAccountModel> financeAccountMap,
        Dictionary<AssetAllocation, FixedAssetOperation> operationMap)
    {
        // Each new allocation also becomes an equal negative credit on the suspense account, so
        // its two entries net to zero. For example, 33.34 is debited and -33.34 is credited.
        var postings = allocations
            .Where(x => x.NewAllocation)
            .Select(x => new FixedAssetPostingWriteModel
            {
                PostDate = postingDate,
                FinanceAccountId = suspenseAccountId,
                FinanceAccountNumber = financeAccountMap[suspenseAccountId].AccountNumber,
                FixedAssetId = x.AssetId,
                Amount = -x.AllocatedAmount,
                ReferenceType = GetMatchingRefType(transactionMap[x.TransactionId].ReferenceType),
                ReferenceId = transactionMap[x.TransactionId].ReferenceId,
                ReferenceSubType = RefSubType.FixedAssetDebetOperation,
                OperationId = operationMap[x].Id
            })
            .ToList();

        return journal.AddEntries(postings);
    }

    /// <summary>
    /// Only FoundationPayment and InvoiceVendor sources are mapped. Any other type throws while the
    /// entries are being built, after the operations were inserted in the same transactional
    /// action.
    /// </summary>
    private RefType GetMatchingRefType(RefType refType) => refType switch
    {
        RefType.FoundationPayment => RefType.FixedAssetFoundationPayment,
        RefType.InvoiceVendor => RefType.FixedAssetInvoiceVendor,
        _ => throw new WorkBookMessageException("Unsupported reference type for fixed asset capitalization.")
    };

    /// <summary>
    /// Wraps the action so that callers do not depend on the transaction creator directly.
    /// </summary>
    private Task CreateTransactionAsync(Func<Task> action)
    {
        return _dbTransactionCreator.CreateTransactionAsync(action);
    }
}
