/*
 * Serves subscription lookups for the finance administration module: a subscription's attributes,
 * delivery types, sequences, dimension edit and access checks, and the rows ready for invoicing.
 * Handlers that read company-owned data get the owning company ids first, from a subscription, the
 * request or the fetched rows, and pass them to CheckAccessToFinance before returning. Delivery
 * types and sequences come back without an access call. The invoice view builds its query from
 * whichever optional filters the request carries.
 */
using ServiceStack;
using WorkBook.RestEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions;
using System.Threading.Tasks;
using WorkBook.Utility.Abstractions;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants.FinanceAdministration;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Responses.StorageProvider;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.FormattingHelpers;
using WorkBook.Shared.ServiceModel.Summaries.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Responses.Report;

using WorkBook.FinanceAdministration.BusinessModel.AccessTreeObjects;
using WorkBook.Shared.Constants.Dimensions;
using WorkBook.FinanceAdministration.Logic.AccessResolvers;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions.ExportXls;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.StorageProvider.ManagedStorage;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions.ExportXls;
using WorkBook.FinanceAdministration.Logic.Integration.Excel;
using WorkBook.Shared.ServiceModel.Requests.CapacitatePlanning;
using WorkBook.Shared.ServiceModel.Settings.Users;
using WorkBook.Shared.ServiceModel.Settings.Users.Groups;
using WorkBook.StorageProvider;

using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        /// <summary>
        /// Loads the subscription first only to learn its company. An unknown id gives an empty
        /// list, not an error. The attribute select runs only after CheckAccessToFinance has been
        /// called for that company.
        /// </summary>
        public async Task<List<SubscriptionAttribute>> Post(SubscriptionAttributesRequest request)
        {
            var subscription = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
            if (subscription == null) { return new List<SubscriptionAttribute>(); }
            await this.CheckAccessToFinance(subscription.CompanyId, true);
            return await this.Db.SelectAsync(Db.From<SubscriptionAttribute>().Where(x => x.SubscriptionId == request.SubscriptionId));
        }


        public async Task<SubscriptionDeliveryType> Get(SubscriptionDeliveryTypeRequest request)
        {

            // Returns the delivery type with the given id, or null when there is none.
            return await this.Db.SingleByIdAsync<SubscriptionDeliveryType>(request.Id);

        }

        public async Task<List<SubscriptionDeliveryType>> Post(SubscriptionDeliveryTypeRequest request)
        {

            // Post ignores the request and returns every delivery type row.
            return await Db.SelectAsync(Db.From<SubscriptionDeliveryType>());

        }

        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckSubscriptionSetupRequest request)
        {

            // Check if the requesting user is allowed to access the object, get the company id on the dimension object
            if ((UserSession.UserAccountType ?? 3) > 2) { throw HttpError.MethodNotAllowed("Insufficient access"); }
            // The name dimension refers to the subscription that has the requested id.
            var dimension = await Db.SingleByIdAsync<Subscription>(request.Id);

            if (dimension != null)
            {

                await this.CheckAccessToFinance(dimension.CompanyId, true);

                // Only the company id is filled in, so the caller can run its own edit checks
                // against that company.
                return new DimensionEditCheckResponse()
                {
                    CompanyId = dimension.CompanyId
                };
            }


            // A missing subscription gives null rather than a response with no company.
            return null;
        }

        /// <summary>
        /// Portal users get false at once. Everyone else has every requested subscription checked
        /// in one query.
        /// </summary>
        public async Task<bool> Get(DimensionAccessCheckSubscriptionSetupRequest[] requests)
        {
            //Check if the requerting user is an employee of the finance compoany
            if (UserSession.PortalUser) { return false; }

            var query = Db.From<Subscription>();
            query.WBIn(x => x.Id, requests.Select(x => x.Id));
            query.Select(x => x.CompanyId);
            // Distinct company ids mean one CheckAccessToFinance call covers all subscriptions,
            // however many share a company.
            var companyIds = await Db.ColumnDistinctAsync<int>(query);
            
            await CheckAccessToFinance(companyIds, true);

            return true;
        }


        public async Task<SubscriptionSequence> Get(SubscriptionSequenceRequest request)
        {

            // Returns the sequence with the given id, or null when there is none.
            return await this.Db.SingleByIdAsync<SubscriptionSequence>(request.Id);

        }

        public async Task<List<SubscriptionSequence>> Post(SubscriptionSequenceRequest request)
        {

            // Returns every sequence row, unfiltered.
            return await Db.SelectAsync(Db.From<SubscriptionSequence>());

        }


        public async Task<List<SubscriptionReadyForInvoiceVisualization>> Post(SubscriptionReadyForInvoiceVisualizationRequest request)
        {

            // Each non-null filter below adds a condition to this one query.
            var sql = Db.From<SubscriptionReadyForInvoiceVisualization>();

            if (request.SubscriptionIds != null)
            {

                sql.WBIn(x => x.Id, request.SubscriptionIds);

            }

            if (request.CompanyId != null)
            {

                if (request.IsDataConversion == true)
                {

                    // During data conversion, account type id 1 skips both checks. Other users go
                    // through the administrator check and then the company check.
                    if (this.UserSession.UserAccountTypeId != 1)
                    {
                        this.CheckAccessToFinanceAdministrator();

                        await this.CheckAccessToFinance((int)request.CompanyId, true);
                    }

                }
                else
                {
                    await this.CheckAccessToFinance((int)request.CompanyId, true);
                }

                sql.Where(x => x.CompanyId == request.CompanyId);
            }

            if (request.DepartmentId != null)
            {
                await this.CheckAccessToDepartment((int)request.DepartmentId, true, false);

                sql.Where(x => x.DepartmentId == request.DepartmentId);
            }

            if (request.DepartmentIds != null)
            {

                // A list holding only 0, or an empty list, means all departments, so no filter is
                // added. For [0] the count is 1 and the first item is 0, so the filter is skipped.
                // For [0, 5] the count is 2, so departments 0 and 5 are checked and filtered.
                if (request.DepartmentIds.Count() > 1 || request.DepartmentIds.FirstOrDefault() != 0)
                {
                    await this.CheckAccessToDepartments(request.DepartmentIds.ToArray(), true);

                    sql.WBIn(x => x.DepartmentId, request.DepartmentIds);
                }

            }

            // Make sure we are not invoicing accounts with a legal company
            // default is subscriptions without legal company

            sql.Where(x => x.BillingLegalCompanyId == null || x.BillingLegalCompanyId == 0);

            // Caps the result at 5000 rows, so larger sets are cut off without notice.
            sql.Take(5000);

            var result = await this.Db.SelectAsync(sql);
            // This condition is true exactly when none of the company or department filters above
            // was applied, as with a request that gives only SubscriptionIds. Access is then
            // checked after the query, against the distinct companies of the returned rows.
            if (request.CompanyId == null && request.DepartmentId == null && (request.DepartmentIds == null || (request.DepartmentIds.Count() <= 1 && request.DepartmentIds.FirstOrDefault() == 0)))
            {
                await this.CheckAccessToFinance(result.Select(x => (int)x.CompanyId).Distinct().ToList(), true);
            }
            return result;
        }
    }
}
