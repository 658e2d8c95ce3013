/*
 * Handles deletes, creates, patches and merges for subscription sequences, subscription items,
 * item lists and item groups, mostly doing the database work inside CreateTransactionAsync with
 * serializable table hints on the rows it checks or changes. Some deletes are refused and others
 * cascade, depending on what still refers to the row. Several handlers notify the current user
 * through SendToUser after writing. A merge inserts the To record, repoints the dependent rows
 * from From to To and then deletes From; when the target is a SubscriptionAttribute, a conflict
 * check runs first and can reject the merge.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Attributes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BasicData;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ItemAssortment;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ItemAssortment;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using static WorkBook.Shared.Constants.BusinessLogicConstants;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    #region Custom

    #region Subscription

    [Authenticate, RequiredRole(RoleConstants.Financial)]
    public partial class SubscriptionService : WorkBookService
    {
        /// <summary>
        /// Deletion is refused with a message exception while any Subscription still refers to this
        /// sequence. The existence check runs under a serializable hint, inside the same
        /// transaction as the delete.
        /// </summary>
        public async Task<GenericBoolResponse> Any(SubscriptionSequenceDeleteRequest request)
        {
            return await CreateTransactionAsync(async () =>
            {
                if (await Db.ExistsAsync(Db.From<Subscription>(TableHint.Serializable).Where(x => x.SubscriptionSequence == request.Id)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionSequenceCanNotBeDeletedBecauseItegernIsUsedInAtLeast1Subscription), MessageEnum.SubscriptionSequenceCanNotBeDeletedBecauseItegernIsUsedInAtLeast1Subscription);
                }

                GenericBoolResponse response = new GenericBoolResponse();

                // Success is true only when exactly one row was removed, so an unknown Id yields
                // false rather than an exception.
                response.Success = (await Db.DeleteByIdAsync<SubscriptionSequence>(request.Id)) == 1;

                // The notice is sent from inside the transaction lambda, whatever Success turned
                // out to be.
                SendToUser(UserSession.UserId, Hub.SubscriptionSequence, new { request.Id, Action = "Delete" });

                return response;
            });
        }

        public async Task<TableResponse> Any(SubscriptionReadyForInvoiceVisualizationRequest request)
        {
            // Nothing from the request is used. The dialect provider is cast to the SQL Server
            // provider, so this handler only works under that dialect.
            return QueryAndTableResponse(null, SubscriptionHelpers.PrepareSubscriptionReadyForInvoiceVisualizationStatement((SqlServerOrmLiteDialectProvider)OrmLiteConfig.DialectProvider));
        }
    }

    #endregion

    #region SubscriptionItem

    public partial class SubscriptionService
    {
        /// <summary>
        /// When Number is among the changed fields, the value in Current is looked up across every
        /// stored SubscriptionItem, and a match throws before Execute writes anything.
        /// </summary>
        public async Task Patch(IPatchDataObject<SubscriptionItem> patchObject)
        {
            await CreateTransactionAsync(async () =>
            {
                if (patchObject.Changed(x => x.Number))
                {
                    if (await Db.ExistsAsync(Db.From<SubscriptionItem>(TableHint.Serializable).Where(x => x.Number == patchObject.Current.Number)))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NumberAlreadyExists), MessageEnum.NumberAlreadyExists);
                    }
                }

                await patchObject.Execute();
            });
        }

        public async Task<SubscriptionItem> Any(SubscriptionItem request)
        {
            // The new Number is one above the highest stored Number, read outside any transaction.
            // With Numbers 4 and 9 stored the item gets 10, and an empty table gives 1.
            var subscriptionId = await Db.ScalarAsync<long?>(Db.From<SubscriptionItem>()
                .Select(Sql.Max("Number")));
            request.Number = (int)(subscriptionId ?? 0) + 1;

            // The access check comes after the number is computed but before anything is written.
            await CheckAccess(CompanyEmployeeAccess.AccessSubscription);
            await CreateTransactionAsync(async () =>
            {
                return await Db.CreateResponseAsync(request);
            });

            // When TransferSource is true and the parent subscription exists, it takes the
            // transfer flag and the list flags from the request and is saved after the create
            // transaction. The notice is sent even if no subscription matched.
            if (request.TransferSource == true)
            {
                var subscription = (await Db.SelectAsync(Db.From<Subscription>().Where(s => s.Id == request.SubscriptionId))).FirstOrDefault();

                if (subscription != null)
                {
                    subscription.TransferDebtorIdToCreditor = request.TransferDebtorIdToCreditor;
                    SetFieldAsTrueByListRegistrationAction(request.ListRegistrationAction, subscription);
                    await Db.UpdateAsync(subscription);
                }
                SendToUser(UserSession.UserId, Hub.Subscription, new Dictionary<int, string> { { request.SubscriptionId, nameof(Patch) } });
            }

            return request;
        }

        /// <summary>
        /// Runs without a transaction or an access check and returns true only when exactly one
        /// item list row was deleted.
        /// </summary>
        public async Task<bool> Any(SubscriptionItemListDeleteRequest request)
        {
            var itemList = await Db.SingleByIdAsync<SubscriptionItemList>(request.ItemListId);
            var subscription = await Db.SingleByIdAsync<Subscription>(itemList.SubscriptionId);

            // Only price-list entries with NumberLink set and tied to this list are removed. The
            // group delete below removes the entries with NumberLink unset instead.
            Db.DeleteParameterized<SubscriptionItemForPriceList>(Db.From<SubscriptionItemForPriceList>(TableHint.Serializable)
                .Where(x => x.SubscriptionId == subscription.Id && x.NumberLink && x.SubscriptionItemListId == request.ItemListId));

            return (await Db.DeleteByIdAsync<SubscriptionItemList>(request.ItemListId)) == 1;
        }

        public async Task<GenericBoolResponse> Any(SubscriptionItemGroupDeleteRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.AccessSubscription);
            return await CreateTransactionAsync(async () =>
            {
                // Walks up to the subscription one row at a time by id: group, then its price-list
                // item, then that item's parent ItemListForPriceList, then the PriceList, then the
                // Subscription.
                var group = await Db.SingleByIdAsync<ItemGroupForList>(request.ItemGroupForListId);
                var prItem = await Db.SingleByIdAsync<ItemListForPriceList>(group.ItemListForPriceListId);
                var prList = await Db.SingleByIdAsync<ItemListForPriceList>(prItem.ItemListForPriceListId);
                var priceList = await Db.SingleByIdAsync<PriceList>(prList.PriceListId);
                var subscription = await Db.SingleByIdAsync<Subscription>(priceList.SubscriptionId);

                // Removes this group's price-list entries that have NumberLink unset.
                Db.DeleteParameterized<SubscriptionItemForPriceList>(Db.From<SubscriptionItemForPriceList>(TableHint.Serializable)
                    .Where(x => x.SubscriptionId == subscription.Id && !x.NumberLink && x.SubscriptionItemGroupId == request.ItemGroupForListId));

                // The response is built from the subscription reached through the chain, not from
                // the deleted rows.
                return await Db.CreateResponseAsync(subscription);
            });

        }

        /// <summary>
        /// The To record is inserted first; the conflict check, the repointing of dependents and
        /// the cascade delete of From all follow within the same transaction.
        /// </summary>
        [RequiredRole(new string[] { RoleConstants.SaleExpress })]
        public async Task Put<T1, T2>(SubscriptionItemMergeRequest<T1, T2> request) where T1 : IMergeSubscriptionItem, IHasId where T2 : SubscriptionItem
        {
            List<T2> t2Items;

            await CheckAccess(CompanyEmployeeAccess.AccessSubscription);
            await CreateTransactionAsync(async () =>
            {
                _ = await Db.CreateAsync(request.To);
                // Starting from null means the loop below is skipped when To is neither an
                // attribute nor an item.
                t2Items = null;

                if (request.To is SubscriptionAttribute)
                {
                    // When connecting to an item that's a SubscriptionAttribute - perform the following checks
                    await MergeSubscriptionAttributeCheckConflicts(request);

                    // For an attribute target, dependents are matched on SubscriptionAttributeId
                    // equal to From's id; for an item target, they are matched on
                    // SubscriptionItemId.
                    t2Items = await Db.SelectAsync<T2>(
                        Db.From<T2>(TableHint.Serializable)
                        .Where(i => i.SubscriptionAttributeId == request.From.Id)
                    );
                }
                else if (request.To is SubscriptionItem)
                {
                    t2Items = await Db.SelectAsync<T2>(
                        Db.From<T2>(TableHint.Serializable)
                        .Where(i => i.SubscriptionItemId == request.From.Id)
                    );
                }

                if (t2Items != null)
                {
                    foreach (T2 t2Item in t2Items)
                    {
                        // Each row is pointed at the new target by the request itself and then
                        // saved individually.
                        request.SetTargetForSubscriptionItem(t2Item);
                        await Db.UpdateAsync(t2Item);
                    }
                }
                // From is removed only after every found dependent has been repointed.
                await Db.PerformCascadeDelete<T1>(request.From.Id);
            });
        }
    }

    #endregion

    #endregion

    #region Private methods

    public partial class SubscriptionService
    {
        /// <summary>
        /// Rows are grouped by (Number, SubscriptionId), so each pair appears once in relatedItems.
        /// </summary>
        private async Task MergeSubscriptionAttributeCheckConflicts<T1, T2>(SubscriptionItemMergeRequest<T1, T2> request) where T1 : IMergeSubscriptionItem, IHasId where T2 : SubscriptionItem
        {
            if (request.To is SubscriptionAttribute attribute)
            {
                // When connecting to an item that's a SubscriptionAttribute - perform the following checks

                // Fetch all SubscriptionItems that's directly connected to the attribute
                var relatedItems = await Db.SelectAsync<SubscriptionItem>(
                    Db.From<SubscriptionItem>(TableHint.Serializable)
                    .Where(o => o.SubscriptionAttributeId == request.From.Id)
                    .Select(o => new { o.Number, o.SubscriptionId })
                    .GroupBy(o => new { o.Number, o.SubscriptionId })
                );
                // A single pair leaves nothing to compare, so the merge goes ahead.
                if (relatedItems.Count == 1)
                {
                    return;
                }

                // If any subscription appears in more than one pair, the check also passes. For
                // example, pairs (5, A) and (7, A) share subscription A, so the method returns
                // here.
                if (relatedItems.GroupBy(x => x.SubscriptionId).Where(x => x.Count() > 1).Any())
                {
                    return;
                }

                // Collects the distinct subscriptions that the related items belong to.
                List<int> uniqueItemSubscriptionIds = [.. relatedItems.Select(x => x.SubscriptionId).Distinct()];

                // Within those subscriptions, this looks for non-variant items attached to a third
                // attribute, one that is neither From nor To.
                var subscriptionItems = await Db.SelectAsync<SubscriptionItem>(
                    Db.From<SubscriptionItem>(TableHint.Serializable)
                    .Where(i => uniqueItemSubscriptionIds.Contains(i.SubscriptionId))
                    .And(i => i.SubscriptionAttributeId != null && i.SubscriptionAttributeId != request.From.Id && i.SubscriptionAttributeId != request.To.Id && !i.IsVariant)
                );

                // Any such item rejects the merge. nameof(T2) evaluates to the literal text "T2",
                // not the name of the type argument.
                if (subscriptionItems.Count > 0)
                {
                    throw new BadRequestException(nameof(T2));
                }
            }
        }

        /// <summary>
        /// Child rows are deleted before the subscription row, in this order: price-list entries
        /// through the parameterized delete, item lists, dimensions, attributes, and finally the
        /// subscription by id. The queries are built before the transaction but run only inside it.
        /// </summary>
        private async Task DeleteAsync(Subscription sub)
        {
            var priceItemsToDelete = Db.From<SubscriptionItemForPriceList>(TableHint.Serializable).Where(x => x.SubscriptionId == sub.Id);
            var itemsListsToDelete = Db.From<SubscriptionItemList>(TableHint.Serializable).Where(x => x.SubscriptionId == sub.Id);
            var dimensionsToDelete = Db.From<SubscriptionDimension>(TableHint.Serializable).Where(x => x.SubscriptionId == sub.Id);
            var attributesToDelete = Db.From<SubscriptionAttribute>(TableHint.Serializable).Where(x => x.SubscriptionId == sub.Id);

            await CreateTransactionAsync(async () =>
            {
                await Db.ParameterizeDeleteAsync(priceItemsToDelete);

                _ = await Db.DeleteAsync(itemsListsToDelete);
                _ = await Db.DeleteAsync(dimensionsToDelete);
                _ = await Db.DeleteAsync(attributesToDelete);
                _ = await Db.DeleteByIdAsync<Subscription>(sub.Id);
            });
        }

        /// <summary>
        /// At most one of the two flags ends up true, and any other action sets both to false. For
        /// example, IncludeInCreatingItemList gives IncludeInPriceList false and
        /// IncludeInNewItemList true.
        /// </summary>
        private static void SetFieldAsTrueByListRegistrationAction(ListRegistrationAction listRegistrationAction, Subscription model)
        {
            model.IncludeInPriceList = listRegistrationAction == ListRegistrationAction.IncludeInCreatingPriceList;
            model.IncludeInNewItemList = listRegistrationAction == ListRegistrationAction.IncludeInCreatingItemList;
        }
    }

    #endregion
}
