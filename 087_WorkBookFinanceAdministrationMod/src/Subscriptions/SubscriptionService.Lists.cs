/*
 * Serves subscription records for a company: it lists them, fetches one by id, deletes
 * subscription items, sequences and dimension links, and lists item groups. Listing and group
 * lookups check finance access for the requested company first. Deletes require finance panel edit
 * rights. Fetching by id checks access only after the record is loaded, because only then is its
 * company known.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Utilities;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        public async Task<List<Subscription>> Get(SubscriptionsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            var q = Db.From<Subscription>().Where(x => x.CompanyId == request.CompanyId);
            return await Db.SelectAsync<Subscription>(q);
        }

        public async Task<Subscription> PostAsync(SubscriptionRequest request)
        {
            // A missing id returns null without any access check.
            var subscription = await Db.SingleByIdAsync<Subscription>(request.Id);
            if (subscription != null)
                await CheckAccessToFinance(subscription.CompanyId);
            return subscription;
        }

        public async Task<bool> Delete(SubscriptionItemDeleteRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.FinancePanelEdit);

            // An item still referenced by any SubscriptionItemList row is refused with a message
            // exception, so lists never point at a deleted item.
            if (await Db.ExistsAsync<SubscriptionItemList>(x => x.ItemId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemUsed), MessageEnum.SubscriptionItemUsed);

            await Db.DeleteByIdAsync<SubscriptionItem>(request.Id);
            return true;
        }

        public async Task<GenericBoolResponse> Delete(SubscriptionSequenceDeleteRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.FinancePanelEdit);
            // The sequence deletion runs inside a transaction, and FinanceLogic's result is passed
            // back as the response.
            return await CreateTransactionAsync(async () => FinanceLogic.DeleteSubscriptionSequence(request.Id, Db));
        }

        public async Task<bool> Delete(SubscriptionDimensionBasedOnDimensionDeleteRequest request)
        {
            var subscription = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
            if (subscription != null)
            {
                // Access is checked against the company that owns the subscription, not one taken
                // from the request.
                await CheckAccess(subscription.CompanyId, CompanyEmployeeAccess.FinancePanelEdit);

                var q = Db.From<SubscriptionDimension>().Where(x => x.SubscriptionId == request.SubscriptionId && x.DimensionId == request.DimensionId).Select(x => x.Id);
                var id = await Db.ScalarAsync<int>(q);

                await Db.DeleteByIdAsync<SubscriptionDimension>(id);
                // Listeners on the DimensionUpdated channel are told a delete happened, keyed by
                // the subscription id.
                SendToChannel("DimensionUpdated", new { Type = "Delete", DimensionType = DimensionReferenceKey.ProjectSetting, SettingId = subscription.Id });
            }

            // True is returned even when no subscription matched and nothing was deleted.
            return true;
        }

        public async Task<List<SubscriptionItemGroup>> Get(SubscriptionItemGroupsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // Filtering by the request's AccessKey is handed to FinanceLogic.
            return await FinanceLogic.GetSubscriptionGroupsBySearchCriteria(request.CompanyId, request.AccessKey, Db);
        }
    }
}
