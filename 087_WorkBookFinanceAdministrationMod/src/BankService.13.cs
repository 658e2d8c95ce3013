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
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.Logic;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Caching; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
// using WorkBook.Shared.Constants.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.Constants.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.Errors.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reconciliation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.ServiceStack; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ServerControl; (namespace held by no part)
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
// using WorkBook.Utility.Exceptions; (namespace held by no part)
// using AccountType = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountType; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class BankService : WorkBookService
    {
        public async Task<List<Bank>> Get(BanksRequest request)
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
    }
}
