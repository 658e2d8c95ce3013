/*
 * Administrator-facing operations on subscription items, their groups and the per-subscription
 * item list rows are served here, each checking access and validating input before it writes.
 * Patches go through a patch object that limits which properties may change, validates only the
 * changed values, applies them with Execute and then reloads the row from the database. Uniqueness
 * and membership checks that must not race with concurrent writers run inside
 * CreateTransactionAsync, with a Serializable table hint on the query. Group changes are announced
 * to the calling user through SendToUser with the group id and a change kind. Post creates an item
 * together with a linked BudgetType row, and ValidateDecimal is shared by the item operations.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.ServiceModel.DTO.Conditions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
// using WorkBook.Shared.ServiceModel.Responses.DataBrowser; (namespace held by no part)


namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        #region Subscription Items

        /// <summary>
        /// Steps run in a fixed order: build the patch, restrict the properties, check access,
        /// validate the changed values, then check the number and write inside one transaction, and
        /// finally reload the row.
        /// </summary>
        [RequiredRole(Roles.Administrator)]
        public async Task<SubscriptionItem> Patch(SubscriptionItemPatchRequest request)
        {
            // The patch object is used below through Current (patched values), Original, Changed
            // (per-property test), CheckForAllowedChanges and Execute.
            var patchObject = await this.PatchObject<SubscriptionItem>(_userSessionProvider, request.Patch);

            // The anonymous-type projection names the only properties this patch may touch; Id is
            // not among them, so the row being patched cannot be redirected.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Number,
                x.Name,
                x.MinimumQuantity,
                x.PriceModel,
                x.CurrencyId,
                x.DefaultPriceOneOff,
                x.DefaultSubscriptionFeePrice,
                x.CostPrice,
                x.ActivityId,
                x.GroupId,
                x.IsDependent
            });

            await CheckAccess(CompanyEmployeeAccess.All);

            // Decimal checks run only for fields the patch changed, so a stored value is not
            // re-validated when an unrelated field is edited.
            if (patchObject.Changed(x => x.DefaultPriceOneOff))
            {
                ValidateDecimal(nameof(patchObject.Current.DefaultPriceOneOff), patchObject.Current.DefaultPriceOneOff);
            }
            if (patchObject.Changed(x => x.DefaultSubscriptionFeePrice))
            {
                ValidateDecimal(nameof(patchObject.Current.DefaultSubscriptionFeePrice), patchObject.Current.DefaultSubscriptionFeePrice);
            }
            if (patchObject.Changed(x => x.CostPrice))
            {
                ValidateDecimal(nameof(patchObject.Current.CostPrice), patchObject.Current.CostPrice);
            }
            // A null ActivityId skips the existence check, so the patch may clear the link; only a
            // non-null id must match an Activity row.
            if (patchObject.Changed(x => x.ActivityId) && patchObject.Current.ActivityId != null)
            {
                var activityExists = await Db.ExistsAsync<Activity>(x => x.Id == patchObject.Current.ActivityId);
                if (activityExists == false)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NonExistingActivity), MessageEnum.NonExistingActivity);
                }
            }
            if (patchObject.Changed(x => x.GroupId) && patchObject.Current.GroupId != null)
            {
                var groupExists = await Db.ExistsAsync<SubscriptionItemGroup>(x => x.Id == patchObject.Current.GroupId);
                if (groupExists == false)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NonExistingSubscriptionItemGroup), MessageEnum.NonExistingSubscriptionItemGroup);
                }
            }
            if (patchObject.Changed(x => x.CurrencyId) && patchObject.Current.CurrencyId != null)
            {
                var currencyItemExists = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchObject.Current.CurrencyId);
                if (currencyItemExists == false)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NonExistingCurrency), MessageEnum.NonExistingCurrency);
                }
            }
            // Zero passes and only negative values are rejected, for example a new MinimumQuantity
            // of -1 throws while 0 is stored.
            if (patchObject.Changed(x => x.MinimumQuantity) && patchObject.Current.MinimumQuantity < 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NegativeMinimumQuantity), MessageEnum.NegativeMinimumQuantity);
            }

            // Unlike the checks above, this runs whenever PriceModel is non-null, even if the
            // patch left it unchanged; the message shows the enum category as its int value.
            if (patchObject.Current.PriceModel != null && !EnumValueCheck(WBEnumsEnum.SubscriptionItemPriceModel, (int)patchObject.Current.PriceModel))
            {
                throw new WorkBookServerException($"The provided price model of {patchObject.Current.PriceModel} does not exist, see enum {(int)WBEnumsEnum.SubscriptionItemPriceModel}!");
            }

            // The number check and Execute share one transaction, and the Serializable hint keeps
            // another writer from inserting the same number between the check and the write.
            await CreateTransactionAsync(async () =>
            {
                if (patchObject.Changed(x => x.Number))
                {
                    // The patched row still holds its old number at this point, so it cannot match
                    // itself here; the check runs only when Number actually changed.
                    var numberExists = await Db.ExistsAsync(Db.WBFrom<SubscriptionItem>(SqlServerTableHint.Serializable).Where(x => x.Number == patchObject.Current.Number));
                    if (numberExists)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemNumberAlreadyExists), MessageEnum.SubscriptionItemNumberAlreadyExists);
                    }
                }

                await patchObject.Execute();
            });


            // Reloading after the transaction returns the stored row rather than the in-memory
            // patched values.
            return await Db.SingleByIdAsync<SubscriptionItem>(patchObject.Current.Id);
        }

        #endregion

        #region Groups

        /// <summary>
        /// Returns every group with no filter or paging.
        /// </summary>
        [RequiredRole(Roles.Administrator)]
        public async Task<List<SubscriptionItemGroup>> Get(SubscriptionItemGroupsRequest request)
        {

            return await Db.SelectAsync<SubscriptionItemGroup>();
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<SubscriptionItemGroup> Get(SubscriptionItemGroupRequest request)
        {
            // SingleByIdAsync yields null for an unknown id, so a missing group comes back as an
            // empty result rather than an error.
            return await Db.SingleByIdAsync<SubscriptionItemGroup>(request.Id);
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<SubscriptionItemGroup> Patch(SubscriptionItemGroupPatchRequest request)
        {
            // Here access is checked before the patch object is built, the reverse of the item
            // patch above.
            await CheckAccess(CompanyEmployeeAccess.All);

            var patchObject = await this.PatchObject<SubscriptionItemGroup>(_userSessionProvider, request.Patch);
            // Name is the only property a group patch may change.
            patchObject.CheckForAllowedChanges(x => new { x.Name });
            if (patchObject.Changed(x => x.Name))
            {
                // Any existing group already carrying the new name blocks the patch.
                var nameAlreadyUsed = await Db.ExistsAsync<SubscriptionItemGroup>(x => x.Name == patchObject.Current.Name);
                if (nameAlreadyUsed)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemGroupNameAlreadyExists), MessageEnum.SubscriptionItemGroupNameAlreadyExists);
                }
            }

            await patchObject.Execute();

            // The notification goes only to the calling user, with the id and "Update"; Put and
            // Delete send the same shape with "Insert" and "Delete".
            SendToUser(UserSession.UserId, nameof(SubscriptionItemGroup), new { Id = patchObject.Current.Id, Change = "Update" });
            // Id is not patchable, so Original.Id and Current.Id name the same row.
            return await Db.SingleByIdAsync<SubscriptionItemGroup>(patchObject.Original.Id);
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<SubscriptionItemGroup> Put(SubscriptionItemGroupPutRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.All);

            var item = new SubscriptionItemGroup { Name = request.Name };

            var nameAlreadyUsed = await Db.ExistsAsync<SubscriptionItemGroup>(x => x.Name == request.Name);
            if (nameAlreadyUsed)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemGroupNameAlreadyExists), MessageEnum.SubscriptionItemGroupNameAlreadyExists);
            }

            // selectIdentity: true makes InsertAsync return the new identity value, which is cast
            // to int for the notification and the reload.
            var id = (int)await Db.InsertAsync(item, selectIdentity: true);

            SendToUser(UserSession.UserId, nameof(SubscriptionItemGroup), new { Id = id, Change = "Insert" });
            return await Db.SingleByIdAsync<SubscriptionItemGroup>(id);
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<GenericBoolResponse> Delete(SubscriptionItemGroupDeleteRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.All);

            // The member check and the delete share one transaction, and the Serializable hint
            // stops an item from being assigned to the group between the check and the delete.
            return await CreateTransactionAsync(async () =>
            {
                var itemsExists = await Db.ExistsAsync(Db.WBFrom<SubscriptionItem>(SqlServerTableHint.Serializable).Where(x => x.GroupId == request.Id));
                if (itemsExists)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemGroupHasMembers), MessageEnum.SubscriptionItemGroupHasMembers);
                }

                // Success is true only when exactly one row was removed; an unknown id deletes
                // nothing and yields Success false without an exception.
                var affectedRecords = await Db.DeleteByIdAsync<SubscriptionItemGroup>(request.Id);
                var response = new GenericBoolResponse
                {
                    Success = affectedRecords == 1
                };

                // The delete notification is sent whatever the value of Success.
                SendToUser(UserSession.UserId, nameof(SubscriptionItemGroup), new { Id = request.Id, Change = "Delete" });

                return response;
            });

        }
        #endregion

        #region Subscription Item List (Subscription Item Preview)

        [RequiredRole(Roles.Administrator)]
        public async Task<SubscriptionItemList> Get(SubscriptionItemListRequest request)
        {
            return await Db.SingleByIdAsync<SubscriptionItemList>(request.Id);
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<List<SubscriptionItemList>> Get(SubscriptionItemListsRequest request)
        {
            // Only rows of the requested subscription are returned.
            var expression = Db.From<SubscriptionItemList>();
            expression.Where(x => x.SubscriptionId == request.SubscriptionId);

            return await Db.SelectAsync(expression);
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<List<SubscriptionVisualizationItemList>> Get(SubscriptionVisualizationItemsRequest request)
        {
            var visualizationExpression = Db.From<SubscriptionItemList>();
            // The join lets OrmLite fill SubscriptionVisualizationItemList from the columns of
            // both tables, matched by property name.
            visualizationExpression.Join<SubscriptionItem>((SIL, SI) => SIL.ItemId == SI.Id);

            // Without a SubscriptionId, every list row across all subscriptions is returned.
            if (request.SubscriptionId.HasValue)
            {
                visualizationExpression.Where(x => x.SubscriptionId == request.SubscriptionId);
            }

            return await Db.SelectAsync<SubscriptionVisualizationItemList>(visualizationExpression);
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<SubscriptionVisualizationItemList> Get(SubscriptionVisualizationItemRequest request)
        {
            var visualizationExpression = Db.From<SubscriptionItemList>();
            visualizationExpression.Join<SubscriptionItem>((SIL, SI) => SIL.ItemId == SI.Id);
            visualizationExpression.Where(x => x.Id == request.SubscriptionItemId);

            // Single throws if zero or several rows match, so an unknown id surfaces as an
            // exception rather than a null result.
            return (await Db.SelectAsync<SubscriptionVisualizationItemList>(visualizationExpression)).Single();
        }

        [RequiredRole(Roles.Administrator)]
        public async Task<bool> Delete(SubscriptionItemListDeleteRequest request)
        {
            // An unknown list id skips all checks and deletes and still returns true.
            var subItemList = await Db.SingleByIdAsync<SubscriptionItemList>(request.Id);
            if (subItemList != null)
            {
                var subscription = await Db.SingleByIdAsync<Subscription>(subItemList.SubscriptionId);
                if (subscription != null)
                {
                    // Access is checked against the company of the owning subscription, not the
                    // general CompanyEmployeeAccess check used for groups.
                    await CheckAccess(subscription.CompanyId, CompanyEmployeeAccess.All);
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NonExistingSubscription), MessageEnum.NonExistingSubscription);
                }

                // Price-list rows whose SubscriptionItemId equals this list row's Id are selected
                // for deletion ahead of the row itself.
                var PriceItemsToDelete = Db.From<SubscriptionItemForPriceList>();
                PriceItemsToDelete.Where(x => x.SubscriptionItemId == subItemList.Id);

                // Both deletes share one transaction, so the price entries and the list row are
                // removed together or not at all.
                await CreateTransactionAsync(async () =>
                {
                    await Db.DeleteAsync(PriceItemsToDelete);
                    await Db.DeleteByIdAsync<SubscriptionItemList>(subItemList.Id);

                });
            }

            return true;
        }

        #endregion

        // Moved here from SubscriptionService.18.cs (left out).
        public async Task<SubscriptionItem> Post(SubscriptionItem request)
        {
            // Access here is FinanceAdministration rather than All, and the method carries no
            // RequiredRole attribute.
            await CheckAccess(CompanyEmployeeAccess.FinanceAdministration);
            ValidateDecimal(nameof(SubscriptionItem.DefaultPriceOneOff), request.DefaultPriceOneOff);
            ValidateDecimal(nameof(SubscriptionItem.DefaultSubscriptionFeePrice), request.DefaultSubscriptionFeePrice);
            ValidateDecimal(nameof(SubscriptionItem.CostPrice), request.CostPrice);

            // Whitespace-only names are rejected the same as null or empty ones.
            if (String.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.NameMustBeInserted), MessageEnum.NameMustBeInserted);
            // Each optional reference is checked only when it has a value, so null links are
            // accepted.
            if (request.ActivityId.HasValue && !await Db.ExistsAsync<Activity>(x => x.Id == request.ActivityId.Value))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityNotFound), MessageEnum.ActivityNotFound);
            if (request.GroupId.HasValue && !await Db.ExistsAsync<SubscriptionItemGroup>(x => x.Id == request.GroupId.Value))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemGroupNotFound), MessageEnum.SubscriptionItemGroupNotFound);
            if (request.CurrencyId.HasValue && !await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId.Value))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyNotFound), MessageEnum.CurrencyNotFound);

            // The item insert and the BudgetType insert run in one transaction, so a failed second
            // insert leaves no item behind.
            return await CreateTransactionAsync(async () =>
            {
                // AddReturnAsync returns the inserted entity, and its Id is used to link the
                // BudgetType row created next.
                var result = await Db.AddReturnAsync(request);
                await Db.AddReturnAsync(new BudgetType { Name = "Aftale", Sequence = 27, SubscriptionItemId = result.Id });
                return result;
            });
        }

        /// <summary>
        /// Delegates the check to SqlParametersValidator with 18 and 2; on failure the message gets
        /// a newline and the field name appended, so the client can tell which field was rejected.
        /// </summary>
        public void ValidateDecimal(string name, decimal? value)
        {
            if (!SqlParametersValidator.ValidateSqlDecimal(value, 18, 2))
                throw new WorkBookMessageException(GetMessage(MessageEnum.WousValueIsTooBigOrSmall) + Environment.NewLine + name, MessageEnum.WousValueIsTooBigOrSmall);
        }
    }
}
