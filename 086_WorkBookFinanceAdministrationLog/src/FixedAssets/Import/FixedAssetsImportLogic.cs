/*
 * Validates a batch of fixed-asset import items for a company and either previews them or imports
 * them. Both entry points check that fixed assets are enabled and that the caller has finance and
 * settings access. Each item then runs through a five-step pipeline that is built once per batch:
 * validation, group resolution, account exclusion, operation building and transaction building.
 * All steps share one account-number lookup, which merges the accounts named in the import with
 * the accounts used by existing groups. Import persists assets and transactions and sends
 * notifications inside one database transaction, and only when no item has any error.
 */
#nullable enable
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FinanceAccount;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

public class FixedAssetsImportLogic
{
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _assetGroupRepository;
    private readonly IFinanceAccountRepository _financeAccountRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly IMessageProvider _messageProvider;
    private readonly IDbConnector _dbConnector;
    private readonly ICompanyQuerier _companyProvider;
    private readonly IFixedAssetsJournalFactory _journalFactory;
    private readonly IFixedAssetOperationLogic _operationLogic;
    private readonly FinanceAccountLogic _financeAccountLogic;
    private readonly INotifier _notifier;
    private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;

    public FixedAssetsImportLogic(
        IFixedAssetRepository assetRepository,
        IFixedAssetsGroupRepository assetGroupRepository,
        IFinanceAccountRepository financeAccountRepository,
        ISettingsAccessChecker settingsAccessChecker,
        IMessageProvider messageProvider,
        IDbConnector dbConnector,
        ICompanyQuerier companyProvider,
        IFixedAssetsJournalFactory journalFactory,
        IFixedAssetOperationLogic operationLogic,
        FinanceAccountLogic financeAccountLogic,
        INotifier notifier,
        FixedAssetEnabledValidator fixedAssetEnabledValidator)
    {
        _assetRepository = assetRepository;
        _assetGroupRepository = assetGroupRepository;
        _financeAccountRepository = financeAccountRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _messageProvider = messageProvider;
        _dbConnector = dbConnector;
        _companyProvider = companyProvider;
        _journalFactory = journalFactory;
        _operationLogic = operationLogic;
        _financeAccountLogic = financeAccountLogic;
        _notifier = notifier;
        _fixedAssetEnabledValidator = fixedAssetEnabledValidator;
    }

    /// <summary>
    /// Nothing is saved here. CreatedItem is built for every processed asset, including ones that
    /// stopped early with errors, so ResolvedGroup may still be unset when CreateAsset receives it.
    /// </summary>
    public async Task<List<ProcessedAsset>> PreviewImport(PreviewFixedAssetsImportRequest request)
    {
        CheckFixedAssetsEnabled(request.CompanyId);
        await _settingsAccessChecker.CheckAccessToFinance(request.CompanyId, true);
        await _settingsAccessChecker.CheckAccessToSettings(request.CompanyId, true);

        FixedAssetsImportValidator.ValidateBatchSize(request.Assets);

        var processedAssets = await ProcessAssets(request.CompanyId, request.Assets);

        foreach (var processedAsset in processedAssets)
            processedAsset.CreatedItem = FixedAssetsImportAssetPersistor.CreateAsset(request.CompanyId, processedAsset.ImportItem, processedAsset.ResolvedGroup);

        return processedAssets;
    }

    public async Task<List<ProcessedAsset>> Import(ImportFixedAssetsRequest request)
    {
        CheckFixedAssetsEnabled(request.CompanyId);
        await _settingsAccessChecker.CheckAccessToFinance(request.CompanyId, true);
        await _settingsAccessChecker.CheckAccessToSettings(request.CompanyId, true);

        // Validate batch size
        FixedAssetsImportValidator.ValidateBatchSize(request.Assets);
        // The import date is checked only on the committing path, because preview never uses a
        // date.
        FixedAssetsImportValidator.ValidateImportDate(request.ImportDate);

        // Processing and persistence both run inside this one transaction callback, so the lookups
        // and the writes happen in the same unit of work.
        return await _dbConnector.CreateTransactionAsync(async () =>
        {
            var processedAssets = await ProcessAssets(request.CompanyId, request.Assets);

            // Only persist if no errors were found
            if (processedAssets.TrueForAll(x => x.Errors.Count == 0))
            {
                // Only the date part of ImportDate is passed on; the time of day is dropped.
                await PersistAssetsWithTransactions(request.CompanyId, processedAssets, request.ImportDate.Date);
                // This must run after persisting, because it reads each asset's CreatedItem.Id,
                // and this path does not assign CreatedItem before PersistAssetsWithTransactions.
                SendNotifications(processedAssets, request.CompanyId);
            }

            return processedAssets;
        });
    }

