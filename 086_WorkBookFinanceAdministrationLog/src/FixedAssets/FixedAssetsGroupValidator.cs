/*
 * Checks a fixed-asset group before it is saved and throws a message exception at the first rule
 * it breaks. Validate asks the caller's fieldChanged predicate which properties changed and runs
 * only the matching checks: the name is present and unique within the company, the useful life is
 * positive, the depreciation percentage is in range, and the linked finance accounts are valid.
 * Changed account ids become (id, expected type) pairs, are loaded in one repository call, and are
 * checked one by one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    class FixedAssetsGroupValidator
    {
        /// <summary>
        /// Turns MessageEnum ids into the exceptions every failed check throws.
        /// </summary>
        private readonly IMessageProvider _messageProvider;
        
        /// <summary>
        /// Used only to look up whether a group name already exists in a company.
        /// </summary>
        private readonly IFixedAssetsGroupRepository _assetGroups;
        /// <summary>
        /// Loads the finance accounts referenced by the group's account fields.
        /// </summary>
        private readonly IFinanceAccountRepository _financeAccountRepository;

        public FixedAssetsGroupValidator(
            IMessageProvider messageProvider, 
            IFixedAssetsGroupRepository assetGroups,
            IFinanceAccountRepository financeAccountRepository)
        {
            _messageProvider = messageProvider;
            _assetGroups = assetGroups;
            _financeAccountRepository = financeAccountRepository;
        }

        /// <summary>
        /// fieldChanged is called with property names produced by nameof, so a caller that reports
        /// only "Name" as changed skips the numeric and account checks entirely.
        /// </summary>
        public async Task Validate(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetsGroup original, WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetsGroup current, Predicate<string> fieldChanged)
        {
            if (fieldChanged(nameof(current.Name))) {
                await ValidateGroupName(current);
            }
            if (fieldChanged(nameof(current.UsefulLifeMonths))) {
               ValidateUsefulLifeMonths(current);
            }
            if (fieldChanged(nameof(current.DepreciationPercentage))) {
                ValidateDepreciationPercentage(current);
            }

            if (original != null) {
                await ValidateAccountsChange(AccountsToValidate(original, fieldChanged).Select(x => x.accountId).ToList());
            }
            // Account rules are checked against the company of the group being saved.
            await ValidateAccounts(current.CompanyId, AccountsToValidate(current, fieldChanged).ToList());
        }

        private void ValidateDepreciationPercentage(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetsGroup group)
        {
            // The accepted range is above 0 and up to 100 inclusive: 12.5 and 100 pass, while 0,
            // -3 and 100.5 throw.
            if (group.DepreciationPercentage <= 0 || group.DepreciationPercentage > 100) {
                throw _messageProvider.MessageException(Shared.Constants.MessageEnum.DepreciationPercentageRequired);
            }
        }

        private void ValidateUsefulLifeMonths(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetsGroup group)
        {
            // Zero and negative month counts are rejected, so the smallest accepted useful life is
            // one month.
            if (group.UsefulLifeMonths <= 0) {
                throw MessageException(Shared.Constants.MessageEnum.UsefulLifeMonthsRequired);
            }
        }

        private async Task ValidateGroupName(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetsGroup group)
        {
            // A name made only of spaces passes this test and is then trimmed to an empty string
            // for the lookup below.
            if(string.IsNullOrEmpty(group.Name))
            {
                throw MessageException(Shared.Constants.MessageEnum.UndefinedEntityName);
            }

            // The name is trimmed before the lookup, so " Cars " is checked as "Cars", and the
            // lookup is scoped to the group's CompanyId.
            if (await GroupNameAlreadyUsed(group.CompanyId, group.Name.Trim()))
            {
                throw MessageException(Shared.Constants.MessageEnum.DuplicateFixedAssetGroupName);
            }
        }

        private Task<bool> GroupNameAlreadyUsed(int companyId, string groupName)
        {
            return _assetGroups.Exists(companyId, groupName);
        }

        private WorkBookMessageException MessageException(Shared.Constants.MessageEnum id, params string[] parms)
        {
            return _messageProvider.MessageException(id, parms);
        }

        /// <summary>
        /// Yields a pair only when the field changed and holds a value, so clearing an account to
        /// null skips its checks. The cost account must be Activ and the other four must be Entry.
        /// Example: a change to CostAccountId = 10 and SaleAccountId = null yields only (10,
        /// Activ).
        /// </summary>
        private IEnumerable<(int accountId, Shared.Constants.FinanceAccountType accountType)> AccountsToValidate(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAssetsGroup group, Predicate<string> fieldChanged)
        {
            if (fieldChanged(nameof(group.CostAccountId)) && group.CostAccountId.HasValue) yield return (group.CostAccountId.Value, Shared.Constants.FinanceAccountType.Activ);
            if (fieldChanged(nameof(group.DepreciationExpenseAccountId)) && group.DepreciationExpenseAccountId.HasValue) yield return (group.DepreciationExpenseAccountId.Value, Shared.Constants.FinanceAccountType.Entry);
            if (fieldChanged(nameof(group.AccumulatedDepreciationAccountId)) && group.AccumulatedDepreciationAccountId.HasValue) yield return (group.AccumulatedDepreciationAccountId.Value, Shared.Constants.FinanceAccountType.Entry);
            if (fieldChanged(nameof(group.RevaluationAccountId)) && group.RevaluationAccountId.HasValue) yield return (group.RevaluationAccountId.Value, Shared.Constants.FinanceAccountType.Entry);
            if (fieldChanged(nameof(group.SaleAccountId)) && group.SaleAccountId.HasValue) yield return (group.SaleAccountId.Value, Shared.Constants.FinanceAccountType.Entry);
        }

        private async Task ValidateAccounts(int companyId, List<(int accountId, Shared.Constants.FinanceAccountType accountType)> accountsToValidate)
        {
            // Fetching all ids in one call and indexing them by Id lets each pair be looked up
            // without further queries.
            var accounts = (await _financeAccountRepository.GetByIds(accountsToValidate.Select(x => x.accountId)))
                .ToDictionary(x => x.Id, x => x);

            // The order of these checks decides which message is shown: a missing account is
            // reported before a wrong company, then a blocked account, a wrong type and finally a
            // non-automatic account.
            foreach (var (accountId, accountType) in accountsToValidate) {
                if (!accounts.TryGetValue(accountId, out var account)) {
                    throw _messageProvider.MessageException(Shared.Constants.MessageEnum.AccountNotExists);
                }

                if (account.CompanyId != companyId) {
                    throw _messageProvider.MessageException(Shared.Constants.MessageEnum.AccountDontBelongToTheSameCompany);
                }

                if (account.Blocked) {
                    throw _messageProvider.MessageException(Shared.Constants.MessageEnum.AccountIsBlocked);
                }

                // The stored type is an int, so the expected enum is cast before the comparison;
                // for any expected type other than Entry or Activ, a ValidationException is thrown
                // instead of a message exception.
                if (account.AccountType != (int)accountType) {
                    throw accountType switch {
                        Shared.Constants.FinanceAccountType.Entry => _messageProvider.MessageException(Shared.Constants.MessageEnum.ExpectedEntryAccountType),
                        Shared.Constants.FinanceAccountType.Activ => _messageProvider.MessageException(Shared.Constants.MessageEnum.ExpectedActivAccountType),
                        _ => throw new ValidationException("Invalid account type")
                    };
                }

                if (!account.Automatic) {
                    throw _messageProvider.MessageException(Shared.Constants.MessageEnum.AccountIsNotAutomatic);
                }
            }
        }

        private Task ValidateAccountsChange(List<int> ids)
        {
            return Task.CompletedTask;
        }
    }
}
