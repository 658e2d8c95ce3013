using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.Logic.Managers.Interfaces.Payment; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Managers.Interfaces.Sales.Financials; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Managers.Interfaces.Subscriptions; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Managers.Interfaces; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Report.Logic.Manager.Interfaces; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Enums.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Exceptions.Base; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Rejects a duplicate SubscriptionKey or Number, inserts the record, advances the
        /// subscription's sequence if it has one, then copies the subscription's default items and
        /// dimensions to the new customer.
        /// </summary>
        private async Task InsertSubscriptionCustomerAsync(SubscriptionCustomer newRecord, Subscription sub)
        {
            // IDEMPOTENCY CHECK
            if (await Db.ExistsAsync<SubscriptionCustomer>(
                    Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable)
                        .Where(x => x.SubscriptionKey == newRecord.SubscriptionKey)))
            {
                // The Serializable hint makes SQL Server hold range locks on the matched key range
                // until the surrounding transaction ends, so another insert of the same key waits
                // instead of passing this check.
                throw new WorkBookMessageException(GetMessage(MessageEnum.DuplicateSourceSubscriptionRecord_Message), MessageEnum.DuplicateSourceSubscriptionRecord_Message);
            }
            // IDEMPOTENCY CHECK
            if (await Db.ExistsAsync<SubscriptionCustomer>(
                    Db.WBFrom<SubscriptionCustomer>(SqlServerTableHint.Serializable)
                        .Where(x => x.Number == newRecord.Number)))
            {
                // Same check as above, applied to the customer number, with its own message.
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNumberAlreadyExists_Message), MessageEnum.SubscriptionNumberAlreadyExists_Message);
            }
            //store the record
            var dbRecord = newRecord;
            //DO NOT pass in long explicitly to ensure that an InsertAutoIdOnly is carried out.
            //ORMLite has a limitation in the Insert API (partly fixed in ServiceStack v5.5.0)
            var id = await Db.InsertAsync(newRecord, selectIdentity: true);
            // dbRecord and newRecord are the same object, so this also sets newRecord.Id. The
            // identity comes back as long and is narrowed to the int key.
            dbRecord.Id = (int) id;

            //Update Subscription Sequence
            if (sub.SubscriptionSequence != null)
            {
                var subLastUsed = await Db.ScalarAsync<int>(Db.From<SubscriptionSequence>()
                    .Where(x => x.Id == sub.SubscriptionSequence.Value)
                    .Select(x => x.LastUsed));

                // For example, a stored LastUsed of 41 is written back as 42.
                subLastUsed++;
                
                // Writes only the LastUsed column, so other columns of the sequence row keep their
                // values.
                await Db.UpdateOnlyFieldsAsync(new SubscriptionSequence { LastUsed = subLastUsed }, 
                    onlyFields: x => new { x.LastUsed },
                    where: x => x.Id == sub.SubscriptionSequence.Value);
            }
            // Must run after the Id assignment above, because both copies use newRecord.Id as the
            // new customer's key.
            await DefaultSubscriptionCustomerItemAdd(newRecord.SubscriptionId, newRecord.Id);
            await DefaultSubscriptionCustomerDimensionAdd(newRecord.SubscriptionId, newRecord.Id);
        }

        public async Task DefaultSubscriptionCustomerItemAdd(int subscriptionId, int subscriptionCustomerId)
        {
            // The defaults are read before the transaction starts. If the subscription has none,
            // the transaction inserts nothing.
            var subsItems = await Db.SelectAsync(Db.From<SubscriptionItemList>().Where(x => x.SubscriptionId == subscriptionId));

            // All item copies for this customer are inserted inside one transaction.
            await CreateTransactionAsync(async () =>
            {
                foreach (var it in subsItems)
                {
                    var subsCustItem = new SubscriptionCustomerItem();
                    subsCustItem.SubscriptionCustomerId = subscriptionCustomerId;
                    subsCustItem.ItemId = it.ItemId;
                    subsCustItem.Quantity = it.Quantity;
                    subsCustItem.CurrencyId = it.CurrencyId;
                    // The subscription's one-off default price becomes the customer's Price, and
                    // its subscription fee becomes Fee.
                    subsCustItem.Price = it.DefaultPriceOneOff;
                    subsCustItem.Fee = it.DefaultSubscriptionFeePrice;
                    subsCustItem.Dependent = it.Dependent;
                    subsCustItem.PriceModel = it.PriceModel;
                    subsCustItem.CostPrice = it.CostPrice;
                    subsCustItem.CreditorId = it.CreditorId;
                    subsCustItem.MinimumQuantity = it.MinimumQuantity;
                    // Copied items always start as not deleted, whatever their source.
                    subsCustItem.Deleted = false;
                    
                    await Db.InsertAsync(subsCustItem);
                }
            });
        }

        public async Task DefaultSubscriptionCustomerDimensionAdd(int subscriptionId, int subscriptionCustomerId)
        {
            var subsDims = await Db.SelectAsync(Db.From<SubscriptionDimension>()
                    .Where(x => x.SubscriptionId == subscriptionId));

            // All dimension copies are inserted inside one transaction, separate from the item
            // copies.
            await CreateTransactionAsync(async () =>
            {
                foreach (var dim in subsDims)
                {
                    var subsCustDim = new SubscriptionCustomerDimension();
                    subsCustDim.SubscriptionCustomerId = subscriptionCustomerId;
                    subsCustDim.DimensionId = dim.DimensionId;
                    subsCustDim.DimensionValue = dim.DimensionValue;

                    await Db.InsertAsync(subsCustDim);
                }
            });
        }
    }
}