    private void CheckFixedAssetsEnabled(int companyId)
    {
        _fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
    }

    /// <summary>
    /// The pipeline is built once, with all its batch-wide lookups. Each item is then run through
    /// it independently, and the result list keeps the input order.
    /// </summary>
    private async Task<List<ProcessedAsset>> ProcessAssets(int companyId, List<FixedAssetImportItem> assets)
    {
        var pipeline = await PrepareImportPipeline(companyId, assets);
        return assets.Select(x => ExecutePipeline(pipeline, x)).ToList();
    }

    private async Task<List<Action<ProcessedAsset>>> PrepareImportPipeline(int companyId,
        List<FixedAssetImportItem> assets)
    {
        // The lookup is built first because the validation, group-resolution and transaction steps
        // all receive the same dictionary.
        var accountNumberLookup = await CreateAccountNumberLookup(companyId, assets);

        var company = await _companyProvider.GetCompany(companyId);
        var excludedAccounts =
            await _financeAccountLogic.GetAccountsToExclude(companyId, FinanceAccountQueryContext.FixedAsset);

        // Order matters. Group resolution must come before the exclusion and operations steps,
        // which read ResolvedGroup. Operations must come before transactions, which consume
        // asset.Operations. The capacity of 5 matches the number of steps.
        return new List<Action<ProcessedAsset>>(5)
        {
            await CreateValidationStep(company, accountNumberLookup),
            await CreateGroupResolutionStep(company, accountNumberLookup),
            CreateAccountExclusionValidationStep(excludedAccounts),
            CreateOperationsStep(),
            CreateTransactionsStep(accountNumberLookup)
        };
    }

    private async Task<Action<ProcessedAsset>> CreateValidationStep(Company company,
        Dictionary<string, FinanceAccountModel> accountNumberLookup)
    {
        // Existing tags are loaded once per batch and passed to the validator, rather than queried
        // for each item.
        var existingAssetTags = await _assetRepository.GetAssetTagsByCompanyId(company.Id);
        var validator = new FixedAssetsImportValidator(_messageProvider, accountNumberLookup, existingAssetTags);

        return validator.ValidateAsset;
    }


    private async Task<Dictionary<string, FinanceAccountModel>> CreateAccountNumberLookup(int companyId,
        List<FixedAssetImportItem> assets)
    {
        var importAccounts = await GetImportAccountsDict(companyId, assets);
        var existingAccounts = await GetExistingGroupAccounts(companyId);

        // Existing-group accounts win on key clashes. For example, import {"1200"->A} merged with
        // existing {"1200"->B, "1300"->C} gives {"1200"->B, "1300"->C}.
        return Merge(importAccounts, existingAccounts);
    }

    /// <summary>
    /// This mutates and returns dict1 rather than building a new dictionary, and entries from dict2
    /// overwrite entries with the same key.
    /// </summary>
    private static Dictionary<string, FinanceAccountModel> Merge(Dictionary<string, FinanceAccountModel> dict1,
        Dictionary<string, FinanceAccountModel> dict2)
    {
        foreach (var keyValuePair in dict2)
        {
            dict1[keyValuePair.Key] = keyValuePair.Value;
        }

        return dict1;
    }

    private async Task<Dictionary<string, FinanceAccountModel>> GetExistingGroupAccounts(int companyId)
    {
        var assetGroups = await _assetGroupRepository.GetByCompanyId(companyId);
        // A set is used so that an account shared by several groups is requested only once.
        var groupAccounts = new HashSet<int>();

        foreach (var group in assetGroups)
        {
            groupAccounts.AddDistinctRange(FixedAssetsImportHelpers.UsedAccountIds(group));
        }

        return await _financeAccountRepository.GetAccountNumberLookup(companyId, groupAccounts.ToList());
    }

    private async Task<Dictionary<string, FinanceAccountModel>> GetImportAccountsDict(int companyId,
        List<FixedAssetImportItem> assets)
    {
        // UsedAccountNumbers yields tuples, and only the second element, the account number, is
        // used. Distinct keeps the repository query free of repeats.
        var usedAccounts = assets.SelectMany(FixedAssetsImportHelpers.UsedAccountNumbers).Select(x => x.Item2)
            .Distinct().ToList();

        return await _financeAccountRepository.GetAccountNumberLookup(companyId, usedAccounts);
    }

