using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.Subscriptions;
using WorkBook.FinanceAdministration.DataAccess.Extensions;
using WorkBook.FinanceAdministration.DataAccess.Manager;
using WorkBook.FinanceAdministration.DataAccess.Subscriptions;
using WorkBook.FinanceAdministration.Module.Manager;
using WorkBook.FinanceAdministration.Module.Manager.Sales;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions.IgnoreWorkBookAttribute;
using System.Collections.Immutable;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Sales;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    /// <summary>
    /// Service used to manage subscription customers.
    /// </summary>
    [Authenticate]
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Get a subscription customer by id.
        /// </summary>
        public async Task<SubscriptionCustomer> Get(SubscriptionCustomerRequest request)
        {
            SubscriptionCustomer customer = await Db.SingleByIdAsync<SubscriptionCustomer>(request.Id);
            if (customer == null)
                return null;

            await CheckCustomerAccess(customer);

            return customer;
        }

        /// <summary>
        /// Get a list of subscription customers related to a specific customer.
        /// </summary>
        public async Task<List<SubscriptionCustomerVisualization>> Get(SubscriptionCustomersWidgetRequest request)
        {
            // The two filter modes send different requests to the change lookups, so setting both
            // at once is rejected.
            if (request.ShowChangesPriceOrItemQty && request.ShowUpcommingChanges)
                throw MessageException(MessageEnum.SubscriptionShowUpcommingAndChangesError);

            IEnumerable<SubscriptionCustomer> subscriptionCustomers;
            var allSubscriptions = await InternalSubscriptionCustomerGet(new SubscriptionCustomersRequest { CompanyId = request.CompanyId });
            DateTime fromDate = request.FromDate.GetValueOrDefault();
            DateTime toDate = request.ToDate.GetValueOrDefault();

            // A null or empty subscription filter means all subscriptions of the company are
            // shown.
            if (request.Subscriptions == null || request.Subscriptions.Count == 0)
            {
                subscriptionCustomers = allSubscriptions;
            }
            else
            {
                subscriptionCustomers = allSubscriptions
                   .Where(p => request.Subscriptions.Contains(p.SubscriptionId));
            };

            // Without FromDate the range starts on the 1st of the current month, and without
            // ToDate it ends on that month's last day. Example: in February 2024 this gives the
            // range 1 to 29 February.
            if (!request.FromDate.HasValue)
            {
                DateTime defailtFromDate = DateTime.Now;
                fromDate = new DateTime(defailtFromDate.Year, defailtFromDate.Month, 1);
            }

            if (!request.ToDate.HasValue)
            {
                DateTime defailtFromDate = DateTime.Now;
                toDate = new DateTime(defailtFromDate.Year, defailtFromDate.Month, DateTime.DaysInMonth(defailtFromDate.Year, defailtFromDate.Month));
            }

            if (request.ShowChangesPriceOrItemQty || request.ShowUpcommingChanges)
            {
                // The id lists are filled only for the price or quantity mode. In upcoming-changes
                // mode they stay null and the lookups get no id restriction.
                int[] subscriptions = request.ShowChangesPriceOrItemQty ? subscriptionCustomers.Select(p => p.Id).ToArray() : null;
                int[] customerIds = request.ShowChangesPriceOrItemQty ? subscriptionCustomers.Select(x => x.Id).Distinct().ToArray() : null;

                EntitiesSubChangesListRequest itemRequest =
                    new EntitiesSubChangesListRequest
                    {
                        ShowChangesPriceOrItemQty = request.ShowChangesPriceOrItemQty,
                        ShowUpcommingChanges = request.ShowUpcommingChanges,
                        FromDate = fromDate,
                        ToDate = toDate,
                        Subscriptions = subscriptions,
                        CustomerIds = customerIds
                    };

                List<SubscriptionCustomerItem> itemChanges =
                    await Resolve<List<SubscriptionCustomerItem>>(itemRequest, Verbs.GET, null);

                DimensionalSubSubCustomerListRequest dimensionRequest =
                    new DimensionalSubSubCustomerListRequest
                    {
                        ShowChangesPriceOrItemQty = request.ShowChangesPriceOrItemQty,
                        ShowUpcommingChanges = request.ShowUpcommingChanges,
                        FromDate = fromDate,
                        ToDate = toDate,
                        Subscriptions = subscriptions,
                        CustomerIds = customerIds
                    };

                List<SubscriptionCustomerDimension> dimensionChanges =
                    await Resolve<List<SubscriptionCustomerDimension>>(dimensionRequest, Verbs.GET);

                // A customer is kept when either the item changes or the dimension changes name
                // its id.
                subscriptionCustomers =
                    subscriptionCustomers
                        .Where(x => itemChanges.Select(y => y.SubscriptionCustomerId).Contains(x.Id) ||
                            dimensionChanges.Select(y => y.SubscriptionCustomerId).Contains(x.Id));
            }

            return subscriptionCustomers.Select(x => new SubscriptionCustomerVisualization(x)).ToList();
        }


    }
}
