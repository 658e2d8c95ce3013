/*
 * Adds notes, dimension values and items to an existing subscription customer record. Each Post
 * handler first loads the parent through the Get handler for SubscriptionCustomerRequest and
 * throws a not-found message exception when that returns null. Each handler then inserts the row,
 * takes the generated id and reads the row back by that id, so the caller receives
 * database-assigned values. The dimension handler also checks that the dimension exists, rejects a
 * duplicate pairing and publishes a change message. The item handler copies defaults from the
 * subscription's item and writes a matching history row inside a transaction.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DataAccess;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Resource;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

public partial class SubscriptionCustomerService : WorkBookService
{
    #region Subscription customer notes

    public async Task<SubscriptionCustomerNote> Post(SubscriptionCustomerNote request)
    {
        var subscriptionCustomer = await this.Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });
        if (subscriptionCustomer == null)
        {
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionCustomerTransactionNotFound), MessageEnum.SubscriptionCustomerTransactionNotFound);
        }

        // NoteDate is taken from UpdateDate rather than from a second clock read, so both fields
        // hold the same instant and any client-supplied values are overwritten.
        request.UpdateDate = DateTime.UtcNow;
        request.UpdateResourceId = this.UserSession.UserId;
        request.NoteDate = request.UpdateDate;

        // Passing true makes the insert return the identity value, which the read-back below
        // depends on.
        var id = await Db.InsertAsync(request, true);
        var insertedSubscriptionCustomerNote = await Db.SingleByIdAsync<SubscriptionCustomerNote>(id);

        return insertedSubscriptionCustomerNote;
    }
    #endregion
    #region Subscription customer dimension

    public async Task<SubscriptionCustomerDimension> Post(SubscriptionCustomerDimension request)
    {
        var subscriptionCustomer = await this.Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });
        if (subscriptionCustomer == null)
        {
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionCustomerTransactionNotFound), MessageEnum.SubscriptionCustomerTransactionNotFound);
        }

        // The dimension must exist before the link row is written; a missing one is rejected with
        // its own message.
        var dimension = await Db.SingleByIdAsync<Dimension>(request.DimensionId);
        if (dimension == null)
        {
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.DimensionNotFound), MessageEnum.DimensionNotFound);
        }

        // Each customer and dimension pair may appear only once; a second post for the same pair
        // throws instead of inserting.
        var dimensionExists = await Db.ExistsAsync<SubscriptionCustomerDimension>(Db.From<SubscriptionCustomerDimension>()
            .Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId && x.DimensionId == request.DimensionId));
        if (dimensionExists)
        {
            throw MessageException(MessageEnum.SubscriptionCustomerTransactionAlreadyContainsDimensionValue);
        }

        var id = (int)await Db.InsertAsync(request, true);
        // The notification goes out after the insert and before the read-back, keyed by the
        // parent's id, not by the new row's id.
        this.SendToChannel("DimensionUpdated", new { Type = "Insert", ReferenceTypeKey = DimensionReferenceKey.SubscriptionCustomerTransaction, ReferenceKey = subscriptionCustomer.Id });

        var item = await Db.SingleByIdAsync<SubscriptionCustomerDimension>(id);
        return item;
    }

    #endregion

    #region Subscription customer item

    public async Task<SubscriptionCustomerItem> Post(SubscriptionCustomerItemAddRequest request)
    {
        var subscriptionCustomer = await this.Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });
        if (subscriptionCustomer == null)
        {
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionCustomerTransactionNotFound), MessageEnum.SubscriptionCustomerTransactionNotFound);
        }

        // The item must belong to the given subscription, so an existing item id under another
        // SubscriptionId is still reported as not found.
        var subscriptionItem = await Db.SingleAsync(Db.From<SubscriptionItemList>().Where(x => x.Id == request.SubscriptionItemId && x.SubscriptionId == request.SubscriptionId));
        if (subscriptionItem == null)
        {
            throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionCustomerTransactionItemNotFound), MessageEnum.SubscriptionCustomerTransactionItemNotFound);
        }

        // Always fetch default values from subscriptionitem
        var tempRecord = new SubscriptionCustomerItem
        {
            SubscriptionCustomerId = request.SubscriptionCustomerId,
            ItemId = subscriptionItem.ItemId
        };

        // Apart from the two ids, the request supplies no values. Price comes from
        // DefaultPriceOneOff and Fee from DefaultSubscriptionFeePrice.
        tempRecord.Quantity = subscriptionItem.Quantity;
        tempRecord.CurrencyId = subscriptionItem.CurrencyId;
        tempRecord.Price = subscriptionItem.DefaultPriceOneOff;
        tempRecord.Fee = subscriptionItem.DefaultSubscriptionFeePrice;
        tempRecord.Dependent = subscriptionItem.Dependent;
        tempRecord.PriceModel = subscriptionItem.PriceModel;
        tempRecord.CostPrice = subscriptionItem.CostPrice;
        tempRecord.CreditorId = subscriptionItem.CreditorId;
        tempRecord.MinimumQuantity = subscriptionItem.MinimumQuantity;

        tempRecord.Deleted = false;

        tempRecord.UpdateResourceId = UserSession.UserId;
        tempRecord.UpdateDate = DateTime.UtcNow;

        var historyRecord = new SubscriptionCustomerItemHistory();
        // PopulateWithNonDefaultValues skips default-valued properties, so fields like Deleted =
        // false or a zero quantity are not copied and the history row keeps its own defaults for
        // them.
        historyRecord.PopulateWithNonDefaultValues(tempRecord);

        // A fresh UtcNow is read here, so CreatedDate can differ slightly from the item's
        // UpdateDate.
        historyRecord.CreateResourceId = UserSession.UserId;
        historyRecord.CreatedDate = DateTime.UtcNow;
        historyRecord.UpdateResourceId = historyRecord.CreateResourceId;
        historyRecord.UpdateDate = historyRecord.CreatedDate;
        historyRecord.UpdateType = (int)HistoryUpdateType.Insert;

        // The inserts run inside a transaction, and the row is read back only after it commits.
        var id = await CreateTransactionAsync(async () =>
        {
            var newId = await Db.InsertAsync(tempRecord, true);
            // The history row needs the item's new id, so it must be inserted after the item and
            // within the same transaction.
            historyRecord.SubscriptionCustomerItemId = (int)newId;
            await Db.InsertAsync(historyRecord);
            return newId;
        });
        // The row is read back after the transaction has completed.
        var item = await Db.SingleByIdAsync<SubscriptionCustomerItem>(id);

        return item;
    }

    #endregion
}
