/*
 * Serves activity-related endpoints on a shared OrmLite connection (Db) and the current
 * UserSession. Patching one company activity is done by wrapping it in a batch. Finance accounts
 * for company activity rows are validated against the database in one query. Dimension activity
 * defaults are read, with access checks based on the session. Activity department costs get full
 * create, read, patch and delete handling. Write endpoints carry a RequiredRole attribute, and
 * read endpoints return rows as stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
// using WorkBook.Core.DataAccess.Repositories; (namespace held by no part)
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Shared.ActivityUsage; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Logic.Invoice.Core.InvoiceSenders; (namespace held by no part)
// using WorkBook.Shared.Logic.Invoice.Core.Tracking; (namespace held by no part)
// using WorkBook.Shared.Logic.Tracking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.ServiceModel.CacheKey; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Common_Definitions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Department; (a type, not a namespace)
// using WorkBook.Shared.ServiceModel.DTO.Core.Employee; (a type, not a namespace)
// using WorkBook.Shared.ServiceModel.DTO.Core.VAT; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Location; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.Document.OrderDocument; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.Document.OrderDocument.QESPExtension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.Document.OrderDocument.Invoicing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.PriceListExtensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.HumanResource.Employee; (namespace held by no part)
// using WorkBook.Shared.Tracking.Configuration; (namespace held by no part)
// using WorkBook.Shared.VariantElements; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    public partial class ActivityService : WorkBookService
    {
        #region Activity

        [RequiredRole("2")]
        public async Task<CompanyActivity> Patch(CompanyActivityPatchRequest request)
        {
            // Wraps the single request in a one-element array and reuses the array overload of
            // Patch. SingleOrDefault gives null if the batch returns nothing and throws if it
            // returns more than one activity.
            return (await Patch(new[] { request })).SingleOrDefault();
        }

        /// <summary>
        /// Checks each (AccountId, CompanyId, RequireVendorInvoice) tuple in turn and throws on the
        /// first failure. The checks run in this order: the account exists, it belongs to the same
        /// company, its type is allowed, it is not blocked, and it allows vendor invoices when one
        /// is required. For example, a blocked account that belongs to another company fails with
        /// the company error, because that check comes first.
        /// </summary>
        private async Task checkCompActAccountIds(ICollection<(int AccountId, int CompanyId, bool RequireVendorInvoice)> accounts)
        {
            
            // Loads every referenced account in one round trip, selecting only the five columns
            // the checks read.
            var accQuery = Db.From<FinanceAccount>()
                .WBIn(x => x.Id, accounts.Select(x => x.AccountId))
                .Select(x => new
                {
                    x.Id,
                    x.CompanyId,
                    x.AccountType,
                    x.Blocked,
                    x.AllowVendorInvoice
                });

            // The dictionary is keyed by account id. If the input repeats an account id, each copy
            // is checked against the same loaded row.
            var relevantAccounts = (await Db.WBSelectAsync(accQuery)).ToDictionary(x => x.Id, x => x);
            foreach (var acc in accounts)
            {
                if (!relevantAccounts.ContainsKey(acc.AccountId))
                {
                    throw MessageException(MessageEnum.S40000016);
                }
                var foundAccount = relevantAccounts[acc.AccountId];

                if (foundAccount.CompanyId != acc.CompanyId)
                {
                    throw new WorkBookServerException("The finance account belongs to another company than the row you are trying to update");
                }

                // Only balance-sheet and operational accounts are accepted. Any other account type
                // is rejected.
                if (foundAccount.AccountType != (int)FinanceAccountTypeEnum.BalanceSheet && foundAccount.AccountType != (int)FinanceAccountTypeEnum.Operational)
                {
                    throw MessageException(MessageEnum.S66347);
                }

                if (foundAccount.Blocked)
                {
                    throw MessageException(MessageEnum.S40000019);
                }

                // The vendor-invoice flag is checked only for tuples that ask for it.
                if (acc.RequireVendorInvoice && !foundAccount.AllowVendorInvoice)
                {
                    throw MessageException(MessageEnum.S66346);
                }
            }
        }

        #endregion

        #region DimensionActivityDefault

        public async Task<DimensionActivityDefault> Get(DimensionActivityDefaultRequest request)
        {
            // SingleByIdAsync returns null when no row has this id. The edit check below relies on
            // that null.
            return await Db.SingleByIdAsync<DimensionActivityDefault>(request.Id);
        }

        public async Task<List<DimensionActivityDefault>> Get(DimensionActivityDefaultsRequest request)
        {
            var q = Db.From<DimensionActivityDefault>();
            // Filters by activity only, so the result is an empty list when the activity has no
            // defaults.
            q.Where(x => x.ActivityId == request.ActivityId);
            return await Db.SelectAsync(q);
        }

        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckActivityDefaultRequest request)
        {

            // A session with no account type is treated as PortalAccount before the comparison.
            // Any account type whose numeric value is greater than UserPowerAccount is refused.
            if (UserSession.UserAccountType.GetValueOrDefault((int)UserAccountTypeEnum.PortalAccount) > (int)UserAccountTypeEnum.UserPowerAccount)
            {
                throw HttpError.MethodNotAllowed("Insufficient access");
            }

            // Reuses the single-row Get. The response exposes only the company id of the found
            // default.
            var path = await Get(new DimensionActivityDefaultRequest() { Id = request.Id });
            if (path == null)
                throw new WorkBookServerException("Invalid dimension activity default id");

            return new DimensionEditCheckResponse()
            {
                CompanyId = path.CompanyId
            };
        }

        /// <summary>
        /// The requests are not inspected. The answer depends only on whether the session belongs
        /// to a portal user. There is no await, so the task completes synchronously.
        /// </summary>
        public async Task<bool> Get(DimensionAccessCheckActivityDefaultRequest[] requests)
        {
            
            if (UserSession.PortalUser)
            {
                return false;
            }
            
            return true;
        }


        #endregion
        
        #region ActivityDepartmentCost

        public async Task<ActivityDepartmentCost> Get(ActivityDepartmentCostRequest request)
        {
            return await Db.SingleByIdAsync<ActivityDepartmentCost>(request.Id);
        }


        public async Task<List<ActivityDepartmentCost>> Get(ActivityDepartmentCostsRequest request)
        {
            var q = Db.From<ActivityDepartmentCost>();
            // This is an inner join on Department, so the company filter applies to the
            // department's company. Costs whose department row is missing are left out.
            q.Join<Department>((x, y) => x.DepartmentId == y.Id);
            q.Where<Department>(x => x.CompanyId == request.CompanyId);
            return await Db.SelectAsync(q);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ActivityDepartmentCostDeleteRequest request)
        {
            // Returns true whether or not a row with this id existed.
            await Db.DeleteByIdAsync<ActivityDepartmentCost>(request.Id);

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ActivityDepartmentCostDeleteRequest[] requests)
        {
            // Issues one delete per request, in array order. An empty array deletes nothing and
            // still returns true.
            foreach (var request in requests)
            {
                await Db.DeleteByIdAsync<ActivityDepartmentCost>(request.Id);
            }
            return true;
        }

        [RequiredRole("2")]
        public async Task<ActivityDepartmentCost> Patch(ActivityDepartmentCostPatchRequest request)
        {
            // Builds a patch object for ActivityDepartmentCost from the request's patch data and
            // the session provider. Current is read only after Execute has run, and that object is
            // what gets returned.
            var patchObject = await this.PatchObject<ActivityDepartmentCost>(_userSessionProvider, request.Patch);

            await patchObject.Execute(true);

            return patchObject.Current;
        }

        [RequiredRole("2")]
        public async Task<ActivityDepartmentCost> Put(ActivityDepartmentCost request)
        {

            // With selectIdentity set to true, InsertAsync returns the new identity as a long. It
            // is converted to int and written back onto the entity so the caller gets the stored
            // id. For example, an identity of 42 comes back as 42L and is set as Id = 42.
            var resId = await Db.InsertAsync(request, true);
            request.Id = resId.ConvertTo<int>();

            return request;
        }


        #endregion
    }
}
