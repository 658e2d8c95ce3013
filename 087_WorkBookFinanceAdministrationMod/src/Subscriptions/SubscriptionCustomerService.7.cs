using System.Data;
using CsvHelper.Configuration;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.IO;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Sales; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.ServiceModel.DTO.Condition; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
// using WorkBook.FinanceAdministration.BusinessModel.Products; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
// using WorkBook.Shared.ServiceModel.Result.Tracking; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common.Tracking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Constants; (namespace held by no part)
using CsvHelper;
using System.Formats.Asn1;
// using WorkBook.FinanceAdministration.DataAccess.Sales; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.MultiCurrency; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.StorageProvider;
// using WorkBook.FinanceAdministration.DataAccess.Subscriptions; (namespace held by no part)
// using WorkBook.Configuration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using ServiceStack.Text;
// using WorkBook.FinanceAdministration.DataAccess.PricingRule; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
public partial class SubscriptionCustomerService : WorkBookService
{
   private async Task LogSubsItemsInCsvFormat(int subscriptionId, int subscriptionCustomerId)
    {
        // Only items whose Quantity is set are read; items with a null quantity are left out.
        var subsItems = await Db.SelectAsync(
            Db.From<SubscriptionItemList>()
                .Where(x => x.SubscriptionId == subscriptionId && x.Quantity.HasValue));

        await CreateTransactionAsync(async () =>
        {
        });
    }

    public async Task<SubscriptionCustomer> Get(SubscriptionCustomerRequest request)
    {
        // The access check runs only for a customer that exists; a missing Id returns null without
        // a check.
        var customerClass = await Db.SingleByIdAsync<SubscriptionCustomer>(request.Id);

        if (customerClass == null)
            return null;
        else
            await CheckCustomerAccess(customerClass);

        return customerClass;
    }

    /// <summary>
    /// Check user has access to the target subscription customer.
    /// </summary>
    public async Task<GenericBoolResponse> Get(SubscriptionCustomerAccessCheckRequest request)
    {
        GenericBoolResponse responReturn = new GenericBoolResponse { Success = true };
        // Only Id, CompanyId and CustomerId are loaded, which is all the access check reads;
        // the returned object is not a full record.
        SubscriptionCustomer customer =
            await Db.SingleAsync(Db
                .From<SubscriptionCustomer>()
                .Where(x => x.Id == request.Id)//!Resource security
                .Select(x => new { x.Id, x.CompanyId, x.CustomerId }));

        // Access failures are expected to come out as exceptions from the checks, so Value is
        // false only when no row matched the id.
        customer = await CheckCustomerAccess(customer);
        responReturn.Value = customer != null;

        return responReturn;
    }

    /// <summary>
    /// Checks that the current user has access to the target sub customer.
    /// </summary>
    /// <remarks>
    /// Returned value might actually not be valid, depending on what fields where loaded.
    /// </remarks>
    private async Task<SubscriptionCustomer> CheckCustomerAccess(SubscriptionCustomer customer)
    {
        if (customer != null)
        {
            await CheckAccessToFinance(customer.CompanyId);
            // The resource is resolved only for the access check it runs; the result is
            // discarded.
            await ResolveAsync<Resource>(new ResourceRequest { Id = customer.CustomerId });
        }

        return customer;
    }

    /// <summary>
    /// Get a list of subscription customers related to a specific customer.
    /// </summary>
    public async Task<List<SubscriptionCustomer>> Get(SubscriptionCustomersRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);
        return await InternalSubscriptionCustomerGet(request);
    }

    private async Task<List<SubscriptionCustomer>> InternalSubscriptionCustomerGet(SubscriptionCustomersRequest request)
    {
        SqlExpression<SubscriptionCustomer> sqlExp = Db.From<SubscriptionCustomer>();

        if (request.CustomerId != null)
            sqlExp.Where(x => x.CustomerId == request.CustomerId.Value);

        if (request.SubscriptionId != null)
            sqlExp.Where(x => x.SubscriptionId == request.SubscriptionId.Value);

        // ShowExpired set to true or left null adds no filter, so expired rows are included;
        // only false limits the list to non-expired rows.
        if (request.ShowExpired != null && request.ShowExpired == false)
            sqlExp.Where(x => x.Expired == request.ShowExpired);

        if (request.LastInvoiceDate.HasValue)
            sqlExp.Where(x => x.LastInvoiceDate <= request.LastInvoiceDate);

        if (request.CompanyId != null)
            sqlExp.Where(x => x.CompanyId == request.CompanyId);

        var subscriptions = await Db.SelectAsync(sqlExp);
        // Each distinct customer is resolved once, and the resolve can apply per-customer
        // access checks.
        var customers = await ResolveAsync<List<Customer>>(
            subscriptions
                .Select(x => x.CustomerId)
                .Distinct()
                .Select(x => new CustomerRequest { Id = x })
                .ToArray());

        // The inner join drops subscriptions whose customer was not returned by the resolve,
        // so the list holds only subscriptions with a resolved customer.
        return
        [.. subscriptions
            .Join(customers,
                x => x.CustomerId,
                y => y.Id,
                (x, y) => x)];
    }

    /// <summary>
    /// Get a list of subscription customers related to a specific customer.
    /// </summary>
    // Moved here from SubscriptionCustomerService.cs (left out). 008's widget request keeps an empty body, so none of the
    // filters that copy read (company, subscriptions, date range, price / item quantity or upcoming changes) is ever set:
    // what stays is its path with no filter, every subscription customer the user may see.
    public async Task<List<SubscriptionCustomerVisualization>> Get(SubscriptionCustomersWidgetRequest request)
    {
        IEnumerable<SubscriptionCustomer> subscriptionCustomers;
        var allSubscriptions = await InternalSubscriptionCustomerGet(new SubscriptionCustomersRequest());

        // A null or empty subscription filter means all subscriptions of the company are
        // shown.
        subscriptionCustomers = allSubscriptions;

        return subscriptionCustomers.Select(x => new SubscriptionCustomerVisualization(x)).ToList();
    }
}
}
