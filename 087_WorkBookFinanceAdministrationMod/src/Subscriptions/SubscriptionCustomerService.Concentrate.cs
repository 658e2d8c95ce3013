/*
 * Merges matching subscription customer item rows into one row per given result and records
 * history for each merged row. For each entry in CSResults, Concentrate finds the non-deleted
 * items of the request's subscription customer that share its item, fee, last invoice date and end
 * date. It then adds their quantities onto the earliest one, marks the others deleted, and inserts
 * a history row for every matched item. Add writes a history record and then an item record,
 * returning the new item's identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared.Extensions;
using WorkBook.RestEngine.Shared.Languages;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.ConstantsModels;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Response;
using WorkBook.Shared.Settings;
using WorkBook.Shared.Settings.Translation;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Concentrates the records in 'CSResults'
        /// </summary>
        private async Task Concentrate(SubscriptionCustomerItemConcentrateRequest request, List<SubscriptionCustomerItem> CSResults)
        {
            foreach (var CSResult in CSResults)
            {
                // Fetch all records satisfying the passed params
                var q = Db.From<SubscriptionCustomerItem>()
                    .Where(x =>
                        x.SubscriptionCustomerId == request.SubscriptionCustomerId &&
                        x.LastInvoiceDate == CSResult.LastInvoiceDate && x.Fee == CSResult.Fee &&
                        (x.StartDate == null || x.StartDate < x.LastInvoiceDate) &&
                        x.ItemId == CSResult.ItemId &&
                        x.Deleted == false
                    );
                // When a LineListId is supplied, the candidates are further narrowed by Id against
                // it.
                if (request.LineListId != null) q.WBIn(x => x.Id, request.LineListId);
                // An absent end date gets its own null check, so open-ended items group only with
                // other open-ended items.
                if (CSResult.EndDate != null)
                {
                    q.Where(x => x.EndDate == CSResult.EndDate);
                }
                else
                {
                    q.Where(x => x.EndDate == null);
                }

                // The clone keeps the same filter without the ordering below, and the Id exclusion
                // added later applies only to the clone.
                var q2 = q.Clone();

                // Ordering by StartDate and then Id decides which row survives: the earliest start
                // date, with the lowest Id breaking ties.
                q.OrderBy(x => new { x.StartDate, x.Id });

                var data = await Db.SelectAsync(q);

                // The projection is deferred and runs when InsertAllAsync enumerates it. Values
                // still come from the rows already loaded in memory, so Deleted and Quantity show
                // their state before the update below. All rows, including the surviving one, get
                // UpdateType Delete and point at CSResult through the Concentrate fields.
                var dataField = data.Select(x => new SubscriptionCustomerItemHistory
                {
                    SubscriptionCustomerItemId = x.Id,
                    SubscriptionCustomerId = x.SubscriptionCustomerId,
                    ItemId = x.ItemId,
                    Quantity = x.Quantity,
                    CurrencyId = x.CurrencyId,
                    Price = x.Price,
                    Fee = x.Fee,
                    Dependent = x.Dependent,
                    PriceModel = x.PriceModel,
                    CostPrice = x.CostPrice,
                    CreditorId = x.CreditorId,
                    MinimumQuantity = x.MinimumQuantity,
                    InvoiceText = x.InvoiceText,
                    StartDate = x.StartDate,
                    DiscountPercent = x.DiscountPercent,
                    LastInvoiceDate = x.LastInvoiceDate,
                    SubscriptionShareId = x.SubscriptionShareId,
                    Deleted = Convert.ToInt32(x.Deleted),
                    CreateResourceId = UserSession.UserId,
                    CreatedDate = DateTime.UtcNow,
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow,
                    UpdateType = (int)DataAccessUpdateType.Delete,
                    ConcentrateDate = DateTime.UtcNow,
                    ConcentrateSubscriptionCustomerItemId = CSResult.Id,
                    ConcentrateQuantity = CSResult.Quantity
                });

                var firstId = data.FirstOrDefault()?.Id;
                // With no matches, nothing is updated and the history list is empty.
                if (firstId != null)
                {
                    // Update the quantity of the first found record
                    await Db.UpdateOnlyFieldsAsync(new SubscriptionCustomerItem() { Quantity = data.Sum(x => x.Quantity) },
                        x => x.Quantity,
                        x => x.Id == firstId
                    );

                    // Delete the remaining records
                    q2.Where(x => x.Id != firstId);
                    // Only the Deleted flag is written, and only on the matched rows other than
                    // the survivor.
                    await Db.WBUpdateOnlyAsync(new SubscriptionCustomerItem()
                        {
                            Deleted = true
                        },
                        x => new { x.Deleted },
                        q2,
                        false
                    );
                }

                // One history row is written for every matched item.
                await Db.InsertAllAsync(dataField);
            }
        }

        /// <summary>
        /// Adds the history record and the item record
        /// </summary>
        /// <returns>
        /// Id of the inserted item record
        /// </returns>
        private async Task<long> Add(SubscriptionCustomerItemHistory historyRecord, SubscriptionCustomerItem tempRecord)
        {
            await Db.InsertAsync(historyRecord);

            // The history record is inserted first; selectIdentity makes this call return the new
            // item's generated Id.
            return await Db.InsertAsync(tempRecord, selectIdentity: true);
        }
    }
}
