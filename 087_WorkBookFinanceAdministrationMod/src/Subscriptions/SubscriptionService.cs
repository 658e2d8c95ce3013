/*
 * Reads, creates, patches and deletes subscription records for a company's finance area, and
 * deletes subscription items. Every read or write that finds its record checks the caller's
 * finance access for the record's company first; item deletion checks finance access without a
 * company. A subscription is deleted only while no customer references it, and its price items,
 * item lists, dimensions and attributes are removed before the subscription row. Patching limits
 * which fields may change and validates the changed decimals, the referenced currency and the
 * enum-coded fields before saving. After saving, it notifies the user and returns the reloaded
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.FinanceAdministration.Logic.AnnualSubscriptions; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Requests; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Utility;
using WorkBook.FinanceAdministration.Logic;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class SubscriptionService : WorkBookService
    {
        public async Task<Subscription> Get(SubscriptionRequest request)
        {
            // When no row has this id, null is returned and no access check runs.
            Subscription? output = await Db.SingleByIdAsync<Subscription>(request.Id);
            if (output!=null)
            {
                await CheckAccessToFinance(output.CompanyId, true);
            }
            return output;
        }

        public async Task<List<Subscription>> Get(SubscriptionsRequest request)
        {
            // Access is checked before the query, so no rows are read for a company the caller
            // cannot see.
            await this.CheckAccessToFinance(request.CompanyId, true);
            var exp = Db.From<Subscription>().Where(x=>x.CompanyId==request.CompanyId);
            return await Db.SelectAsync<Subscription>(exp);
        }

        [RequiredRole("2")]
        public async Task<Subscription> Put(SubscriptionPutRequest request)
        {
            // The company's existence is checked before access, so an unknown company id fails
            // with a server exception rather than an access error.
            if ((await Db.SingleByIdAsync<Company>(request.CompanyId)) == null)
            {
                throw new WorkBookServerException($"Parameter {nameof(request.CompanyId)} is not valid.");
            }
            await this.CheckAccess(request.CompanyId, CompanyEmployeeAccess.Finance);

            SqlExpression<Subscription> exp = Db.From<Subscription>();
            // The count has no filter, so it covers subscriptions of all companies. With 5 rows in
            // the table, an empty title becomes "<New Subscription #5>".
            long total = await Db.CountAsync(exp);

            if (request.Title.IsNullOrEmpty())
            {
                request.Title = $"<New Subscription #{total}>";
            }

            Subscription sub = new Subscription{Title = request.Title, CompanyId = request.CompanyId};
            // total is reused here to hold the identity of the new row, which selectIdentity
            // returns instead of a row count.
            total = await Db.InsertAsync(sub, selectIdentity: true);

            // The row is reloaded so the response carries the values stored by the database, not
            // just the two fields set above.
            var response = await Db.SingleByIdAsync<Subscription>(total);
            return response;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(SubscriptionDeleteRequest request)
        {
            Subscription? sub = await Db.SingleByIdAsync<Subscription>(request.Id);

            if (sub != null)
            {
                await CheckAccess(sub.CompanyId, CompanyEmployeeAccess.Finance);

                // Customer numbers are gathered so the refusal message can name the customers that
                // still use this subscription.
                List<string> customerNames = (await Db.SelectAsync<SubscriptionCustomer>(x => x.SubscriptionId == sub.Id)).Select(x => x.Number).ToList();

                // The placeholder is replaced by at most 10 customer numbers, one per line. With
                // 12 customers, 10 are listed and "..." is appended. The message is only used if
                // the existence check below finds customers.
                string msg = GetMessage(MessageEnum.SubscriptionIsDeletable, []).Replace("¤T1¤", customerNames.Take(10).Join(Environment.NewLine));
                msg += customerNames.Count > 10 ? "..." : "";

                if (await Db.ExistsAsync<SubscriptionCustomer>(x => x.SubscriptionId == sub.Id))
                {
                    throw new WorkBookMessageException(msg, MessageEnum.SubscriptionIsDeletable);
                }
                else
                {

                    SqlExpression<SubscriptionItemList> ItemsListsToDelete = Db.From<SubscriptionItemList>();
                    ItemsListsToDelete.Where(x => x.SubscriptionId == sub.Id);

                    SqlExpression<SubscriptionDimension> DimensionsToDelete = Db.From<SubscriptionDimension>();
                    DimensionsToDelete.Where(x => x.SubscriptionId == sub.Id);

                    SqlExpression<SubscriptionAttribute> AttributesToDelete = Db.From<SubscriptionAttribute>();
                    AttributesToDelete.Where(x => x.SubscriptionId == sub.Id);

                    // Item list ids are read before the transaction because the price-item delete
                    // filters on them. They would be lost once the item lists are deleted.
                    var SubItemListIds = (await Db.SelectAsync(ItemsListsToDelete)).Select(x => x.Id);
                    SqlExpression<SubscriptionItemForPriceList> PriceItemsToDelete = Db.From<SubscriptionItemForPriceList>();
                    PriceItemsToDelete.WBIn(x => x.SubscriptionItemId, SubItemListIds);

                    // Price items go first because they reference item lists, and the subscription
                    // row goes last after every row tied to its id. All five deletes run inside
                    // one callback passed to CreateTransactionAsync.
                    await CreateTransactionAsync(async () =>
                    {
                        await Db.ParameterizeDeleteAsync(PriceItemsToDelete);
                        await Db.DeleteAsync(ItemsListsToDelete);
                        await Db.DeleteAsync(DimensionsToDelete);
                        await Db.DeleteAsync(AttributesToDelete);
                        await Db.DeleteByIdAsync<Subscription>(sub.Id);
                    });
                }
            }
            // true is returned even when no subscription with this id existed.
            return true;
        }

        [RequiredRole("2")]
        public async Task<Subscription> Patch(SubscriptionPatchRequest request)
        {
            // The patch object holds Original, the stored row, and Current, the row with the patch
            // applied. The checks below read Current.
            var patchObject = await this.PatchObject<Subscription>(_userSessionProvider, request.Patch);
            // Access is checked against the company of the patched row. CompanyId is not among the
            // fields a patch may change.
            await CheckAccess(patchObject.Current.CompanyId, CompanyEmployeeAccess.Finance);

            // The anonymous type names the only properties this patch may change.
            patchObject.CheckForAllowedChanges(x=> new 
            {
                x.Title,
                x.CurrencyId,
                x.SubscriptionSequence,
                x.PricePeriod,
                x.DefaultIndexationYearlyPrc,
                x.AdministrationChangeFee,
                x.DefaultAgreementPeriod,
                x.DefaultNoticePeriodDays,
                x.DefaultInvoiceIntervalType,
                x.DefaultInvoiceIntervalNumber,
                x.DefaultDeliveryMethod,
                x.DeliveryFrequence,
                x.DeliveryFrequenceNumber,
                x.DefaultInvoiceForward,
                x.CustomProcedureRequired,
                x.InvoiceTitle,
                x.InvIntroductoryText1,
                x.InvIntroductoryText2,
                x.InvIntroductoryText3,
                x.JobNameText,
                x.InvoiceFinalText1,
                x.InvoiceFinalText2,
                x.InvoiceFinalText3,
                x.InvoicePhaseStart,
                x.InvoicePhaseSubs,
                x.InvoiceLineSuffix
            });
            // The two decimal fields are validated only when this patch changes them.
            if (patchObject.Changed(x => x.AdministrationChangeFee))
            {
                ValidateDecimal(nameof(Subscription.AdministrationChangeFee), patchObject.Current.AdministrationChangeFee);
            }
            if (patchObject.Changed(x => x.DefaultIndexationYearlyPrc))
            {
                ValidateDecimal(nameof(Subscription.DefaultIndexationYearlyPrc), patchObject.Current.DefaultIndexationYearlyPrc);
            }
            // Unlike the decimal checks, the currency and enum checks run whenever the value is
            // set. A stored invalid value therefore blocks any patch, even one that does not touch
            // that field.
            if (patchObject.Current.CurrencyId.HasValue)
            {
                if (!await Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchObject.Current.CurrencyId))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyNotFound), MessageEnum.CurrencyNotFound);
                }
            }
            if (patchObject.Current.PricePeriod.HasValue)
            {
                // This field and the three below are all checked against the same EnumPricePeriod
                // values.
                if (!EnumValueCheck(WBEnumsEnum.EnumPricePeriod, patchObject.Current.PricePeriod.Value))
                {
                    throw new WorkBookServerException($"The provided price model of {patchObject.Current.PricePeriod.Value} does not exist, see enum {WBEnumsEnum.EnumPricePeriod}!");
                }
            }
            if (patchObject.Current.DefaultAgreementPeriod.HasValue)
            {
                if (!EnumValueCheck(WBEnumsEnum.EnumPricePeriod, patchObject.Current.DefaultAgreementPeriod.Value))
                {
                    throw new WorkBookServerException($"The provided price model of {patchObject.Current.DefaultAgreementPeriod.Value} does not exist, see enum {WBEnumsEnum.EnumPricePeriod}!");
                }
            }
            if (patchObject.Current.DeliveryFrequence.HasValue)
            {
                if (!EnumValueCheck(WBEnumsEnum.EnumPricePeriod, patchObject.Current.DeliveryFrequence.Value))
                {
                    throw new WorkBookServerException($"The provided price model of {patchObject.Current.DeliveryFrequence.Value} does not exist, see enum {WBEnumsEnum.EnumPricePeriod}!");
                }
            }
            if (patchObject.Current.DefaultInvoiceIntervalType.HasValue)
            {
                if (!EnumValueCheck(WBEnumsEnum.EnumPricePeriod, patchObject.Current.DefaultInvoiceIntervalType.Value))
                {
                    throw new WorkBookServerException($"The provided price model of {patchObject.Current.DefaultInvoiceIntervalType.Value} does not exist, see enum {WBEnumsEnum.EnumPricePeriod}!");
                }
            }
            // The indexation timestamp is set in UTC only when the rate is changed to a non-null
            // value. Clearing the rate to null leaves the old timestamp.
            if(patchObject.Current.DefaultIndexationYearlyPrc.HasValue)
            {
                if (patchObject.Changed(x => x.DefaultIndexationYearlyPrc))
                {
                    patchObject.Current.IndexationLastUpdate = DateTime.UtcNow;
                }
            }

            await patchObject.Execute(false);
            // The notification is sent only after the save, so a failed check or save sends
            // nothing.
            SendToUser(UserSession.UserId, "SubscriptionUpdated", new {Id=patchObject.Current.Id, Action="Update" });
            // The row is reloaded by the original id so the response shows what was stored.
            return await Db.SingleByIdAsync<Subscription>(patchObject.Original.Id);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(SubscriptionItemDeleteRequest request)
        {
            // This access check is not tied to a company, because the item is not loaded before
            // deletion.
            await CheckAccess(CompanyEmployeeAccess.Finance);
            // Any item list that references the item blocks its deletion. Otherwise the item is
            // deleted by id, and true is returned whether or not such an item existed.
            if (await Db.ExistsAsync<SubscriptionItemList>(x=>x.ItemId == request.Id))
            {
                //el item is In Use.
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubItemItemInUse), MessageEnum.SubItemItemInUse);
            }
            await Db.DeleteByIdAsync<SubscriptionItem>(request.Id);
            return true;
        }
    }
}
