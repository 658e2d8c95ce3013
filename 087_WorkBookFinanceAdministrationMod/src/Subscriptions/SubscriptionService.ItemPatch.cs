/*
 * Handles two finance-admin operations: patching a subscription item and creating a subscription
 * item group. The patch path builds a patch object from the request and limits it to a list of
 * fields. It then checks the caller's access and validates the changed values. Only after that
 * does it write the patch inside a transaction and reload the row. The group path checks access
 * and rejects a name that already exists. It then inserts the group, notifies the current user and
 * returns the stored row.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        public async Task<SubscriptionItem> Patch(SubscriptionItemPatchRequest request)
        {
            var patchObject = await this.PatchObject<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionItem>(_userSessionProvider, request.Patch, default);

            // Limits the patch to the listed fields; Id, for example, is not among them.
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


            // Runs after the field check, so a request touching a field outside the list can fail
            // before access is checked.
            await CheckAccess(CompanyEmployeeAccess.FinanceAdmin);

            // Prices are validated only when the patch changes them, so values already stored are
            // not rechecked.
            if (patchObject.Changed(x => x.DefaultPriceOneOff))
                ValidateDecimal(nameof(patchObject.Current.DefaultPriceOneOff), patchObject.Current.DefaultPriceOneOff);

            if (patchObject.Changed(x => x.DefaultSubscriptionFeePrice))
                ValidateDecimal(nameof(patchObject.Current.DefaultSubscriptionFeePrice), patchObject.Current.DefaultSubscriptionFeePrice);

            if (patchObject.Changed(x => x.CostPrice))
                ValidateDecimal(nameof(patchObject.Current.CostPrice), patchObject.Current.CostPrice);

            // A null id skips the lookup, so it can be set without one. A non-null id must match
            // an existing row; for example, ActivityId 5 with no activity 5 throws
            // ActivityDoesNotExist.
            if (patchObject.Changed(x => x.ActivityId) && patchObject.Current.ActivityId != null)
                if (!(await Db.ExistsAsync<Shared.ServiceModel.DTO.Core.Activities.Activity>(x => x.Id == patchObject.Current.ActivityId.Value)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityDoesNotExist), MessageEnum.ActivityDoesNotExist);

            if (patchObject.Changed(x => x.GroupId) && patchObject.Current.GroupId != null)
                if (!(await Db.ExistsAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionItemGroup>(x => x.Id == patchObject.Current.GroupId.Value)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemGroupDoesNotExist), MessageEnum.SubscriptionItemGroupDoesNotExist);

            if (patchObject.Changed(x => x.CurrencyId) && patchObject.Current.CurrencyId != null)
                if (!(await Db.ExistsAsync<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO>(x => x.Id == patchObject.Current.CurrencyId.Value)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyDoesNotExist), MessageEnum.CurrencyDoesNotExist);

            // Zero passes; only negative quantities throw.
            if (patchObject.Changed(x => x.MinimumQuantity))
                if (patchObject.Current.MinimumQuantity < 0)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MinimumQuantityCanNotBeBelowZero), MessageEnum.MinimumQuantityCanNotBeBelowZero);

            // Unlike the checks above, this runs whenever a price model is present, even if the
            // patch left it unchanged.
            if (patchObject.Current.PriceModel is not null)
            {
                if (!EnumValueCheck(WBEnumsEnum.PriceModel, (int)patchObject.Current.PriceModel))
                    throw new WorkBookServerException("The provided price model of " + (int)patchObject.Current.PriceModel + " does not exist, see enum " + (int)WBEnumsEnum.PriceModel + "!");
            }

            // The write happens only after every check above has passed.
            await CreateTransactionAsync(async () =>
            {
                await Db.PatchAsync(patchObject.Current);
            });

            // Reloads the row, so the result shows what the database holds rather than the patch
            // object.
            return await Db.SingleByIdAsync<SubscriptionItem>(patchObject.Current.Id);
        }

        public async Task<SubscriptionItemGroup> Put(SubscriptionItemGroupPutRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.FinanceAdmin);

            var group = new SubscriptionItemGroup
            {
                Name = request.Name,
            };

            if (await Db.ExistsAsync<SubscriptionItemGroup>(x => x.Name == request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionItemGroupAlreadyExists), MessageEnum.SubscriptionItemGroupAlreadyExists);

            // Passing true makes InsertAsync return the new row's identity, which is cast to int.
            var Id = (int)await Db.InsertAsync(group, true);
            // The payload's Name carries the action "Insert", not the group's name.
            SendToUser(UserSession.UserId, "SubscriptionItemGroup", new {
                Id,
                Name = "Insert"
            });
            return await Db.SingleByIdAsync<SubscriptionItemGroup>(Id);
        }
    }
}
