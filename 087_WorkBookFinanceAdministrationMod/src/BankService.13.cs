using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.Data;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Caching;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.Constants.Settings;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Errors.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Common;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reconciliation;
using WorkBook.Shared.ServiceModel.Responses.ServiceStack;
using WorkBook.Shared.ServiceModel.ServerControl;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Exceptions;
using AccountType = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountType;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class BankService : WorkBookService
    {
        public async Task<List<Bank>> Post(BanksRequest request)
        {
            // The inner join keeps only banks of companies where the user has AllowFinance. A bank
            // appears once for each matching EmployeeCompany row.
            var query = Db.From<Bank>()
                .Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == this.UserSession.UserId && y.AllowFinance == true);

            if (request.CompanyId != null)
            {
                query.Where(x => x.CompanyId == request.CompanyId);
            }

            if (request.Active != null)
            {
                query.Where(x => x.Active == request.Active);
            }

            if (request.Reconsiliation != null)
            {
                query.Where(x => x.UseReconsiliation == request.Reconsiliation);
            }

            // Unless All is set, only active banks whose UseAsCreditor equals the request value
            // are returned. This adds to any Active filter above.
            if (!request.All)
            {
                query.Where(x => x.Active == true && x.UseAsCreditor == request.UseAsCreditor);
            }

            if (request.HasCurrency == true)
            {
                query.Where(x => x.CurrencyId != null);
            }

            if (request.HasAccount == true)
            {
                query.Where(x => x.AccountId != null);
            }

            return await Db.SelectAsync<Bank>(query);
        }

        public async Task<List<BankReconciliationHeader>> Get(BankReconciliationHeadersRequest request)
        {
            // This is called only for the access check, which throws on failure, so no headers are
            // read without access.
            await Get(new BankAccessRequest { CompanyId = request.CompanyId, BankId = request.Id });

            return await Db.SelectAsync<BankReconciliationHeader>(x => x.BankId == request.Id);
        }

        public async Task<Bank> Any(BankPatchRequest request)
        {
            var bankPatch = await Request.ToPatchDataObject<Bank>(request);

            // CompanyId must be set; Value throws on null before any data is read.
            if (this.UserSession.HasOperatedCompanyAccess(request.CompanyId.Value) == false)
                throw CompanyAccessDeniedException.Instance<BankServicesRequest>(this.UserSession);

            var existingBank = await Db.SingleByIdAsync<Bank>(request.Id);

            // A bank from another company is reported as not found, the same as a missing one.
            if (existingBank == null || existingBank.CompanyId != request.CompanyId)
                throw DataAccessException.ObjectNotFound<Bank>();

            // The creditor flag is locked once any bank statement import refers to this bank.
            if (bankPatch.Dirty.Contains(x => x.UseAsCreditor))
            {
                var isUseAsCreditorUsed = await Db.ExistsAsync<ABRBankStatementImport>(x => x.BankId == request.Id);

                if (isUseAsCreditorUsed)
                    throw WorkBookException.Create(BankErrorCodes.BankUsedByImportedBankStatement);
            }

            // The account is loaded only when AccountId is part of the patch, so an untouched
            // AccountId leaves the linked account alone.
            var accountPatch = bankPatch.Dirty.Contains(x => x.AccountId) ? await Db.SingleByIdAsync<AccountReceiveableOrPayableVAT>((int)bankPatch.Value.AccountId) : null;

            if (bankPatch.Dirty.Contains(x => x.AccountId) && accountPatch == null)
                throw DataAccessException.ObjectNotFound<AccountReceiveableOrPayableVAT>();

            if (bankPatch.Dirty.Contains(x => x.AccountId))
            {
                var accountPatch1 = accountPatch;

                if (accountPatch1 != null)
                    accountPatch1.Type = bankPatch.Value.UseAsCreditor == true ? AccountType.Creditor : AccountType.Debitor;
            }

            var bank = await Db.PatchAsync<Bank>(bankPatch);

            // The account is written after the bank patch, and only when AccountId was in the
            // patch, so both rows stay in step.
            if (accountPatch != null)
                await Db.UpdateAsync<AccountReceiveableOrPayableVAT>(accountPatch);

            return bank;
        }
    }
}
