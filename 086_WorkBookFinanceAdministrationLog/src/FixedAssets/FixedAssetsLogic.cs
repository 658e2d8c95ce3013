/*
 * Runs fixed-asset work for a company: listing, fetching, adding, patching, deleting, and building
 * a financial log with a running book value. Each public method first checks that fixed assets are
 * enabled for the company and that the caller has finance access; GetByIds alone can return an
 * empty list before these checks. Add and Patch validate through FixedAssetValidator, then write
 * inside CreateTransactionAsync. They record a creation or group-change operation through the
 * operation logic, using the asset group's depreciation settings and today's date. Additions,
 * updates and deletions each send a FixedAssetUpdatedNotification through the notifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using RestMessageProvider = WorkBook.RestEngine.Shared.ServiceTools.IMessageProvider;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class FixedAssetsLogic
{
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IFixedAssetsGroupRepository _assetsGroupRepository;
    private readonly IObjectPatcher _objectPatcher;
    private readonly ISettingsAccessChecker _settingsAccessChecker;
    private readonly INotifier _notifier;
    private readonly ICompanyQuerier _companyQuerier;
    private readonly IFinanceAccountRepository _financeAccountRepository;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IDbConnector _dbConnector;
    private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
    private readonly RestMessageProvider _messageProvider;
    private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;

    public FixedAssetsLogic(
        IFixedAssetRepository assetRepository,
        IFixedAssetsGroupRepository assetsGroupRepository,
        IFixedAssetOperationLogic fixedAssetOperationLogic,
        IObjectPatcher objectPatcher,
        ISettingsAccessChecker settingsAccessChecker,
        INotifier notifier,
        ICompanyQuerier companyQuerier,
        IFinanceAccountRepository financeAccountRepository,
        IDateTimeProvider dateTimeProvider,
        IDbConnector dbConnector,
        RestMessageProvider messageProvider,
        FixedAssetEnabledValidator fixedAssetEnabledValidator)
    {
        _assetRepository = assetRepository;
        _assetsGroupRepository = assetsGroupRepository;
        _objectPatcher = objectPatcher;
        _settingsAccessChecker = settingsAccessChecker;
        _notifier = notifier;
        _companyQuerier = companyQuerier;
        _financeAccountRepository = financeAccountRepository;
        _dateTimeProvider = dateTimeProvider;
        _dbConnector = dbConnector;
        _fixedAssetOperationLogic = fixedAssetOperationLogic;
        _messageProvider = messageProvider;
        _fixedAssetEnabledValidator = fixedAssetEnabledValidator;
    }

    /// <summary>
    /// The repository applies the optional filter, and the visualization step receives
    /// reportingDate as given, null included.
    /// </summary>
    public async Task<List<FixedAssetVisualization>> GetByCompanyId(int companyId, DateTime? reportingDate = null, FixedAssetsFilterCriteria filterCriteria = null)
    {
        await EnsureCanGet(companyId);

        var result = await _assetRepository.GetByCompanyId(companyId, filterCriteria);
        return await _assetRepository.GetAssetsVisualization(companyId, result, reportingDate);
    }

    private async Task EnsureCanGet(int companyId)
    {
        // The enabled check is synchronous and runs first, so a company without fixed assets fails
        // before any access lookup is awaited.
        CheckFixedAssetsEnabled(companyId);

        await CheckAccessToFinance(companyId);
    }

    private Task CheckAccessToFinance(int companyId)
    {
        return _settingsAccessChecker.CheckAccessToFinance(companyId);
    }

    private void CheckFixedAssetsEnabled(int companyId)
    {
        _fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
    }

    /// <summary>
    /// Добавление основного средства
    /// </summary>
    /// <param name="entity">Основное средство</param>
    /// <param name="count">Количество основных средством с такими же параметрами</param>
    /// <exception cref="QuantityMustBePositiveException">Если значение количества задано некорректно</exception>
    /// <exception cref="FixedAssetNumberAlreadyBeingUsedException">Если в компании уже есть основное средство с таким номером</exception>
    /// <returns>Идентификаторы добавленных основных средств</returns>
    public async Task<List<int>> Add(FixedAsset entity, int count = 1)
    {
        // Zero or a negative count is rejected before any check or write.
        if (count < 1)
        {
            throw new QuantityMustBePositiveException();
        }

        // Any count above 1 marks the validation context as a batch creation; a count of exactly 1
        // does not.
        await EnsureCanAdd(entity, isBatchCreation: count > 1);

        // The insert, the creation operations and the notifications all run inside the delegate
        // passed to CreateTransactionAsync, which returns the new ids.
        return await _dbConnector.CreateTransactionAsync(async () =>
        {
            var ids = await _assetRepository.Add(entity, count);
            await InsertCreation(entity, ids);
            // One notification is built per new id and upcast so the list has the element type
            // BaseNotification<int>; it is sent from inside the transaction delegate.
            _notifier.SendToChannel(ids.Select(id => new FixedAssetUpdatedNotification(id, entity.CompanyId, NotificationType.Add) as BaseNotification<int>).ToList());
            return ids;
        });
    }

    private async Task InsertCreation(FixedAsset asset, List<int> assetIds)
    {
        // Time of day is dropped, so every operation recorded in one call carries the same
        // calendar date.
        var today = _dateTimeProvider.Now.Date;
        // The group is loaded once per call, and its depreciation method, useful life, percentage
        // and company id are copied into the operation for every id.
        var group = await _assetsGroupRepository.Get(asset.AssetGroupId);
        foreach (var id in assetIds)
        {
            await _fixedAssetOperationLogic.InsertCreation(id, today, group.DepreciationMethod, group.UsefulLifeMonths, group.DepreciationPercentage, group.CompanyId);
        }
    }

    private async Task InsertGroupChange(FixedAsset asset, IEnumerable<int> assetIds)
    {
        var today = _dateTimeProvider.Now.Date;
        // The asset passed in is the updated one, so this reads the group the asset now belongs
        // to.
        var group = await _assetsGroupRepository.Get(asset.AssetGroupId);
        foreach (var id in assetIds)
        {
            await _fixedAssetOperationLogic.InsertGroupChange(id, today, group.DepreciationMethod, group.UsefulLifeMonths, group.DepreciationPercentage, group.CompanyId);
        }
    }

    /// <summary>
    /// Обновление части полей основного средства
    /// </summary>
    /// <param name="patch">Только изменяемые поля и их новые значения</param>
    /// <exception cref="FixedAssetNumberAlreadyBeingUsedException">Если в компании уже есть основное средство с таким номером</exception>
    /// <returns>Обновленное основное средство</returns>
    public async Task<FixedAsset> Patch(Dictionary<string, string> patch)
    {
        // The patcher yields both the Original and the Current state; changedFields holds the
        // names of the properties the patch changed.
        var patchObject = await _objectPatcher.PatchObjectAsync<FixedAsset>(patch);
        var changedFields = patchObject.GetChangedFields();

        // Validation gets both states and the changed field names, and runs before the transaction
        // opens.
        await EnsureCanEdit(patchObject.Original, patchObject.Current, changedFields);

        var result = await _dbConnector.CreateTransactionAsync(async () =>
        {
            var updatedAsset = await patchObject.Execute();
            // A group-change operation is recorded only when AssetGroupId was among the changed
            // fields; other edits write no operation.
            if (changedFields.Contains(nameof(FixedAsset.AssetGroupId)))
            {
                await InsertGroupChange(updatedAsset, new List<int>(1){updatedAsset.Id});
            }

            return updatedAsset;
        });

        // Unlike Add, the update notification is sent after the transaction call has returned.
        _notifier.SendToChannel(new FixedAssetUpdatedNotification(
            patchObject.Current.Id, patchObject.Current.CompanyId, NotificationType.Update));

        return result;
    }

    private async Task EnsureCanAdd(FixedAsset entity, bool isBatchCreation)
    {
        CheckFixedAssetsEnabled(entity.CompanyId);
        await CheckAccessToFinance(entity.CompanyId);
        // A fresh validator is built on every call from the two repositories.
        await new FixedAssetValidator(_assetRepository, _assetsGroupRepository).Validate(FixedAssetValidationContext.Create(entity, isBatchCreation));
    }

    private async Task EnsureCanEdit(FixedAsset original, FixedAsset current, ICollection<string> changedFields)
    {
        CheckFixedAssetsEnabled(current.CompanyId);
        await CheckAccessToFinance(current.CompanyId);
        await new FixedAssetValidator(_assetRepository, _assetsGroupRepository).Validate(FixedAssetValidationContext.Create(original, current, changedFields));
    }

    /// <summary>
    /// Удаление основного средства
    /// </summary>
    /// <param name="fixedAssetId">Основное средство</param>
    /// <exception cref="FixedAssetNotFoundException">Если такого основного средства не существует</exception>
    /// <exception cref="CannotDeletePostedAssetException">Если его нельзя удалить, так как по нему уже происходили проводки</exception>
    public async Task Delete(int fixedAssetId)
    {
        // EnsureCanDelete returns the loaded asset so its CompanyId is still available for the
        // notification after the row is deleted.
        var asset = await EnsureCanDelete(fixedAssetId);
        await _assetRepository.Delete(fixedAssetId);
        _notifier.SendToChannel(new FixedAssetUpdatedNotification(fixedAssetId, asset.CompanyId, NotificationType.Delete));
    }

    private async Task<FixedAsset> EnsureCanDelete(int assetId)
    {
        // The asset is loaded before the feature and access checks because the company id comes
        // from the asset itself.
        var asset = await _assetRepository.GetById(assetId);
        if (asset == null)
        {
            throw new FixedAssetNotFoundException();
        }

        CheckFixedAssetsEnabled(asset.CompanyId);
        await CheckAccessToFinance(asset.CompanyId);

        // An asset that already has journal postings is rejected with
        // CannotDeletePostedAssetException.
        if (await _assetRepository.IsPostedInJournal(assetId))
        {
            throw new CannotDeletePostedAssetException();
        }

        return asset;
    }

    public async Task<FixedAssetVisualization> GetById(int id)
    {
        var entity = await _assetRepository.GetById(id);
        if (entity == null)
        {
            throw new FixedAssetNotFoundException();
        }

        CheckFixedAssetsEnabled(entity.CompanyId);
        await CheckAccessToFinance(entity.CompanyId);

        return await _assetRepository.GetAssetVisualization(entity);
    }

    public async Task<List<FixedAssetVisualization>> GetByIds(int companyId, List<int> ids)
    {
        // A company id of zero or below is rejected before any lookup.
        if (companyId <= 0)
        {
            throw new MissingCompanyIdException();
        }

        var assets = await _assetRepository.GetByIds(ids);
        // A null or empty result returns an empty list before the enabled and access checks run.
        if (assets == null || assets.Count == 0)
        {
            return new List<FixedAssetVisualization>();
        }

        // A single asset from another company rejects the whole request.
        if (assets.Exists(x => x.CompanyId != companyId))
        {
            throw new AssetsNotBelongToCompanyException();
        }

        CheckFixedAssetsEnabled(companyId);
        await CheckAccessToFinance(companyId);

        return await _assetRepository.GetAssetsVisualization(companyId, assets);
    }

    public async Task<List<FixedAssetFinancialLogEntry>> GetLog(int fixedAssetId)
    {
        // The asset is loaded by id to get its company and name; a missing id yields an empty list
        // and so FixedAssetNotFoundException.
        var assets = await _assetRepository.GetByIds(new List<int> { fixedAssetId });
        if (assets.Count == 0)
        {
            throw new FixedAssetNotFoundException();
        }

        var companyId = assets[0].CompanyId;

        CheckFixedAssetsEnabled(companyId);
        await CheckAccessToFinance(companyId);

        var company = await _companyQuerier.GetCompany(companyId);

        var postingsDict = await _assetRepository.GetFinancePostings(new List<int> { fixedAssetId });
        // An asset with no entry in the postings dictionary gets an empty log.
        if (!postingsDict.TryGetValue(fixedAssetId, out var postings))
        {
            return new List<FixedAssetFinancialLogEntry>();
        }

        // Account details are fetched once for the distinct account ids and then looked up by key
        // for each posting.
        var accountsMap = await CreateFinanceAccountMap(postings.Select(x => x.FinanceAccountId).Distinct());

        var result = new List<FixedAssetFinancialLogEntry>();
        decimal bookValue = 0;
        // Postings are replayed in ascending Id order so the running book value builds up in that
        // order.
        foreach (var postOp in postings.OrderBy(x => x.Id))
        {
            // A Debit subtype adds Amount as is, a Credit subtype adds its negation: Amount 500 on
            // an ImprovementsDebit posting raises the total by 500, Amount 200 on a
            // DepreciationAccrualCredit lowers it by 200.
            var bookValueDelta = CalcCurrentBookValueDelta(postOp);
            if (bookValueDelta.HasValue)
            {
                bookValue += bookValueDelta.Value;
            }

            // Amount is split by sign: 300 gives Debit 300 and Credit 0, -300 gives Debit 0 and
            // Credit 300, and 0 gives both 0. BookValue stays null for postings that do not move
            // the book value.
            result.Add(new FixedAssetFinancialLogEntry
            {
                CompanyId = companyId,
                Date = postOp.PostDate,
                FixedAssetId = postOp.FixedAssetId,
                FixedAssetName = assets[0].Name,
                Debit = postOp.Amount > 0 ? postOp.Amount : 0,
                Credit = postOp.Amount < 0 ? -postOp.Amount : 0,
                Amount = postOp.Amount,
                OperationType = postOp.OperationType,
                BookValue = bookValueDelta.HasValue ? bookValue : null,
                ResourceId = postOp.UpdateResId,
                CurrencyId = company.CurrencyID,
                AccountNumber = accountsMap[postOp.FinanceAccountId].AccountNumber,
                AccountName = accountsMap[postOp.FinanceAccountId].AccountDescription,
                JournalNumber = postOp.JournalNumber,
                OperationId = postOp.FixedAssetOperationId
            });
        }

        return result;
    }

    public async Task<List<string>> GetFixedAssetsLocations(int companyId)
    {
        await EnsureCanGet(companyId);

        return await _assetRepository.GetAssetLocationsByCompanyId(companyId);
    }

    private async Task<Dictionary<int, FinanceAccountModel>> CreateFinanceAccountMap(IEnumerable<int> accountIds)
    {
        var accounts = await _financeAccountRepository.GetByIds(accountIds);
        // ToDictionary throws ArgumentException if two returned accounts share an Id.
        return accounts.ToDictionary(x => x.Id);
    }

    private static decimal? CalcCurrentBookValueDelta(FixedAssetPostingOperation x)
    {
        // Only postings whose reference type is one of these three fixed-asset types can change
        // the book value.
        bool useBookValue = x.ReferenceType is RefType.FixedAssets or RefType.FixedAssetsOperationForward or RefType.FixedAssetsOperationBackward;
        if (!useBookValue)
        {
            return null;
        }

        // Within those types, only these four subtypes carry a delta; any other subtype yields
        // null and leaves the running total unchanged.
        return x.ReferenceSubType switch
        {
            RefSubType.FixedAssetsDepreciationAccrualDebit => x.Amount,
            RefSubType.FixedAssetsDepreciationAccrualCredit => -x.Amount,
            RefSubType.FixedAssetsImprovementsCredit => -x.Amount,
            RefSubType.FixedAssetsImprovementsDebit => x.Amount,
            _ => null
        };
    }
}
