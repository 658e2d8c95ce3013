/*
 * Edits and adds the item lines that belong to a subscription customer, and lists those lines. The
 * patch path works on the stored row and the patched copy together: it checks the owning customer
 * through Get, limits which fields may change, validates dates, the invoice date and the discount,
 * stamps the editor, writes the change, and rereads the row. The add path checks the customer and
 * the item against its subscription, copies the item's defaults into a new line, and inserts the
 * line and a creation history row inside one CreateTransactionAsync call. The private helper
 * builds a filtered query over one customer's lines.
 */
using ServiceStack;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Utility.Abstractions;
// using WorkBook.FinanceAdministration.Logic.BusinessLogic.Subscriptions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using ServiceStack.Data;
using WorkBook.Shared.ServiceModel.DimensionCheck;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionCustomerService : WorkBookService
    {
        #region Patch operation

        [RequiredRole("2")]
        public async Task<SubscriptionCustomerItem> Patch(SubscriptionCustomerItemPatchRequest request)
        {           
            // PatchObject yields the stored row as Original and the patched copy as Current; every
            // later check compares these two or reads Current.
            var po = await this.PatchObject<SubscriptionCustomerItem>(_userSessionProvider, request.Patch);

            // The result is discarded. The customer id comes from the stored row, so the request's
            // patch cannot choose which customer this lookup uses.
            await Get(new SubscriptionCustomerRequest { Id = po.Original.SubscriptionCustomerId });

            // Only these eight fields may differ between Original and Current, so fields such as
            // ItemId, CurrencyId or SubscriptionCustomerId are not changed through a patch.
            po.CheckForAllowedChanges(x => new { x.Quantity, x.InvoiceText, x.StartDate, x.EndDate, x.Price, x.Fee, x.DiscountPercent, x.LastInvoiceDate });

            if (po.Changed(x => x.StartDate))
            {
                SqlParametersValidator.ValidateDateTime(po.Current.StartDate, "StartDate");
            }

            if (po.Changed(x => x.EndDate))
            {
                SqlParametersValidator.ValidateDateTime(po.Current.EndDate, "EndDate");
            }

            if (po.Changed(x => x.LastInvoiceDate))
            {
                // LastInvoiceDate can be set only once: a change from null to a date passes, while
                // any change away from a stored date is refused.
                if (po.Original.LastInvoiceDate != null)
                {
                    throw new WorkBookMessageException((GetMessage(MessageEnum.MustNotUpdateLastInvoiceDateIfLastInvoiceDateExists)), MessageEnum.MustNotUpdateLastInvoiceDateIfLastInvoiceDateExists);
                }
                SqlParametersValidator.ValidateDateTime(po.Current.LastInvoiceDate, "LastInvoiceDate");
            }

            // The order check uses Current for both dates, so changing only one date is still
            // checked against the other stored date; a new end earlier than the stored start
            // fails.
            if (po.AnyChanged(x => new { x.StartDate, x.EndDate }))
            {
                if (po.Current.StartDate > po.Current.EndDate)
                    {
                    throw new WorkBookMessageException((GetMessage(MessageEnum.StartDateGreaterThanEndDate)), MessageEnum.StartDateGreaterThanEndDate);
                }
            }

            if(po.Changed(x => x.DiscountPercent))
            {
                // The discount is a fraction in the range 0 to 1 inclusive: 0.25 passes, while 25
                // or -0.1 is refused.
                if (po.Current.DiscountPercent > 1 || po.Current.DiscountPercent < 0)
                {
                    throw new WorkBookMessageException((GetMessage(MessageEnum.InvalidDiscountPercent)), MessageEnum.InvalidDiscountPercent);
                }
            }

            // Editor and time are stamped on Current just before the write, so they are saved with
            // the patched fields.
            po.Current.UpdateResourceId = UserSession.UserId;
            po.Current.UpdateDate = DateTime.UtcNow;

            await po.Execute();

            // The row is read again after the write, so the caller gets the stored state rather
            // than the patched copy.
            return await Db.SingleByIdAsync<SubscriptionCustomerItem>(po.Current.Id);
        }

        #endregion

        #region Put opertion

        [RequiredRole("2")]
        public async Task<SubscriptionCustomerItem> Put(SubscriptionCustomerItemAddRequest request)
        {
            var subscriptionCustomer = await Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });

            if (subscriptionCustomer == null) {
                throw new WorkBookMessageException((GetMessage(MessageEnum.InvalidSubscriptionCustomerId)), MessageEnum.InvalidSubscriptionCustomerId);
            }

            // Both the item id and its subscription id must match, so an item that belongs to a
            // different subscription is refused as an invalid item.
            var subscriptionItemQuery = Db.From<SubscriptionItemList>()
                .Where(x => x.Id == request.SubscriptionItemId && x.SubscriptionId == request.SubscriptionId); 

            var subscriptionItem = await Db.SingleAsync(subscriptionItemQuery);

            if (subscriptionItem == null) {
                throw new WorkBookMessageException((GetMessage(MessageEnum.InvalidSubscriptionItemId)), MessageEnum.InvalidSubscriptionItemId);
            }

            var tempRecord = new SubscriptionCustomerItem();

            tempRecord.SubscriptionCustomerId = request.SubscriptionCustomerId;
            tempRecord.ItemId = subscriptionItem.ItemId;
            tempRecord.Quantity = subscriptionItem.Quantity;
            tempRecord.CurrencyId = subscriptionItem.CurrencyId;
            // The item's one-off default price becomes the line's Price, and its default
            // subscription fee becomes the line's Fee.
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
            // The history row starts as a copy of the new line's non-default values, so it records
            // the line as created.
            historyRecord.PopulateWithNonDefaultValues(tempRecord);

            // The history row is keyed by the new line's own id, which is set after the line
            // insert below.
            historyRecord.CreateResourceId = UserSession.UserId;
            historyRecord.CreatedDate = DateTime.UtcNow;
            historyRecord.UpdateResourceId = historyRecord.CreateResourceId;
            historyRecord.UpdateDate = historyRecord.CreatedDate;
            // UpdateType 1 marks this history entry as the creation of the line; the history row
            // copies the new line's non-default values, so it is filled before the insert; the
            // line's generated id is set on it inside the transaction below.
            historyRecord.UpdateType = 1;

            var id = await CreateTransactionAsync(async () =>
            {
                // The second argument asks InsertAsync for the generated id; that id is cast to
                // int and becomes the history row's link to the line before the history insert.
                var newId = await Db.InsertAsync(tempRecord, true);
                historyRecord.SubscriptionCustomerItemId = (int)newId;
                await Db.InsertAsync(historyRecord);
                return newId;
            });

            return await Db.SingleByIdAsync<SubscriptionCustomerItem>(id);
        }

        #endregion
        private async Task<List<SubscriptionCustomerItem>> getSubscriptionCustomerItems(int? subscriptionCustomerId, bool includeDeleted, int? subscriptionCustomerItemId, bool filterOnQuantity = false)
        {
            // The left join keeps lines whose ItemId has no matching SubscriptionItem. The base
            // filter is always the given customer id.
            var customerItemQuery = Db.From<SubscriptionCustomerItem>().LeftJoin<SubscriptionCustomerItem, SubscriptionItem>((x, y) => x.ItemId == y.Id).Where(x => x.SubscriptionCustomerId == subscriptionCustomerId);

            if (!includeDeleted)
                customerItemQuery = customerItemQuery.And(x => x.Deleted == false);

            if (subscriptionCustomerItemId.HasValue)
                customerItemQuery = customerItemQuery.And(x => x.Id == subscriptionCustomerItemId.Value);

            if(filterOnQuantity)
                customerItemQuery = customerItemQuery.And(x => !(x.Quantity == null || x.Quantity == 0));

            var items = await Db.SelectAsync(customerItemQuery);

            return items;
        }
    }
}
