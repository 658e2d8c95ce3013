/*
 * Deletes subscription data for finance administration: a whole subscription with its dependent
 * rows, a single subscription attribute, or a delivery type. Each delete that goes ahead first
 * requires finance or accounting administration access, checked against the owning subscription's
 * company where a record is loaded. A subscription is refused while customers still reference it.
 * Otherwise its price items, item lists, dimension selections, attributes and the subscription row
 * are removed in one transaction. Delivery type removal is handed to the subscription parameter
 * service as a DELIVERY_TYPE parameter, also inside a transaction.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
using System.Linq.Expressions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

/// <summary>
/// Handles all subscription operations
/// </summary>
public partial class SubscriptionService : WorkBookService
{
    #region Methods (Subscription)

    /// <summary>
    /// Delete subscription
    /// </summary>
    /// <param name="request">Request</param>
    /// <returns></returns>
    /// <exception cref="WorkBookException"></exception>
    public async Task<bool> Delete(SubscriptionDeleteRequest request)
    {
        //Get subscription
        Subscription? sub = await Db.SingleByIdAsync<Subscription>(request.Id);

        //Exit
        if (sub == null)
            return true;

        //Check access
        await CheckAccess(sub.CompanyId, (CompanyEmployeeAccess.FinanceAdministration | CompanyEmployeeAccess.AccountingAdministration));

        //Check customers (cannot delete subscription with customers)
        List<string> customerNumbers = (await Db.SelectAsync<SubscriptionCustomer>(x => x.SubscriptionId == sub.Id)).Select(x => x.Number).ToList();
        // The refusal message is assembled from the customer numbers fetched just above, before
        // the existence check decides whether it is thrown.
        string message = GetMessage(MessageEnum.CannotDeleteSubscriptionsWithCustomers);
        // At most ten customer numbers, one per line, replace the placeholder. With 12 linked
        // customers the first 10 are listed, and the next line appends "..." because 12 > 10.
        message = message.Replace("¤T1¤", customerNumbers.Take(10).Join(Environment.NewLine));
        message += customerNumbers.Count > 10 ? "..." : "";
        // Only an existing customer link blocks the delete. With no customers the list is empty,
        // the message goes unused and deletion continues.
        if (await Db.ExistsAsync<SubscriptionCustomer>(x => x.SubscriptionId == sub.Id))
            throw new WorkBookMessageException(message, MessageEnum.CannotDeleteSubscriptionsWithCustomers);

        //Build extra delete queries
        SqlExpression<SubscriptionItemList> itemsListsSql = Db.From<SubscriptionItemList>()
            .Where(x => x.SubscriptionId == sub.Id);
        // These expressions are only built here and run inside the transaction below. Price items
        // go first because they are selected by the item list ids, and the subscription row goes
        // last after every row keyed by its id.
        SqlExpression<SubscriptionDimension> dimensionsSql = Db.From<SubscriptionDimension>()
            .Where(x => x.SubscriptionId == sub.Id);
        // Attributes are filtered by subscription id, so every attribute of the subscription is
        // removed along with it.
        SqlExpression<SubscriptionAttribute> attributesSql = Db.From<SubscriptionAttribute>()
            .Where(x => x.SubscriptionId == sub.Id);

        //Get item lists ids
        IEnumerable<int> itemsListsIds = (await Db.SelectAsync(itemsListsSql)).Select(x => x.Id);

        //Build delete of item list items
        SqlExpression<SubscriptionItemForPriceList> priceItemsSql = Db.From<SubscriptionItemForPriceList>()
            .WBIn(x => x.SubscriptionItemId, itemsListsIds);

        //Delete
        await CreateTransactionAsync(async () =>
        {
            //Delete price items
            await Db.DeleteAsync(priceItemsSql);

            //Delete item lists
            await Db.DeleteAsync(itemsListsSql);

            //Delete dimension selection
            await Db.DeleteAsync(dimensionsSql);

            //Delete attributes
            await Db.DeleteAsync(attributesSql);

            //Delete subscription
            await Db.DeleteByIdAsync<Subscription>(sub.Id);
        });

        // The result is true both after a delete and when the subscription was already missing, so
        // callers cannot tell the two apart.
        return true;
    }

    /// <summary>
    /// Delete subscription attribute
    /// </summary>
    /// <param name="request">Request</param>
    /// <returns></returns>
    /// <exception cref="WorkBookException"></exception>
    public async Task<bool> Delete(SubscriptionAttributeDeleteRequest request)
    {
        //Get attribute
        SubscriptionAttribute? attribute = await Db.SingleByIdAsync<SubscriptionAttribute>(request.Id);
        // Unlike the subscription delete, a missing attribute yields false rather than true, and
        // no access check is made.
        if (attribute == null)
            return false;

        //Get subscription
        Subscription? subscription = await Db.SingleByIdAsync<Subscription>(attribute.SubscriptionId);
        // An attribute whose subscription cannot be loaded is rejected, because the access check
        // needs that subscription's company.
        if (subscription == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);

        //Check access
        await CheckAccess(subscription.CompanyId, (CompanyEmployeeAccess.FinanceAdministration | CompanyEmployeeAccess.AccountingAdministration));

        //Delete
        await Db.DeleteByIdAsync<SubscriptionAttribute>(request.Id);

        // True only after the attribute row was deleted; this single delete runs without an
        // explicit transaction.
        return true;
    }

    /// <summary>
    /// Delete subscription delivery type
    /// </summary>
    /// <param name="request">Request</param>
    /// <returns></returns>
    /// <exception cref="WorkBookException"></exception>
    public async Task<GenericBoolResponse> Delete(SubscriptionDeliveryTypeDeleteRequest request)
    {
        //Check access
        await CheckAccess((CompanyEmployeeAccess.FinanceAdministration | CompanyEmployeeAccess.AccountingAdministration));

        //Delete
        return await CreateTransactionAsync(() => GetSubscriptionParameterService(Db, Logger).Delete(new SubscriptionParameterDeleteRequest
        {
            CompanyId = request.CompanyId,
            Id = request.DeliveryTypeId,
            Type = ParameterType.DELIVERY_TYPE
        }));
    }

    #endregion
}
