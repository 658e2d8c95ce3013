/*
 * Service layer for fixed-asset groups, where each public operation first runs a private guard and
 * then calls the group repository or the object patcher. Add, edit and delete require both finance
 * and settings access for the group's company, while reading needs finance access only. Add and
 * edit also pass through a FixedAssetsGroupValidator, and delete is refused when the asset
 * repository reports that some asset uses the group. Patch builds a patch object from the field
 * dictionary, validates it, and only then executes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FixedAssets;
namespace WorkBook.FinanceAdministration.Module.Services.FixedAssets;

public class FixedAssetsGroupLogic
{
    private readonly IMessageProvider _messageProvider;
    private readonly IFixedAssetsGroupRepository _assetGroupRepository;
    private readonly IFixedAssetRepository _assetRepository;
    private readonly IObjectPatcher _objectPatcher;
    private readonly IFinanceAccountRepository _financeAccountRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;

    public FixedAssetsGroupLogic(IMessageProvider messageProvider,
                                IFixedAssetsGroupRepository assetGroupRepository,
                                IFixedAssetRepository assetRepository,
                                IObjectPatcher objectPatcher,
                                IFinanceAccountRepository financeAccountRepository,
                                ISettingsAccessChecker settingsAccessChecker)
    {
        _messageProvider = messageProvider;
        _assetGroupRepository = assetGroupRepository;
        _objectPatcher = objectPatcher;
        _financeAccountRepository = financeAccountRepository;
        _settingsAccessChecker = settingsAccessChecker;
        _assetRepository = assetRepository;
    }

    public async Task<FixedAssetsGroup> Add(FixedAssetsGroup entity)
    {
        await EnsureCanAdd(entity);

        return await _assetGroupRepository.Add(entity);
    }

    public async Task<List<FixedAssetsGroup>> GetByCompanyId(int companyId)
    {
        await EnsureCanGet(companyId);

        return await _assetGroupRepository.GetByCompanyId(companyId);
    }

    public async Task Delete(int fixedAssetsGroupId)
    {
        await EnsureCanDelete(fixedAssetsGroupId);

        await _assetGroupRepository.Delete(fixedAssetsGroupId);
    }

    /// <summary>
    /// The patch object is built before any check because the company id used for access and the
    /// original values used by the validator both come from it.
    /// </summary>
    public async Task<FixedAssetsGroup> Patch(Dictionary<string, string> patch)
    {
        var patchObject = await _objectPatcher.PatchObjectAsync<FixedAssetsGroup>(patch);

        // Validation runs before Execute, so a patch rejected by the access checker or the
        // validator is never applied.
        await EnsureCanEdit(patchObject.Original, patchObject.Current, patchObject.GetChangedFields());

        return await patchObject.Execute(true);
    }

    private async Task EnsureCanAdd(FixedAssetsGroup entity)
    {
        await CheckAccessToFinanceAndSettings(entity.CompanyId);

        var validator = new FixedAssetsGroupValidator(_messageProvider, _assetGroupRepository, _financeAccountRepository);

        // Creation has no original, and the predicate answers true for every field name, so the
        // validator treats every field as changed.
        await validator.Validate(null, entity, _ => true);
    }

    private async Task EnsureCanEdit(FixedAssetsGroup original, FixedAssetsGroup current, List<string> changedFields)
    {
        await CheckAccessToFinanceAndSettings(current.CompanyId);

        var validator = new FixedAssetsGroupValidator(_messageProvider, _assetGroupRepository, _financeAccountRepository);

        // The predicate is changedFields.Contains, so the validator treats only the fields named
        // in the patch as changed.
        await validator.Validate(original, current, changedFields.Contains);
    }

    private async Task EnsureCanGet(int companyId)
    {
        await CheckAccessToFinance(companyId);
    }

    private async Task EnsureCanDelete(int fixedAssetsGroupId)
    {
        // The group is loaded first because the company id for the access check comes from the
        // stored record, not from the caller.
        var group = await _assetGroupRepository.Get(fixedAssetsGroupId);

        if (group is null)
            throw new WorkBookMessageException("Invalid group id");

        await CheckAccessToFinanceAndSettings(group.CompanyId);

        // The usage check comes after the access check, so a caller without access gets the access
        // failure before learning whether the group is in use.
        if (await IsAssetGroupUsed(group))
            throw new WorkBookMessageException("Cannot remove group that is assigned to an asset");
    }

    private async Task CheckAccessToFinanceAndSettings(int companyId)
    {
        // Finance access is checked first and settings access second, each awaited in turn, so a
        // caller lacking both gets the finance failure.
        await _settingsAccessChecker.CheckAccessToFinance(companyId);
        await _settingsAccessChecker.CheckAccessToSettings(companyId);
    }

    private Task CheckAccessToFinance(int companyId)
        => _settingsAccessChecker.CheckAccessToFinance(companyId);

    private Task<bool> IsAssetGroupUsed(FixedAssetsGroup fixedAssetsGroup)
        => _assetRepository.IsGroupUsed(fixedAssetsGroup.Id);
}
