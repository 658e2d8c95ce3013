/*
 * Validates a fixed-asset group before it is created or patched, throwing a specific exception at
 * the first rule broken. A field-changed predicate decides which checks run: a new group counts
 * every field as changed, while a patch counts only the fields it touches. Per-field checks cover
 * the name, depreciation method, useful life, percentage and the five finance-account links, and
 * fields that drive depreciation are locked once assets use the group. Cross-field checks between
 * method, useful life and percentage always run on the merged group, and on a patch the accounts
 * being replaced are checked for existing transactions before the new accounts are validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FinanceAccount;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Groups
{
    internal class FixedAssetsGroupValidator
    {
        private readonly IFixedAssetsGroupRepository _assetGroups;
        private readonly IFinanceAccountRepository _financeAccountRepository;
        private readonly IFixedAssetRepository _assetRepository;
        private readonly FinanceAccountLogic _financeAccountLogic;

        /// <summary>
        /// Fields a patch may never change; each access builds a new list, so callers cannot alter
        /// the set.
        /// </summary>
        internal static List<string> NotPatchableFields => new()
        {
            nameof(FixedAssetsGroup.CompanyId)
        };

        public FixedAssetsGroupValidator(IFixedAssetsGroupRepository assetGroups, IFinanceAccountRepository financeAccountRepository, IFixedAssetRepository assetRepository, FinanceAccountLogic financeAccountLogic)
        {
            _assetGroups = assetGroups;
            _financeAccountRepository = financeAccountRepository;
            _assetRepository = assetRepository;
            _financeAccountLogic = financeAccountLogic;
        }

        public async Task ValidateNew(FixedAssetsGroup newGroup)
        {
            await Validate(null, newGroup, _ => true);
        }

        public async Task Validate(FixedAssetsGroup original, FixedAssetsGroup current, Predicate<string> fieldChanged)
        {
            var isUsedByAssets = false;

            if (original != null)
            {
                // Only patches have an original, so the CompanyId lock applies to updates and
                // never to a new group.
                CheckForDisallowedChanges(fieldChanged);
            }

            if (fieldChanged(nameof(FixedAssetsGroup.Name)))
            {
                // The name is checked only when it changed, so an unrelated patch does not trip
                // the duplicate check against the group's own stored name.
                await ValidateGroupName(current);
            }

            // Asset usage is looked up once and reused by the three locks below, which apply only
            // to patches.
            isUsedByAssets = await _assetRepository.IsGroupUsed(current.Id);

            if (fieldChanged(nameof(FixedAssetsGroup.DepreciationMethod)))
            {
                // The value is range-checked before the lock, so an undefined method is reported
                // even when assets are assigned.
                ValidateDepreciationMethod(current);

                if (original != null && isUsedByAssets)
                {
                    throw new CannotChangeDepreciationMethodWhenAssetsAssignedException();
                }
            }

            if (fieldChanged(nameof(FixedAssetsGroup.UsefulLifeMonths)))
            {
                ValidateUsefulLifeMonths(current);
                if (original != null && isUsedByAssets)
                {
                    throw new CannotChangeUsefulLifeMonthsWhenAssetsAssignedException();
                }
            }

            if (fieldChanged(nameof(FixedAssetsGroup.DepreciationPercentage)))
            {
                ValidateDepreciationPercentage(current);

                if (original != null && isUsedByAssets)
                {
                    throw new CannotChangeDepreciationPercentageWhenAssetsAssignedException();
                }
            }

            // These cross-field checks run on the merged group whatever changed, so a patch that
            // switches the method to DecliningBalance while UsefulLifeMonths is still 60 fails
            // with UsefulLifeMonthsNotAllowedException unless the same patch clears it.
            ValidateUsefulLifeMonthsForDepreciationMethod(current);
            ValidateDepreciationPercentageForDepreciationMethod(current);

            if (original != null)
            {
                // For a patch, the original's values of the changed account fields are the
                // accounts being replaced; an original value that was null adds nothing here.
                var removedAccounts = UsedAccounts(original, fieldChanged).Select(x => x.Value).ToList();

                if (removedAccounts.Count > 0)
                {
                    await ValidateAccountsChange(current.Id, removedAccounts);
                }
            }

            // Only account fields that changed and now hold an id are validated; cleared fields
            // yield nothing.
            await ValidateAccounts(current.CompanyId, UsedAccounts(current, fieldChanged).ToList());
        }

        private static void CheckForDisallowedChanges(Predicate<string> fieldChanged)
        {
            // Any non-patchable field in the change set fails the whole patch, and every such
            // field is named in the exception.
            var disallowedChanges = NotPatchableFields.Where(x => fieldChanged(x)).ToList();

            if (disallowedChanges.Count > 0)
            {
                throw PatchExceptionHelpers.DisallowedChanges(disallowedChanges);
            }
        }

        private void ValidateDepreciationPercentage(FixedAssetsGroup group)
        {
            if (group.DepreciationPercentage != null)
            {
                // The valid range is above zero up to and including 100: 0 and 100.5 are rejected,
                // 0.5 and 100 accepted; null is left to the method cross-check.
                if (group.DepreciationPercentage <= decimal.Zero || group.DepreciationPercentage > 100)
                {
                    throw new DepreciationPercentageOutOfRangeException();
                }
            }
        }

        private void ValidateDepreciationPercentageForDepreciationMethod(FixedAssetsGroup group)
        {
            // Both checks read the same method predicates, so at most one of the two exceptions
            // can apply to a given group.
            if (FixedAssetsGroupLogic.RequiresDepreciationPercentage(group.DepreciationMethod))
            {
                if (!group.DepreciationPercentage.HasValue)
                {
                    throw new DepreciationPercentageRequiredException();
                }
            }

            if (!FixedAssetsGroupLogic.AllowsDepreciationPercentage(group.DepreciationMethod))
            {
                if (group.DepreciationPercentage.HasValue)
                {
                    throw new DepreciationPercentageNotAllowedException();
                }
            }
        }

        private void ValidateDepreciationMethod(FixedAssetsGroup group)
        {
            // Rejects integer values cast to DepreciationMethod that match no declared member.
            if (!Enum.IsDefined(typeof(DepreciationMethod), group.DepreciationMethod))
            {
                throw new InvalidDepreciationMethodException();
            }
        }

        private void ValidateUsefulLifeMonths(FixedAssetsGroup group)
        {
            if (group.UsefulLifeMonths.HasValue)
            {
                // Zero and negative months are rejected; null is left to the method cross-check.
                if (group.UsefulLifeMonths <= 0)
                {
                    throw new UsefulLifeMonthsMustBePositiveException();
                }
            }
        }

        private void ValidateUsefulLifeMonthsForDepreciationMethod(FixedAssetsGroup group)
        {
            if (FixedAssetsGroupLogic.RequiresUsefulLife(group.DepreciationMethod))
            {
                if (!group.UsefulLifeMonths.HasValue)
                {
                    throw new UsefulLifeMonthsRequiredException();
                }
            }

            if (!FixedAssetsGroupLogic.AllowsUsefulLife(group.DepreciationMethod))
            {
                if (group.UsefulLifeMonths.HasValue)
                {
                    throw new UsefulLifeMonthsNotAllowedException();
                }
            }
        }

        private async Task ValidateGroupName(FixedAssetsGroup group)
        {
            // A whitespace-only name passes this test; the name is trimmed only for the duplicate
            // lookup.
            if (string.IsNullOrEmpty(group.Name))
            {
                throw new GroupNameCannotBeEmptyException();
            }

            if (await GroupNameAlreadyUsed(group.CompanyId, group.Name.Trim()))
            {
                throw new GroupWithSameNameAlreadyExistsException();
            }
        }

        private Task<bool> GroupNameAlreadyUsed(int companyId, string groupName)
        {
            return _assetGroups.Exists(companyId, groupName);
        }

        /// <summary>
        /// Lazily yields (property name, account id) for each changed account field that holds a
        /// value, always in the same fixed order of the five account fields.
        /// </summary>
        private IEnumerable<(string Key, int Value)> UsedAccounts(FixedAssetsGroup group, Predicate<string> fieldChanged)
        {
            if (fieldChanged(nameof(FixedAssetsGroup.AssetAccountId)))
            {
                if (group.AssetAccountId.HasValue)
                {
                    yield return (nameof(FixedAssetsGroup.AssetAccountId), group.AssetAccountId.Value);
                }
            }

            if (fieldChanged(nameof(FixedAssetsGroup.DepreciationExpenseAccountId)))
            {
                if (group.DepreciationExpenseAccountId.HasValue)
                {
                    yield return (nameof(FixedAssetsGroup.DepreciationExpenseAccountId), group.DepreciationExpenseAccountId.Value);
                }
            }

            if (fieldChanged(nameof(FixedAssetsGroup.AccumulatedDepreciationAccountId)))
            {
                if (group.AccumulatedDepreciationAccountId.HasValue)
                {
                    yield return (nameof(FixedAssetsGroup.AccumulatedDepreciationAccountId), group.AccumulatedDepreciationAccountId.Value);
                }
            }

            if (fieldChanged(nameof(FixedAssetsGroup.RevaluationAccountId)))
            {
                if (group.RevaluationAccountId.HasValue)
                {
                    yield return (nameof(FixedAssetsGroup.RevaluationAccountId), group.RevaluationAccountId.Value);
                }
            }

            if (fieldChanged(nameof(FixedAssetsGroup.DisposalAccountId)))
            {
                if (group.DisposalAccountId.HasValue)
                {
                    yield return (nameof(FixedAssetsGroup.DisposalAccountId), group.DisposalAccountId.Value);
                }
            }
        }

        /// <summary>
        /// Asset and accumulated-depreciation accounts must be balance-sheet accounts, while
        /// expense, revaluation and disposal accounts must be operating accounts; any other
        /// property name throws.
        /// </summary>
        internal static FinanceAccountType ExpectedFinanceAccountType(string propertyName)
        {
            return propertyName switch
            {
                nameof(FixedAssetsGroup.AssetAccountId) => FinanceAccountType.Balance,
                nameof(FixedAssetsGroup.DepreciationExpenseAccountId) => FinanceAccountType.Operating,
                nameof(FixedAssetsGroup.AccumulatedDepreciationAccountId) => FinanceAccountType.Balance,
                nameof(FixedAssetsGroup.RevaluationAccountId) => FinanceAccountType.Operating,
                nameof(FixedAssetsGroup.DisposalAccountId) => FinanceAccountType.Operating,
                _ => throw new ValidationException("Invalid account property name")
            };
        }

        private async Task ValidateAccounts(int companyId, List<(string PropertyName, int AccountId)> accountsToValidate)
        {
            // All referenced accounts are fetched in one call and indexed by id, and the exclusion
            // list for the asset-group context is fetched once for the whole loop.
            var financeAccounts = await _financeAccountRepository.GetByIds(accountsToValidate.Select(x => x.AccountId).ToList());

            var accounts = financeAccounts.ToDictionary(x => x.Id, x => x);
            var accountIdsToExclude = await _financeAccountLogic.GetAccountsToExclude(companyId, FinanceAccountQueryContext.AssetGroup);

            foreach (var (propertyName, accountId) in accountsToValidate)
            {

                // Checks run in a fixed order (exists, same company, not blocked, not excluded,
                // right type, automatic), so only the first failure for the first offending field
                // is reported.
                if (!accounts.TryGetValue(accountId, out var account))
                {
                    throw new FinanceAccountDoesNotExistException();
                }

                if (account.CompanyId != companyId)
                {
                    throw new FinanceAccountBelongsToAnotherCompanyException();
                }

                if (account.Blocked)
                {
                    throw new FinanceAccountIsBlockedException();
                }

                if (accountIdsToExclude.Contains(accountId))
                {
                    throw new AssetGroupFinanceAccountCannotBeUsedException();
                }

                var expectedAccountType = ExpectedFinanceAccountType(propertyName);

                // The stored account type is an integer, so the expected enum value is cast before
                // comparing, and the exception thrown names the type the field needs.
                if (account.AccountType != (int)expectedAccountType)
                {
                    throw expectedAccountType switch
                    {
                        FinanceAccountType.Operating => new FinanceAccountMustBeOperatingAccountException(),
                        FinanceAccountType.Balance => new FinanceAccountMustBeBalanceSheetAccountException(),
                        _ => new ValidationException("Invalid account type")
                    };
                }

                if (!account.Automatic)
                {
                    throw new FinanceAccountMustBeAutomaticException();
                }
            }
        }

        private async Task ValidateAccountsChange(int groupId, List<int> accountIds)
        {
            // A linked account may not be replaced once it has transactions for this group's
            // assets.
            if (await _assetGroups.AccountsHasTransactionsForAssetsGroup(groupId, accountIds))
            {
                throw new AccountChangeNotAllowedException();
            }
        }
    }
}
