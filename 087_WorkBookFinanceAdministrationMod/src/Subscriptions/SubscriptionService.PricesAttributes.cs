/*
 * Service endpoints that add, read, change and remove the rows linking a subscription to its
 * items, their quantity-based prices and its attributes. Each write first resolves the owning
 * Subscription, walking up from price row to item row to subscription where needed, and passes its
 * CompanyId to CheckAccess with Edit rights before changing anything. The patch endpoints build a
 * patch object from the request, limit which properties it may change, run lookups and validations
 * against its Current values, then call Execute and read the row back so callers get the stored
 * state. Missing parents raise a WorkBookMessageException carrying a MessageEnum code, while the
 * deletes return false when their own target row is absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        /// <summary>
        /// Put task
        /// </summary>
        /// <param name="request">The Request</param>
        /// <returns>The created subscription item</returns>
        [RequiredRole("2")]
        public async Task<SubscriptionItemList> Put(SubscriptionItemListPutRequest request)
        {
            // The subscription is loaded first so its CompanyId is known for the access check
            // before the catalogue item is touched.
            var objSubscription = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
            if (objSubscription is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSubscription.CompanyId, CompanyEmployeeAccess.Edit);

            // request.Id identifies a catalogue SubscriptionItem, not an existing list row; its
            // fields become the template for the new SubscriptionItemList row.
            var objSubscriptionItem = await Db.SingleByIdAsync<SubscriptionItem>(request.Id);
            if (objSubscriptionItem is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemNotFound), MessageEnum.SubscriptionItemNotFound);
            }

            var priceValidationMessage = GetMessage(MessageEnum.PriceHaveToFitDecimalAndScale);

            // The stored prices of the catalogue item are checked, not values from the request,
            // because these are the values copied into the new row below.
            ValidateDecimal(nameof(SubscriptionItem.DefaultPriceOneOff), objSubscriptionItem.DefaultPriceOneOff);
            ValidateDecimal(nameof(SubscriptionItem.DefaultSubscriptionFeePrice), objSubscriptionItem.DefaultSubscriptionFeePrice);
            ValidateDecimal(nameof(SubscriptionItem.CostPrice), objSubscriptionItem.CostPrice);

            // Quantity starts as null; currency, prices, dependency flag, price model, cost price
            // and minimum quantity are copied from the catalogue item, so later changes to that
            // item do not reach this row.
            var insertSubscriptionItem = new SubscriptionItemList
            {
                SubscriptionId = request.SubscriptionId,
                ItemId = objSubscriptionItem.Id,
                Quantity = null,
                CurrencyId = objSubscriptionItem.CurrencyId,
                DefaultPriceOneOff = objSubscriptionItem.DefaultPriceOneOff,
                DefaultSubscriptionFeePrice = objSubscriptionItem.DefaultSubscriptionFeePrice,
                Dependent = objSubscriptionItem.IsDependent,
                PriceModel = objSubscriptionItem.PriceModel,
                CostPrice = objSubscriptionItem.CostPrice,
                MinimumQuantity = objSubscriptionItem.MinimumQuantity
            };

            // selectIdentity makes InsertAsync return the generated key, which is then used to
            // read the full row back.
            var id = await Db.InsertAsync(insertSubscriptionItem, selectIdentity: true);
            var newObj = await Db.SingleByIdAsync<SubscriptionItemList>(id);

            return newObj;
        }

        /// <summary>
        /// Patch task
        /// </summary>
        /// <param name="request">The Request</param>
        /// <returns>The patched subscription item</returns>
        [RequiredRole("2")]
        public async Task<SubscriptionItemList> Patch(SubscriptionItemListPatchRequest request)
        {
            // The patch object holds both the row as stored (Original) and the row with the patch
            // applied (Current).
            var patchObject = await this.PatchObject<SubscriptionItemList>(_userSessionProvider, request.Patch);

            // Only the properties listed here are named as changeable; SubscriptionId is absent,
            // so the access check below can rely on Original.SubscriptionId.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Quantity,
                x.MinimumQuantity,
                x.PriceModel,
                x.CurrencyId,
                x.DefaultPriceOneOff,
                x.DefaultSubscriptionFeePrice,
                x.CostPrice,
                x.CreditorId
            });

            var objSubscription = await Db.SingleByIdAsync<Subscription>(patchObject.Original.SubscriptionId);
            if (objSubscription is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSubscription.CompanyId, CompanyEmployeeAccess.Edit);

            // Prices are validated only when the patch touches them, so an unchanged stored price
            // is not checked again.
            if (patchObject.Changed(x => x.DefaultPriceOneOff))
            {
                ValidateDecimal(nameof(SubscriptionItem.DefaultPriceOneOff), patchObject.Current.DefaultPriceOneOff);
            }

            if (patchObject.Changed(x => x.DefaultSubscriptionFeePrice))
            {
                ValidateDecimal(nameof(SubscriptionItem.DefaultSubscriptionFeePrice), patchObject.Current.DefaultSubscriptionFeePrice);
            }

            if (patchObject.Changed(x => x.CostPrice))
            {
                ValidateDecimal(nameof(SubscriptionItem.CostPrice), patchObject.Current.CostPrice);
            }

            // Unlike the prices, price model, currency and creditor are checked on their Current
            // value even when unchanged; a null value skips the check.
            if (patchObject.Current.PriceModel is not null)
            {
                if (!EnumValueCheck(WBEnumsEnum.PriceModelEnum, patchObject.Current.PriceModel.Value))
                {
                    // The message names both the rejected value and the integer of the enum group
                    // it was checked against.
                    throw new WorkBookServerException("The provided price model of " + patchObject.Current.PriceModel.Value + " does not exist, see enum " + (int)WBEnumsEnum.PriceModelEnum + "!");
                }
            }

            if (patchObject.Current.CurrencyId is not null)
            {
                // Only existence is checked; ExistsAsync does not load the currency row.
                var currency = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchObject.Current.CurrencyId.Value);
                if (!currency)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyNotFound), MessageEnum.CurrencyNotFound);
                }
            }

            if (patchObject.Current.CreditorId is not null)
            {
                var creditor = await Db.ExistsAsync<FinancialPartner>(x => x.Id == patchObject.Current.CreditorId.Value);

                if (!creditor)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorNotFound), MessageEnum.CreditorNotFound);
                }
            }

            // Nothing is written until every check above has passed.
            await patchObject.Execute(false);

            // The row is read again so the response reflects what is stored after the patch.
            var newObj = await Db.SingleByIdAsync<SubscriptionItemList>(patchObject.Current.Id);

            return newObj;
        }

        #region SubscriptionItemPriceCalculation

        public async Task<SubscriptionItemForPriceList> Get(SubscriptionPriceRequest request)
        {
            // SingleByIdAsync yields null when no row has this id, so a missing price row returns
            // null instead of throwing.
            var obje = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(request.Id);
            return obje;
        }

        /// <summary>
        /// Lists price rows, optionally narrowed to one subscription item.
        /// </summary>
        public async Task<List<SubscriptionItemForPriceList>> Get(SubscriptionPricesRequest request)
        {
            var q = Db.From<SubscriptionItemForPriceList>();

            // With no SubscriptionItemId the query has no filter and returns every price row.
            if (request.SubscriptionItemId is not null)
            {
                q.Where(x => x.SubscriptionItemId == request.SubscriptionItemId);
            }

            var res = await Db.SelectAsync(q);
            return res;
        }

        /// <summary>
        /// Removes one quantity-based price row after confirming edit access to its subscription's
        /// company.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(SubscriptionDeletePriceRequest request)
        {
            // A missing price row or missing item row makes the call return false, while a missing
            // subscription throws; the two outcomes differ on purpose for the caller.
            var subPrice = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(request.Id);
            if (subPrice is null)
            {
                return false;
            }

            var obj = await Db.SingleByIdAsync<SubscriptionItemList>(subPrice.SubscriptionItemId);
            if (obj is null)
            {
                return false;
            }

            var objSub = await Db.SingleByIdAsync<Subscription>(obj.SubscriptionId);
            if (objSub is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSub.CompanyId, CompanyEmployeeAccess.Edit);

            // The delete key is taken from the loaded row's SubscriptionItemPriceId, not directly
            // from the request.
            await Db.DeleteByIdAsync<SubscriptionItemForPriceList>(subPrice.SubscriptionItemPriceId);
            return true;
        }

        /// <summary>
        /// Changes the quantity or fee of one price row after walking price row, item row and
        /// subscription to reach the company for the access check.
        /// </summary>
        [RequiredRole("2")]
        public async Task<SubscriptionItemForPriceList> Patch(SubscriptionPatchPriceRequest request)
        {
            var patchObject = await this.PatchObject<SubscriptionItemForPriceList>(_userSessionProvider, request.Patch);

            var subPrice = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(patchObject.Original.SubscriptionItemPriceId);
            if (subPrice is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotFoundWithId), MessageEnum.NotFoundWithId);
            }

            var obj = await Db.SingleByIdAsync<SubscriptionItemList>(subPrice.SubscriptionItemId);
            if (obj is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemNotFound), MessageEnum.SubscriptionItemNotFound);
            }

            var objSub = await Db.SingleByIdAsync<Subscription>(obj.SubscriptionId);
            if (objSub is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSub.CompanyId, CompanyEmployeeAccess.Edit);

            // The fee is checked against SQL decimal with precision 18 and scale 2, at most 16
            // digits before the point and 2 after, and this runs even when the patch leaves the
            // fee unchanged.
            if (!SqlParametersValidator.ValidateSqlDecimal(patchObject.Current.SubscriptionFeePrice, 18, 2))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PriceHaveToFitDecimalAndScale) + Environment.NewLine + nameof(SubscriptionItemForPriceList.SubscriptionFeePrice), MessageEnum.PriceHaveToFitDecimalAndScale);
            }

            // Here the allowed-change check runs after the lookups and the fee check, so a patch
            // naming another property is rejected only once those have passed.
            patchObject.CheckForAllowedChanges(x =>
                new
                {
                    x.Quantity,
                    x.SubscriptionFeePrice,
                });

            await patchObject.Execute(false);

            // Read back by SubscriptionItemPriceId, the same key used to locate the row above.
            var newObj = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(patchObject.Current.SubscriptionItemPriceId);

            return newObj;
        }

        /// <summary>
        /// Adds a quantity-based price to an existing subscription item.
        /// </summary>
        [RequiredRole("2")]
        public async Task<SubscriptionItemForPriceList> Put(SubscriptionPricePutRequest request)
        {
            var obj = await Db.SingleByIdAsync<SubscriptionItemList>(request.subscriptionItemId);
            if (obj is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemNotFound), MessageEnum.SubscriptionItemNotFound);
            }

            var objSub = await Db.SingleByIdAsync<Subscription>(obj.SubscriptionId);
            if (objSub is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSub.CompanyId, CompanyEmployeeAccess.Edit);

            ValidateDecimal(nameof(SubscriptionItemForPriceList.SubscriptionFeePrice), request.SubscriptionFeePrice);

            // Negative quantities are rejected; zero passes.
            if (request.Quantity < 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.WrongInput), MessageEnum.WrongInput);
            }

            // Only the parent item, quantity and fee are set; the key comes from the database on
            // insert.
            var toInsert = new SubscriptionItemForPriceList
            {
                SubscriptionItemId = request.subscriptionItemId,
                Quantity = request.Quantity,
                SubscriptionFeePrice = request.SubscriptionFeePrice
            };

            var id = await Db.InsertAsync(toInsert, selectIdentity: true);
            var newObj = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(id);

            return newObj;
        }

        #endregion SubscriptionItemPriceCalculation

        #region SubscriptionAttributes

        public async Task<SubscriptionAttribute> Get(SubscriptionAttributeRequest request)
        {
            var obje = await Db.SingleByIdAsync<SubscriptionAttribute>(request.Id);
            return obje;
        }

        /// <summary>
        /// Returns all attribute rows of one subscription; an unknown SubscriptionId gives an empty
        /// list.
        /// </summary>
        public async Task<List<SubscriptionAttribute>> Get(SubscriptionAttributesRequest request)
        {
            var q = Db.From<SubscriptionAttribute>();

            q.Where(x => x.SubscriptionId == request.SubscriptionId);

            var res = await Db.SelectAsync(q);
            return res;
        }

        /// <summary>
        /// Moves a subscription attribute row to a different attribute after checking edit access.
        /// </summary>
        [RequiredRole("2")]
        public async Task<SubscriptionAttribute> Patch(SubscriptionAttributePatchRequest request)
        {
            var patchObject = await this.PatchObject<SubscriptionAttribute>(_userSessionProvider, request.Patch);

            var objSub = await Db.SingleByIdAsync<Subscription>(patchObject.Original.SubscriptionId);

            if (objSub is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSub.CompanyId, CompanyEmployeeAccess.Edit);

            // AttributeId is the only property the patch may name.
            patchObject.CheckForAllowedChanges(x =>
               new
               {
                   x.AttributeId
               });

            // The full type name is used because Attribute alone would also match
            // System.Attribute; the target attribute must exist before the change is written.
            var obj = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute>(patchObject.Current.AttributeId);
            if (obj is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AttributeNotFound), MessageEnum.AttributeNotFound);
            }

            await patchObject.Execute(false);

            // Read back by Original.Id, which the patch cannot change since only AttributeId is
            // allowed.
            var newObj = await Db.SingleByIdAsync<SubscriptionAttribute>(patchObject.Original.Id);

            return newObj;
        }

        /// <summary>
        /// Removes one attribute link from a subscription, returning false when the link does not
        /// exist.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(SubscriptionAttributeDeleteRequest request)
        {
            var subAttribute = await Db.SingleByIdAsync<SubscriptionAttribute>(request.Id);
            if (subAttribute is null)
            {
                return false;
            }

            var objSub = await Db.SingleByIdAsync<Subscription>(subAttribute.SubscriptionId);

            if (objSub is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }

            await CheckAccess(objSub.CompanyId, CompanyEmployeeAccess.Edit);

            // Deletion uses request.Id directly, the same key the row was loaded with above.
            await Db.DeleteByIdAsync<SubscriptionAttribute>(request.Id);
            return true;
        }

        #endregion SubscriptionAttributes
    }
}
