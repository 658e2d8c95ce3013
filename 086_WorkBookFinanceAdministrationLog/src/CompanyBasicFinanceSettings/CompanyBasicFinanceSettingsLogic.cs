/*
 * Reads and updates a company's basic finance settings. Reading loads the settings row by company
 * id, throws when no row exists and converts the row to the DTO. Updating lets the object patcher
 * turn the field dictionary into a patch over the stored row. It then checks access with that
 * row's Id, validates the patch, and only then executes it and returns the patched row as a DTO. A
 * caller without access, or with an unacceptable suspense account, therefore never reaches the
 * write. The only validation concerns the fixed assets suspense account: it must have no balance
 * and must be an automatic, unblocked asset account of the same company.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
// using WorkBook.FinanceAdministration.DataAccess.Repositories.Account; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess.Repositories.CompanyBasicFinanceSettings;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings
{
    public class CompanyBasicFinanceSettingsLogic : ICompanyBasicFinanceSettingsLogic
    {
        private readonly ICompanyBasicFinanceSettingsRepository _financeSettingsRepository;
        private readonly ISettingsAccessChecker _settingsAccessChecker;
        private readonly IMessageProvider _messageProvider;
        private readonly IObjectPatcher _objectPatcher;

        public CompanyBasicFinanceSettingsLogic(ISettingsAccessChecker settingsAccessChecker, ICompanyBasicFinanceSettingsRepository financeSettingsRepository, IMessageProvider messageProvider, IObjectPatcher objectPatcher)
        {
            _financeSettingsRepository = financeSettingsRepository;
            _settingsAccessChecker = settingsAccessChecker;
            _messageProvider = messageProvider;
            _objectPatcher = objectPatcher;
        }

        /// <summary>
        /// The company id is the settings key. An unknown id throws WorkBookServerException instead
        /// of returning null.
        /// </summary>
        public async Task<CompanyBasicFinanceSettingsDTO> GetCompanyFinanceSettings(int companyId)
        {
            var companyBasicFinanceSettings = await _financeSettingsRepository.GetById(companyId);

            if (companyBasicFinanceSettings is null)
            {
                throw new WorkBookServerException($"There are no basic financial settings for CompanyId: {companyId}");
            }
            return companyBasicFinanceSettings.ConvertTo<CompanyBasicFinanceSettingsDTO>();
        }


        public async Task<CompanyBasicFinanceSettingsDTO> UpdateCompanyFinanceSettings(Dictionary<string, string> patch)
        {
            var patchObject = await _objectPatcher.PatchObjectAsync<CompanyBasicFinanceSettingsModel>(patch);
            // Current.Id is the settings row's key, the same value GetCompanyFinanceSettings takes
            // as a company id. The suspense account checks below also pass it on as the company
            // id.
            await _settingsAccessChecker.CheckAccessToSettings(patchObject.Current.Id);
            await ValidateSettings(patchObject);

            await patchObject.Execute(false);
            return patchObject.Current.ConvertTo<CompanyBasicFinanceSettingsDTO>();
        }

        private async Task ValidateSettings(IPatchDataObject<CompanyBasicFinanceSettingsModel> patchObject)
        {
            await ValidateSuspenseAccount(patchObject);
        }

        private async Task ValidateSuspenseAccount(IPatchDataObject<CompanyBasicFinanceSettingsModel> patchObject)
        {
            // Clearing the suspense account to null is accepted without any check; only a chosen
            // account is validated.
            if (!patchObject.Current.FixedAssetsSuspenseAccountId.HasValue)
                return;

            // Validation runs only when the suspense account itself changed, so saving other fields
            // never fails on an account that was valid when chosen. (The object patcher patches a
            // stored company row only, so the row is never new.)
            if (patchObject.Changed(x => x.FixedAssetsSuspenseAccountId))
            {
                // The balance check runs first. An account with a non-zero balance fails with
                // SuspenseAccountMustBeEmpty even when it is also blocked or belongs to another
                // company.
                await this.CheckIfAccountBalanceIsZero(patchObject.Current.FixedAssetsSuspenseAccountId.Value, patchObject.Current.Id);
                await this.CheckIfAccountIsAutomaticBalanceSheetAccount(patchObject.Current.FixedAssetsSuspenseAccountId.Value, patchObject.Current.Id);
            }
        }

        private async Task CheckIfAccountBalanceIsZero(int accountId, int companyId)
        {
            // The repository is asked about this account's balance within this company, and any
            // non-zero balance rejects the account.
            var accountBalanceIsNotZero = await _financeSettingsRepository.AccountBalanceIsNotZero(accountId, companyId);
            if (accountBalanceIsNotZero)
                throw _messageProvider.MessageException(MessageEnum.SuspenseAccountMustBeEmpty);
        }

        private async Task CheckIfAccountIsAutomaticBalanceSheetAccount(int accountId, int companyId)
        {

            // Only the account id goes to the repository, so ownership is checked below against
            // the company id rather than in the query.
            var financeAccountData = await _financeSettingsRepository.GetFinanceAccountDataForValidation(accountId);

            // A missing row and a row without an Id are both reported as an account that could not
            // be found.
            if (financeAccountData is null || financeAccountData.Id is null)
            {
                throw _messageProvider.MessageException(MessageEnum.SuspenseAccountCouldNotBeFound);
            }

            // The checks run in this order and the first failure throws. For example, an
            // automatic, unblocked liability account of the same company passes every step but the
            // last and fails with SuspenseAccountMustBeAutomaticAssets.
            if (financeAccountData.CompanyId != companyId)
            {
                throw _messageProvider.MessageException(MessageEnum.SuspenseAccountMustBelongToSameCompany);
            }

            if (financeAccountData.Blocked)
            {
                throw _messageProvider.MessageException(MessageEnum.ValidationAccountBlocked);
            }

            if (!financeAccountData.Automatic)
            {
                throw _messageProvider.MessageException(MessageEnum.SuspenseAccountMustBeAutomatic);
            }

            if (financeAccountData.AccountType != FinanceAccountType.Asset)
            {
                throw _messageProvider.MessageException(MessageEnum.SuspenseAccountMustBeAutomaticAssets);
            }
        }
    }
}
