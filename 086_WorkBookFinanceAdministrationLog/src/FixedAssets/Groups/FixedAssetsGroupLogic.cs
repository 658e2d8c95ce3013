/*
 * Enforces the rules for creating, listing, patching and deleting fixed-asset groups, then
 * forwards each accepted change to the group repository and announces it on the notification
 * channel. Every operation first checks that fixed assets are enabled for the company and that the
 * caller has finance access; writes also require settings access. Adds and patches pass through
 * FixedAssetsGroupValidator before anything is stored, and deletes are refused while any asset is
 * still assigned to the group. A notification is sent only after the repository call or patch
 * execution returns without throwing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FinanceAccount;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Groups
{
    public class FixedAssetsGroupLogic
    {
        private readonly IFixedAssetsGroupRepository _assetGroupRepository;
        private readonly IFixedAssetRepository _assetRepository;
        private readonly IObjectPatcher _objectPatcher;
        private readonly IFinanceAccountRepository _financeAccountRepository;
        private readonly ISettingsAccessChecker _settingsAccessChecker;
        private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;
        private readonly INotifier _notifier;
        private readonly FinanceAccountLogic _financeAccountLogic;

        public FixedAssetsGroupLogic(IFixedAssetsGroupRepository assetGroupRepository, IFixedAssetRepository assetRepository, IObjectPatcher objectPatcher, IFinanceAccountRepository financeAccountRepository,
            ISettingsAccessChecker settingsAccessChecker, FixedAssetEnabledValidator fixedAssetEnabledValidator, INotifier notifier, FinanceAccountLogic financeAccountLogic)
        {
            _assetGroupRepository = assetGroupRepository;
            _objectPatcher = objectPatcher;
            _financeAccountRepository = financeAccountRepository;
            _assetRepository = assetRepository;
            _settingsAccessChecker = settingsAccessChecker;
            _assetRepository = assetRepository;
            _fixedAssetEnabledValidator = fixedAssetEnabledValidator;
            _notifier = notifier;
            _financeAccountLogic = financeAccountLogic;
        }

        /// <summary>
        /// Each Requires/Allows pair gives the same answer for a given method, so useful life and
        /// depreciation percentage are each either mandatory or forbidden, never optional:
        /// DecliningBalance needs a percentage and no useful life, and every other method needs the
        /// reverse.
        /// </summary>
        public static bool RequiresUsefulLife(DepreciationMethod method) => method != DepreciationMethod.DecliningBalance;
        public static bool RequiresDepreciationPercentage(DepreciationMethod method) => method == DepreciationMethod.DecliningBalance;
        public static bool AllowsDepreciationPercentage(DepreciationMethod method) => method == DepreciationMethod.DecliningBalance;
        public static bool AllowsUsefulLife(DepreciationMethod method) => method != DepreciationMethod.DecliningBalance;
        
        public async Task<FixedAssetsGroup> Add(FixedAssetsGroup entity)
        {
            // Validation runs before the repository call, so a rejected group is never stored and
            // no Created notification is sent.
            await EnsureCanAdd(entity);
            var group = await _assetGroupRepository.Add(entity);
            _notifier.SendToChannel(new FixedAssetGroupUpdatedNotification(group, NotificationType.Created));

            return group;
        }

        public async Task<List<FixedAssetsGroup>> GetByCompanyId(int companyId)
        {
            // Reading groups checks finance access only, while the write paths below also check
            // settings access.
            await EnsureCanGet(companyId);
            return await _assetGroupRepository.GetByCompanyId(companyId);
        }

        public async Task Delete(int fixedAssetsGroupId)
        {
            // The group is loaded before deletion so the Deleted notification can still carry its
            // data once the row is gone.
            var group = await EnsureCanDelete(fixedAssetsGroupId);
            await _assetGroupRepository.Delete(fixedAssetsGroupId);
            _notifier.SendToChannel(new FixedAssetGroupUpdatedNotification(group, NotificationType.Deleted));
        }

        public async Task<FixedAssetsGroup> Patch(Dictionary<string, string> patch)
        {
            // The patcher yields the stored Original, the merged Current and the list of changed
            // field names, which drive validation below.
            var patchObject = await _objectPatcher.PatchObjectAsync<FixedAssetsGroup>(patch);
            await EnsureCanPatch(patchObject.Original, patchObject.Current, patchObject.GetChangedFields());

            // Execute is reached only when validation did not throw, so an invalid patch never
            // persists.
            var group = await patchObject.Execute();
            _notifier.SendToChannel(new FixedAssetGroupUpdatedNotification(group, NotificationType.Updated));

            return group;
        }

        private async Task EnsureCanAdd(FixedAssetsGroup entity)
        {
            CheckFixedAssetsEnabled(entity.CompanyId);
            await CheckAccessToFinanceAndSettings(entity.CompanyId);

            var validator = new FixedAssetsGroupValidator(_assetGroupRepository, _financeAccountRepository, _assetRepository, _financeAccountLogic);
            // A null original with an always-true predicate makes the validator treat every field
            // as newly set, so all field and account checks run.
            await validator.Validate(null, entity, _ => true);
        }

        private async Task EnsureCanPatch(FixedAssetsGroup original, FixedAssetsGroup current, List<string> changedFields)
        {
            CheckFixedAssetsEnabled(current.CompanyId);
            await CheckAccessToFinanceAndSettings(current.CompanyId);

            var validator = new FixedAssetsGroupValidator(_assetGroupRepository, _financeAccountRepository, _assetRepository, _financeAccountLogic);
            // Passing changedFields.Contains as the predicate limits the per-field checks to the
            // fields this patch touches.
            await validator.Validate(original, current, changedFields.Contains);
        }

        private async Task EnsureCanGet(int companyId)
        {
            CheckFixedAssetsEnabled(companyId);
            await CheckAccessToFinance(companyId);
        }

        private async Task<FixedAssetsGroup> EnsureCanDelete(int fixedAssetsGroupId)
        {
            var group = await _assetGroupRepository.Get(fixedAssetsGroupId);

            // A missing id is reported before the enablement and access checks, because those need
            // the group's CompanyId.
            if (group == null)
            {
                throw new InvalidGroupIdException();
            }

            CheckFixedAssetsEnabled(group.CompanyId);
            await CheckAccessToFinanceAndSettings(group.CompanyId);

            // Deletion is refused while any fixed asset still references the group.
            if (await IsAssetGroupUsed(group))
            {
                throw new CannotRemoveGroupAssignedToAssetException();
            }

            return group;
        }

        private void CheckFixedAssetsEnabled(int companyId) => _fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
        /// <summary>
        /// Finance access is checked before settings access, so a caller lacking both gets the
        /// finance failure.
        /// </summary>
        private async Task CheckAccessToFinanceAndSettings(int companyId)
        {
            await _settingsAccessChecker.CheckAccessToFinance(companyId);
            await _settingsAccessChecker.CheckAccessToSettings(companyId);
        }

        private Task CheckAccessToFinance(int companyId) => _settingsAccessChecker.CheckAccessToFinance(companyId);


        private Task<bool> IsAssetGroupUsed(FixedAssetsGroup fixedAssetsGroup)
        {
            return _assetRepository.IsGroupUsed(fixedAssetsGroup.Id);
        }
    }
}
