/*
 * Creates three kinds of rows through Put requests: a link between a subscription and an
 * attribute, a delivery type, and a link between a subscription and a dimension. Each handler
 * inserts the new row, reloads it by its generated id and returns what was stored. The two link
 * handlers first load the subscription and run the access check against its company, then confirm
 * that the linked record exists. The delivery type handler checks access without a company and
 * notifies the calling user. The dimension handler also rejects duplicate links and broadcasts on
 * a channel.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

public partial class SubscriptionService : WorkBookService
{
    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionAttribute> Put(SubscriptionAttributePutRequest request)
    {
        // The subscription is loaded first because its CompanyId feeds the access check, so an
        // unknown id throws SubscriptionNotFound before access is checked.
        var subscription = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.Subscription>(request.Id) ??
                           throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);

        await CheckAccess(subscription.CompanyId);

        // The attribute is fetched only to prove it exists; its fields are not used, and unlike
        // the dimension handler no duplicate link is checked.
        var attribute = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.Attribute.Attribute>(request.AttributeId) ??
                        throw new WorkBookMessageException(GetMessage(MessageEnum.AttributeNotFound), MessageEnum.AttributeNotFound);

        var subscriptionAttribute = new Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionAttribute
        {
            SubscriptionId = subscription.Id,
            AttributeId = request.AttributeId
        };

        // Passing true makes InsertAsync return the generated identity, which is cast to int and
        // used to read the stored row back.
        var id = (int) await Db.InsertAsync(subscriptionAttribute, true);

        return await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionAttribute>(id);
    }

    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDeliveryType> Put(SubscriptionDeliveryTypePutRequest request)
    {
        // Called with no company, since a delivery type is not tied to a subscription.
        await CheckAccess();

        var subscriptionDeliveryType = new Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDeliveryType
        {
            Title = request.Title
        };

        var id = (int) await Db.InsertAsync(subscriptionDeliveryType, true);

        // Only the calling user is notified, with the new id and crudAction "Insert".
        SendToUser(UserSession.UserId, "SubscriptionDeliveryType", new {id, crudAction = "Insert"});

        return await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDeliveryType>(id);
    }

    public async Task<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDimension> Put(SubscriptionDimensionPutRequest request)
    {
        var subscription = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.Subscription>(request.SubscriptionId) ??
                           throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);

        await CheckAccess(subscription.CompanyId);

        var dimension = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Dimension.Dimension>(request.DimensionId) ??
                        throw new WorkBookMessageException(GetMessage(MessageEnum.DimensionNotFound), MessageEnum.DimensionNotFound);

        var varAssetDimension = new Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDimension
        {
            SubscriptionId = subscription.Id,
            DimensionId = request.DimensionId
        };

        // A second link of the same pair is refused. For example, if subscription 5 already has
        // dimension 3, the handler throws SubscriptionDimensionRepeatedError. Because this check
        // runs after the lookups, a missing dimension reports DimensionNotFound first.
        if (await Db.ExistsAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDimension>(x =>
                                                                                                                        x.SubscriptionId == request.SubscriptionId &&
                                                                                                                        x.DimensionId == request.DimensionId))
        {
            throw MessageException(MessageEnum.SubscriptionDimensionRepeatedError);
        }

        var id = (int) await Db.InsertAsync(varAssetDimension, true);
        // Sent only after a successful insert, with the Subscription reference key and the
        // subscription id, so listeners know which subscription's dimensions changed.
        SendToChannel("DimensionUpdated", new {text = "Insert", tableType = DimensionReferenceKey.Subscription, referenceId = subscription.Id});

        return await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionDimension>(id);
    }
}
