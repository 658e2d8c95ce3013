/*
 * Service layer for fixed assets: every path checks finance access for the asset's company before
 * reading or writing, and add and patch also run a FixedAssetValidator. Adding stores count copies
 * of an asset and gives each new id a depreciation setup dated today, taken from its group's
 * method, useful life and percentage; both steps run in one CreateTransactionAsync callback. A
 * patch that changes AssetGroupId inserts a new setup for the asset, and every successful patch
 * sends an update notification. GetLog turns an asset's finance postings into ledger rows with
 * debit, credit and a running book value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.Patching;
using WorkBook.FinanceAdministration.Logic.FixedAssets;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Models;

namespace WorkBook.FinanceAdministration.Module.Services.FixedAssets;

public class FixedAssetsLogic
{
    private readonly IMessageProvider _messageProvider;
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _assetsGroupRepository;
    
    private readonly IObjectPatcher _objectPatcher;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    
    private readonly INotifier _notifier;
    
    private readonly ICompanyQuerier _companyQuerier;
    
    private readonly IFinanceAccountRepository _financeAccountRepository;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IDbTransactionCreator _dbTransactionCreator;
    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
    

    public FixedAssetsLogic(
        IMessageProvider messageProvider,
        IFixedAssetRepository assetRepository,
        IFixedAssetsGroupRepository assetsGroupRepository,
        IFixedAssetOperationLogic fixedAssetOperationLogic,
        IObjectPatcher objectPatcher,
        ISettingsAccessChecker settingsAccessChecker,
        INotifier notifier,
        ICompanyQuerier companyQuerier,
        IFinanceAccountRepository financeAccountRepository,
        IDateTimeProvider dateTimeProvider, IDbTransactionCreator dbTransactionCreator)
    {
        _messageProvider = messageProvider;
        _assetRepository = assetRepository;
        _assetsGroupRepository = assetsGroupRepository;
        _objectPatcher = objectPatcher;
        _settingsAccessChecker = settingsAccessChecker;
        _notifier = notifier;
        _companyQuerier = companyQuerier;
        _financeAccountRepository = financeAccountRepository;
        _dateTimeProvider = dateTimeProvider;
        _dbTransactionCreator = dbTransactionCreator;
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
    }

    /// <summary>
    /// The repository applies the optional assetGroupId filter when loading assets, and
    /// reportingDate goes only to the visualization step.
    /// </summary>
    public async Task<List<FixedAssetVisualization>> GetByCompanyId(int companyId,
        DateTime? reportingDate = null, int? assetGroupId = null)
    {
        await EnsureCanGet(companyId);

        var assets = await _assetRepository.GetByCompanyId(companyId, assetGroupId);
        return await _assetRepository.GetAssetsVisualization(companyId, assets, reportingDate);
    }

    private Task EnsureCanGet(int companyId)
    {
        return CheckAccessToFinance(companyId);
    }

    private Task CheckAccessToFinance(int companyId)
        => _settingsAccessChecker.CheckAccessToFinance(companyId);

    /// <summary>
    /// A count of zero or less is rejected before the access check; a count above one marks the
    /// request as a batch creation for the validator.
    /// </summary>
    public async Task<List<int>> Add(FixedAsset entity, int count = 1)
    {
        if (count < 1)
            throw new WorkBookMessageException("Quantity must be greater than 0");

        await EnsureCanAdd(entity, count > 1);

        // Inserting the assets and their depreciation setups happen in the same callback, and the
        // callback returns the new ids in the order the repository produced them.
        return await _dbTransactionCreator.CreateTransactionAsync(async () =>
        {
            var newAssetIds = await _assetRepository.Add(entity, count);

            await InsertDepreciationSetup(entity, newAssetIds);

            return newAssetIds;
        });
    }

    /// <summary>
    /// The group is read once and its depreciation method, useful life and percentage are applied
    /// to every id in the list. The date is Now truncated to midnight, so a call made in the
    /// afternoon still records the start of that day.
    /// </summary>
    private async Task InsertDepreciationSetup(FixedAsset asset, List<int> assetIds)
    {
        var today = _dateTimeProvider.Now.Date;

        var group = await _assetsGroupRepository.Get(asset.AssetGroupId);
        foreach (var assetId in assetIds)
        {
            await _fixedAssetOperationLogic.InsertDepreciationSetup(assetId, today,
                    group.DepreciationMethod, group.UsefulLifeMonths, group.DepreciationPercentage);
        }
    }

    public async Task<FixedAsset> Patch(Dictionary<string, string> patch)
    {
        var patchObject = await _objectPatcher.PatchObjectAsync<FixedAsset>(patch);
        // Changed fields are captured before Execute, so the group-change test below sees the
        // fields named in the patch.
        var changedFields = patchObject.GetChangedFields();

        await EnsureCanEdit(patchObject.Original, patchObject.Current, changedFields);

        var result = await _dbTransactionCreator.CreateTransactionAsync(async () =>
        {
            var result = await patchObject.Execute(true);
            
            if (changedFields.Contains(nameof(FixedAsset.AssetGroupId)))
            {
                // The setup is read from the patched asset, so it uses the new group's parameters
                // and today's date.
                await InsertDepreciationSetup(result, [result.Id]);
            }

            return result;
        });
        
        // The notification is sent only after the transaction callback returns, using the id from
        // the patched object.
        _notifier.SendToChannel(new FixedAssetUpdatedNotification(patchObject.Current.Id));

        return result;
    }

    private async Task EnsureCanAdd(FixedAsset entity, bool isBatchCreation)
    {
        await CheckAccessToFinance(entity.CompanyId);

        var validator = new FixedAssetValidator(_messageProvider, _assetRepository, _assetsGroupRepository);

        await validator.Validate(FixedAssetValidationContext.Create(entity, isBatchCreation));
    }

    private async Task EnsureCanEdit(FixedAsset original, FixedAsset current, List<string> changedFields)
    {
        await CheckAccessToFinance(current.CompanyId);

        var validator = new FixedAssetValidator(_messageProvider, _assetRepository, _assetsGroupRepository);

        await validator.Validate(FixedAssetValidationContext.Create(original, current, changedFields));
    }

    public async Task Delete(int fixedAssetId)
    {
        await EnsureCanDelete(fixedAssetId);

        await _assetRepository.Delete(fixedAssetId);
    }

    private async Task EnsureCanDelete(int assetId)
    {
        // A missing asset raises the FixedAssets_InvalidAssetId message before any access check,
        // because the company id comes from the stored asset.
        var asset = await _assetRepository.GetById(assetId) ?? throw _messageProvider.MessageException(MessageEnum.FixedAssets_InvalidAssetId);

        await CheckAccessToFinance(asset.CompanyId);

        // An asset already posted in a journal cannot be deleted, even by a caller with access.
        if (await _assetRepository.IsPostedInJournal(assetId))
            throw new WorkBookMessageException("Cannot delete an already posted asset.");
    }

    public async Task<FixedAssetVisualization> GetById(int id)
    {
        var asset = await _assetRepository.GetById(id) ?? throw _messageProvider.MessageException(MessageEnum.FixedAssets_InvalidAssetId);

        await CheckAccessToFinance(asset.CompanyId);

        return await _assetRepository.GetAssetVisualization(asset);
    }

    /// <summary>
    /// A company id of zero or less is rejected before any lookup.
    /// </summary>
    public async Task<List<FixedAssetVisualization>> GetByIds(int companyId, List<int> ids)
    {
        if (companyId <= 0)
            throw _messageProvider.MessageException(MessageEnum.FixedAssets_InvalidCompanyId);

        var assets = await _assetRepository.GetByIds(ids);

        // Return empty list if no assets found
        if (assets == null || assets.Count == 0)
            return new List<FixedAssetVisualization>();
        
        // Validate that all assets belong to the specified company
        if (assets.Exists(x => x.CompanyId != companyId))
            throw new WorkBookMessageException("One or more assets do not belong to the specified company.");

        await CheckAccessToFinance(companyId);
        return await _assetRepository.GetAssetsVisualization(companyId, assets);
    }

    public async Task<List<FixedAssetLogEntry>> GetLog(int fixedAssetId)
    {
        // The asset is loaded by id so that its company, not a caller value, decides the access
        // check and the currency.
        var assets = await _assetRepository.GetByIds([fixedAssetId]);
        if (assets.Count == 0) throw _messageProvider.MessageException(MessageEnum.FixedAssets_InvalidAssetId);
        var companyId = assets[0].CompanyId;

        await CheckAccessToFinance(companyId);

        var company = await _companyQuerier.GetCompany(companyId);
        // When the postings map has no entry for this asset, the log is an empty list.
        if (!(await _assetRepository.GetFinancePostings([fixedAssetId])).TryGetValue(fixedAssetId, out var postings))
            return [];

        // Get all unique finance account IDs from postings
        var financeAccountIds = postings.Select(x => x.FinanceAccountId).Distinct();

        // Load finance accounts by their IDs
        var financeAccountsById = await CreateFinanceAccountMap(financeAccountIds);

        var result = new List<FixedAssetLogEntry>();
        // The running book value starts at zero, and postings are walked in Id order, not by post
        // date.
        var openBalance = 0m;

        foreach (var item in postings.OrderBy(x => x.Id))
        {
            // Example: a capitalization of 1000 gives delta +1000 and a book value of 1000; a
            // following depreciation with Amount 100 gives delta -100 and a book value of 900; a
            // posting with no delta leaves the balance unchanged and its BookValue null.
            var delta = CalcCurrentBookValueDelta(item);
            if (delta.HasValue)
                openBalance += delta.Value;

            // Positive amounts go to Debit, and negative amounts are shown as a positive Credit:
            // an amount of -250 gives Debit 0 and Credit 250.
            result.Add(new FixedAssetLogEntry
            {
                CompanyId = companyId,
                Date = item.PostDate,
                FixedAssetId = item.FixedAssetId,
                FixedAssetName = assets[0].Name,
                Debit = item.Amount > 0 ? item.Amount : 0,
                Credit = item.Amount < 0 ? -item.Amount : 0,
                Amount = item.Amount,
                Operation = GetDescription(item),
                BookValue = delta.HasValue ? openBalance : null,
                ResourceId = item.UpdateResId,
                CurrencyId = company.CurrencyID,
                AccountNumber = financeAccountsById[item.FinanceAccountId].AccountNumber,
                AccountName = financeAccountsById[item.FinanceAccountId].AccountDescription,
                JournalNumber = item.JournalNumber
            });
        }

        return result;
    }

    private async Task<Dictionary<int, FinanceAccountModel>> CreateFinanceAccountMap(IEnumerable<int> accountIds)
    {
        var accounts = await _financeAccountRepository.GetByIds(accountIds);
        // The map is keyed by account Id, so each posting looks up its account number and
        // description directly.
        return accounts.ToDictionary(x => x.Id);
    }


    /// <summary>
    /// Only voucher, opening-balance and adjustment reference types can move the book value. Within
    /// them, capitalization and both revalue-up subtypes add the amount, while depreciation,
    /// opening-balance depreciation and both revalue-down subtypes subtract it; any other subtype
    /// gives null.
    /// </summary>
    private static decimal? CalcCurrentBookValueDelta(FixedAssetPostingOperation x)
    {
        if (x.ReferenceType is not (RefType.VoucherType or RefType.FixedAssetsOpeningBalances or RefType.FixedAssetsAdjustment))
            return null;

        return x.ReferenceSubType switch
        {
            RefSubType.FixedAssetsCapitalization => x.Amount,
            RefSubType.FixedAssetsDepreciation => -x.Amount,
            RefSubType.FixedAssetsOpeningBalancesDepreciation => -x.Amount,
            RefSubType.FixedAssetsAdjustmentRevalueDown => -x.Amount,
            RefSubType.FixedAssetsDisposalRevaluationDown => -x.Amount,
            RefSubType.FixedAssetsAdjustmentRevalueUp => x.Amount,
            RefSubType.FixedAssetsDisposalRevaluationUp => x.Amount,
            _ => null
        };
    }

    /// <summary>
    /// Maps the posting subtype to the label shown in the log's Operation column; any subtype not
    /// listed gets an empty string.
    /// </summary>
    private static string GetDescription(FixedAssetPostingOperation x)
    {
        return x.ReferenceSubType switch
        {
            RefSubType.FixedAssetsCapitalization => "Capitalization",
            RefSubType.FixedAssetsDepreciation => "Depreciation",
            RefSubType.FixedAssetsOpeningBalancesDepreciation => "Depreciation",
            RefSubType.FixedAssetsAdjustmentRevalueDown => "Revaluation",
            RefSubType.FixedAssetsDisposalRevaluationDown => "Revaluation",
            RefSubType.FixedAssetsDisposalRevaluationUp => "Disposal",
            RefSubType.FixedAssetsDisposalCapitalisationCost => "Disposal",
            _ => string.Empty
        };
    }
}
