/*
 * Records a pairing of a consolidation company with an operating company and offers private
 * helpers for consolidation accounts. Post checks finance access to both companies, requires the
 * first to be an active company of type 2 and the second not to be type 2, and rejects a pair that
 * is already stored. It then inserts the request in a transaction and returns the row re-read from
 * the database. One helper deletes a company's consolidation account rows. The other loads a
 * finance account and validates it for use in consolidation.
 */
using WorkBook.Shared.Constants;
using WorkBook.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Utility.FinanceAdministration.Providers;
using WorkBook.Report.Logic.Managers;
using WorkBook.Settings.Logic.Managers;
using WorkBook.Settings.Logic.ServiceInterface;
using WorkBook.Shared.BusinessValidation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.FinanceAdministration.Logic.Managers;
using WorkBook.Report.Logic.Behaviors;
using WorkBook.Report.Logic.Managers.RecordLevelSecurity;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.BusinessValidation.FinanceAdministration;
using System.Data;
using Microsoft.CSharp;
using System.Data.Common;
using System.Runtime.CompilerServices;
using WorkBook.FinanceAdministration.DataAccess.Managers;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
    public partial class ConsolidationAccountService : WorkBookService
    {
        public async Task<ConsolidationOperatingCompany> Post(ConsolidationOperatingCompany request)
        {
            await CheckAccessToFinance(new List<int> { request.CompanyId, request.OperatingCompanyId }, true);

            var consolidationCompany = await Db.SingleByIdAsync<Core.Company>(request.CompanyId);
            if (consolidationCompany == null || !consolidationCompany.Active)
            {
                throw MessageException(MessageEnum.MODULE_FINANCEADMINISTRATION_POPUPFORM_CONSOLIDATIONOPERATINGCOMPANY_CONSOLIDATIONCOMPANY_INVALIDCOMPANY);
            }

            // Company type 2 is the type these messages treat as a consolidation company.
            if (consolidationCompany.CompanyType != 2)
            {
                throw MessageException(MessageEnum.MODULE_FINANCEADMINISTRATION_POPUPFORM_CONSOLIDATIONOPERATINGCOMPANY_CONSOLIDATIONCOMPANY_COMPANYNOTTYPECONSOLIDATION);
            }

            // This only rejects an operating id whose company has type 2; an id with no company
            // row at all passes this check.
            if (await Db.ExistsAsync(Db.From<Core.Company>().Where(x => x.CompanyType == 2 && x.Id == request.OperatingCompanyId)))
            {
                throw MessageException(MessageEnum.MODULE_FINANCEADMINISTRATION_POPUPFORM_CONSOLIDATIONOPERATINGCOMPANY_CONSOLIDATIONCOMPANY_COMPANYNOTTYPEOPERATING);
            }

            // The pair is matched in this exact order, so one consolidation company cannot list
            // the same operating company twice.
            if (await Db.ExistsAsync(Db.From<ConsolidationOperatingCompany>().Where(x => x.CompanyId == request.CompanyId && x.OperatingCompanyId == request.OperatingCompanyId)))
            {
                throw MessageException(MessageEnum.MODULE_FINANCEADMINISTRATION_POPUPFORM_CONSOLIDATIONOPERATINGCOMPANY_CONSOLIDATIONCOMPANY_COMPANYUSEDELSEWHERE);
            }

            var id = await CreateTransactionAsync(async () =>
            {
                await Db.InsertAsync(request);
                // The generated Id is read from the request object after the insert; if it is
                // still null, 0 is returned as the id.
                return request.Id??0;
            });
            // The row is re-read after the transaction so the response holds the values as stored
            // rather than as posted.
            return await Db.SingleByIdAsync<ConsolidationOperatingCompany>(id);
        }

        private async Task DeleteAccountsByCompanyId(int companyId)
        {
            // The left join also matches rows whose operating account no longer exists, because
            // fa.Id is then null. Rows linked to an existing account of type 2 or higher are
            // matched too. Rows linked to accounts of type 0 or 1 are left in place.
            var consolidationAccounts = Db.From<ConsolidationAccount>()
                .LeftJoin<FinanceAccount>((ca, fa) => ca.OperatingAccountId == fa.Id)
                .Where<ConsolidationAccount, FinanceAccount>((ca, fa) => ca.CompanyId == companyId && ((int?)fa.Id == null || fa.AccountType > 1))
                .Select(x => x.Id);

            // Distinct ids keep the delete list free of repeats.
            var ids = await Db.ColumnDistinctAsync<int>(consolidationAccounts);

            await Db.DeleteByIdsAsync<ConsolidationAccount>(ids);
        }


        /// <summary>
        /// A type of 0 selects the consolidation-side error messages, and any other value selects
        /// the operating-side ones. Setting skipBlockedCheck to true lets a blocked account
        /// through.
        /// </summary>
        private async Task<FinanceAccount> GetValidatedAccountForConsolidation(int accountId, bool skipBlockedCheck, int companyId, int type)
        {
            var account = await Db.SingleByIdAsync<FinanceAccount>(accountId);
            if (account == null)
            {
                throw MessageException(MessageEnum.GLOBAL_ERROR_INVALIDID);
            }
            if (account.Blocked && !skipBlockedCheck)
            {
                throw MessageException(MessageEnum.MODULE_FINANCEADMINISTRATION_TRANSACTIONGROUP_ERRORCONTROL_CHECKOPERATIONAL);
            }
            if (account.CompanyId != companyId)
            {
                throw MessageException(type == 0 ? MessageEnum.MODULE_FINANCEADMINISTRATION_CONSOLIDATIONJOURNAL_ACCOUNTSAMECOMPANY_CONSOLIDATION : MessageEnum.MODULE_FINANCEADMINISTRATION_CONSOLIDATIONJOURNAL_ACCOUNTSAMECOMPANY_OPERATING);
            }
            // Only account types 0 and 1 are accepted, which are the same types that
            // DeleteAccountsByCompanyId leaves in place.
            if (new HashSet<int> { 0, 1 }.Contains(account.AccountType) is false)
            {
                throw MessageException(type == 0 ? MessageEnum.MODULE_FINANCEADMINISTRATION_CONSOLIDATIONJOURNAL_ACCOUNTTYPE_END_CONSOLIDATION : MessageEnum.MODULE_FINANCEADMINISTRATION_CONSOLIDATIONJOURNAL_ACCOUNTTYPE_END_OPERATING);
            }
            return account;
        }
    }
}
