/*
 * Looks up one subscription customer by id for an authenticated caller. OrmLite loads the row by
 * primary key. A missing row yields null at once. A found row passes through an access check
 * before the entity itself is returned as the response.
 */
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
            // OrmLite matches request.Id against the table's primary key and gives null when no
            // row has that key.
            SubscriptionCustomer customer = await Db.SingleByIdAsync<SubscriptionCustomer>(request.Id);
            // An unknown id returns null before any access check runs.
            if (customer == null)
                return null;

            // The check needs the loaded entity, so it must come after the lookup. If it throws,
            // the exception propagates and the customer is not returned.
            await CheckCustomerAccess(customer);

            // The customer reaches this return only after the check completes.
            return customer;
        }

        // Get(SubscriptionCustomersWidgetRequest) moved into the built SubscriptionCustomerService.7.cs.


    }
}