    private async Task<Action<ProcessedAsset>> CreateGroupResolutionStep(
        Company company,
        Dictionary<string, FinanceAccountModel> accountNumberLookup)
    {
        // Groups are loaded again here, separately from GetExistingGroupAccounts, and handed to
        // the resolver along with the shared lookup.
        var assetGroups = await _assetGroupRepository.GetByCompanyId(company.Id);

        var groupResolver = new FixedAssetsImportGroupResolver(
            company.Id,
            assetGroups,
            accountNumberLookup);

        var groupValidator = new FixedAssetsImportGroupValidator(_messageProvider);

        // A matched group is stored on the asset, and a validation error is appended. Any third
        // outcome throws, which aborts the whole batch instead of marking one item. ValidateGroup
        // runs in every non-throwing case, even after a resolution error was added.
        return (ProcessedAsset asset) =>
        {
            var resolveResult = groupResolver.ResolveAssetGroup(asset.ImportItem);

            resolveResult.Switch(
                group => asset.ResolvedGroup = group,
                error => asset.Errors.Add(error),
                _ => throw new InvalidOperationException(
                    "Group resolution must return either a matched group or a validation error"));

            groupValidator.ValidateGroup(asset);
        };
    }

    private Action<ProcessedAsset> CreateOperationsStep()
    {
        var operationsProcessor = new FixedAssetsImportOperationsPreviewProcessor(_messageProvider);

        return operationsProcessor.CreateOperationsPreview;
    }

    private Action<ProcessedAsset> CreateTransactionsStep(Dictionary<string, FinanceAccountModel> accountNumberLookup)
    {
        var transactionProcessor = new FixedAssetsImportTransactionProcessor(
            _journalFactory,
            _operationLogic,
            _companyProvider,
            accountNumberLookup,
            _messageProvider);

        // The errors list is handed to the processor so it can add problems found while building
        // transactions. The result replaces asset.Transactions.
        return asset => asset.Transactions = transactionProcessor.CreateImportPreview(
            asset.Operations,
            asset.ImportItem,
            asset.ResolvedGroup,
            asset.Errors);
    }

    /// <summary>
    /// This step runs after group resolution and is given the account ids returned by
    /// GetAccountsToExclude for the fixed-asset context.
    /// </summary>
    private Action<ProcessedAsset> CreateAccountExclusionValidationStep(IReadOnlyCollection<int> excludedAccounts)
    {
        var validator = new FixedAssetsImportAccountExclusionValidator(excludedAccounts, _messageProvider);
        return validator.ValidateNewGroupAccounts;
    }

    /// <summary>
    /// The pipeline stops after the first step that leaves any error, so later steps never run on
    /// invalid data. For example, a failed validation leaves ResolvedGroup, Operations and
    /// Transactions unset.
    /// </summary>
    private ProcessedAsset ExecutePipeline(List<Action<ProcessedAsset>> actions, FixedAssetImportItem asset)
    {
        var current = new ProcessedAsset { ImportItem = asset };

        foreach (var action in actions)
        {
            action(current);
            // Errors are checked after the step has run, so whatever that step wrote is kept on
            // the returned item.
            if (current.Errors.Count > 0)
                return current;
        }

        return current;
    }

    private async Task PersistAssetsWithTransactions(
        int companyId,
        List<ProcessedAsset> processedAssets,
        DateTime importDate)
    {
        // The persist-time lookup covers only the account numbers that actually appear as From or
        // To on the previewed transactions, with duplicates removed.
        var transactionAccountNumbers = processedAssets
            .SelectMany(x => x.Transactions)
            .SelectMany(t => new[] { t.FromAccountNumber, t.ToAccountNumber })
            .Distinct()
            .ToList();

        var accountNumberLookup =
            await _financeAccountRepository.GetAccountNumberLookup(companyId, transactionAccountNumbers);

        // A fresh transaction processor is built over this narrower lookup, not the pipeline's
        // merged lookup.
        var transactionProcessor = new FixedAssetsImportTransactionProcessor(
            _journalFactory,
            _operationLogic,
            _companyProvider,
            accountNumberLookup,
            _messageProvider);

        var persistor = new FixedAssetsImportAssetPersistor(
            _assetRepository,
            _assetGroupRepository,
            _financeAccountRepository,
            transactionProcessor,
            _financeAccountLogic);

        await persistor.PersistAssets(companyId, processedAssets, importDate);
    }

    private void SendNotifications(List<ProcessedAsset> processedAssets, int companyId)
    {
        // One group-updated notification is sent for each asset that created a new group, so an
        // empty list is sent when no group was created.
        _notifier.SendToChannel<int>(
        [
            .. processedAssets
                .Where(x => x.NewGroupCreated)
                .Select(x => new FixedAssetGroupUpdatedNotification(x.ResolvedGroup))
        ]);
        // A single import notification carries the ids of all created assets together with the
        // company id.
        _notifier.SendToChannel(
            new FixedAssetsImportNotification(processedAssets.Select(x => x.CreatedItem.Id).ToList(), companyId));
    }
}
