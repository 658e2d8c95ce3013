/*
 * Four Patch overloads apply client-sent partial updates to a subscription price line, a
 * subscription attribute, a delivery type and a subscription itself. Each one builds a patch
 * object with Original and Current states from the request and checks company access. It limits
 * which fields may change, runs Execute, and returns the row re-read from the database. The
 * subscription overload goes further. It fills in bank details from the chosen payment account and
 * checks access to an attribute list. After saving, it syncs attributes, calendar reminders, the
 * cache, the external subscription and the budget totals.
 */
using ServiceStack;
using WorkBook.FinanceAdministration.Logic.Common;
using WorkBook.FinanceAdministration.Logic.Reports;
using WorkBook.FinanceAdministration.Module.Helpers;
using WorkBook.FinanceAdministration.Module.Services.SaveServices;
using WorkBook.FinanceAdministration.Module.Services.Subscriptions.SaveServices;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Calendar;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Payment;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTOCreateScore;
using WorkBook.Shared.ServiceModel.DTOListScore;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Utility.Dates;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

/// <summary>
/// Service class to process and retrieve <see cref="Subscription"/> and related DTO class information.
/// </summary>
public partial class SubscriptionService : WorkBookService
{
    /// <summary>
    /// Patch a <see cref="SubscriptionItemForPriceList"/> object, and update the associated <see cref="SubscriptionItemList"/> and the
    /// <see cref="Subscription"/>.
    /// </summary>
    /// <returns>Updated subscription item for price list object</returns>
    public async Task<SubscriptionItemForPriceList> Patch(SubscriptionPatchPriceRequest request)
    {
        // The patch's Original state supplies the price row id. From that id the code walks up to
        // the item list and then to the subscription, because only the subscription holds the
        // CompanyId needed for the access check.
        var patch =
            await this.PatchObject(_userSessionProvider, request.Patch);

        //Get the current subscription item price item
        var originalSubscriptionItemPrice =
            await Db.SingleByIdAsync<SubscriptionItemForPriceList>(patch.Original.SubscriptionItemPriceId);

        if (originalSubscriptionItemPrice == null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.ORIGINAL_SUBSCRIPTION_ITEM_PRICE_MISSING),
                MessageEnum.ORIGINAL_SUBSCRIPTION_ITEM_PRICE_MISSING);
        }

        //Get the current subscription item list
        var subscriptionItemList =
            await Db.SingleByIdAsync<SubscriptionItemList>(originalSubscriptionItemPrice.SubscriptionItemId);

        if (subscriptionItemList == null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.ORIGINAL_SUBSCRIPTION_ITEM_LIST_MISSING),
                MessageEnum.ORIGINAL_SUBSCRIPTION_ITEM_LIST_MISSING);
        }

        //Get the current subscription
        var subscription = await Db.SingleByIdAsync<Subscription>(subscriptionItemList.SubscriptionId);

        if (subscription == null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.ORIGINAL_SUBSCRIPTION_MISSING),
                MessageEnum.ORIGINAL_SUBSCRIPTION_MISSING);
        }

        // Access is checked against the owning subscription's company, not the price row. Each
        // missing link in the chain above throws its own message before this point.
        await CheckAccess(subscription.CompanyId, CompanyEmployeeAccess.CreateAccess);

        // The new fee must fit a decimal with precision 18 and scale 2. The error message gets a
        // newline and the field name appended, so the caller can see which value was out of range.
        if (!SqlParametersValidator.ValidateSqlDecimal(patch.Current.SubscriptionFeePrice, 18, 2))
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.MUST_BE_IN_RANGE) + Environment.NewLine + "SubscriptionFeePrice",
                MessageEnum.MUST_BE_IN_RANGE);
        }

        // Only Quantity and SubscriptionFeePrice may differ between Original and Current. Every
        // other field of the price row is meant to stay as it is.
        patch.CheckForAllowedChanges(x => new
        {
            x.Quantity,
            x.SubscriptionFeePrice
        });

        await patch.Execute();

        // The row is re-read after Execute so the result reflects what was actually stored rather
        // than the in-memory patch.
        return await Db.SingleByIdAsync<SubscriptionItemForPriceList>(patch.Current.SubscriptionItemPriceId);
    }

    /// <summary>
    /// Patch a <see cref="SubscriptionAttribute"/> object, and update the subscription attached to the attribute.
    /// </summary>
    /// <returns>Updated subscription attribute</returns>
    /// <exception cref="WorkBookMessageException"></exception>
    public async Task<SubscriptionAttribute> Patch(SubscriptionAttributePatchRequest request)
    {
        // The parent subscription is loaded from the attribute's original SubscriptionId. It is
        // needed only to find the company for the access check.
        var patch =
            await this.PatchObject(_userSessionProvider, request.Patch);

        var originalSubscription =
            await Db.SingleByIdAsync<Subscription>(patch.Original.SubscriptionId);

        if (originalSubscription == null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.ORIGINAL_SUBSCRIPTION_MISSING),
                MessageEnum.ORIGINAL_SUBSCRIPTION_MISSING);
        }

        await CheckAccess(originalSubscription.CompanyId, CompanyEmployeeAccess.CreateAccess);

        // AttributeId is the only field this request may change. The new value must point to an
        // existing Attribute, otherwise nothing is executed and ORIGINAL_ATTRIBUTE_MISSING is
        // thrown.
        patch.CheckForAllowedChanges(x => new
        {
            x.AttributeId
        });

        var attribute = await Db.SingleByIdAsync<Attribute>(patch.Current.AttributeId);

        if (attribute != null)
        {
            await patch.Execute();
            // The result is looked up by the original Id, which the allowed-change list keeps
            // fixed.
            return await Db.SingleByIdAsync<SubscriptionAttribute>(patch.Original.Id);
        }

        throw new WorkBookMessageException(
            GetMessage(MessageEnum.ORIGINAL_ATTRIBUTE_MISSING),
            MessageEnum.ORIGINAL_ATTRIBUTE_MISSING);
    }

    /// <summary>
    /// Patch a <see cref="SubscriptionDeliveryType"/> object.
    /// </summary>
    /// <returns>Updated subscription delivery type</returns>
    /// <exception cref="WorkBookMessageException"></exception>
    public async Task<SubscriptionDeliveryType> Patch(SubscriptionDeliveryTypePatchRequest request)
    {
        // Delivery types carry no company reference here, so access is checked without a company
        // id, and this happens before the patch is even built.
        await CheckAccess(CompanyEmployeeAccess.CreateAccess);

        var patch =
            await this.PatchObject(_userSessionProvider, request.Patch);

        patch.CheckForAllowedChanges(x => new
        {
            x.Title,
            x.Comment
        });

        await patch.Execute();

        // After saving, the current user is sent an "Update" message holding the delivery type id.
        SendToUser(UserSession.UserId, "SubscriptionDeliveryType", new
        {
            patch.Current.Id,
            Type = "Update"
        });

        return await Db.SingleByIdAsync<SubscriptionDeliveryType>(patch.Original.Id);
    }

    /// <summary>
    /// Patch a <see cref="Subscription"/> object, this allow to update the subscription handle list, for who should or shouldn't receive notifications.
    /// </summary>
    /// <returns>Updated subscription</returns>
    /// <exception cref="WorkBookMessageException"></exception>
    public async Task<Subscription> Patch(SubscriptionPatchRequest request)
    {
        // The stored subscription is loaded to find the company whose access rights apply to this
        // patch.
        var patch =
            await this.PatchObject(_userSessionProvider, request.Patch);

        var originalSubscription = await Db.SingleByIdAsync<Subscription>(patch.Original.Id);

        if (originalSubscription == null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.ORIGINAL_SUBSCRIPTION_MISSING),
                MessageEnum.ORIGINAL_SUBSCRIPTION_MISSING);
        }

        await CheckAccess(originalSubscription.CompanyId, CompanyEmployeeAccess.CreateAccess);

        // If HandledById is among the patched fields, the request is handed entirely to
        // ReAssignSubscriptionAsync with request.UserId. This return comes before the
        // allowed-change check and Execute, so no other field in the same patch is applied on this
        // path.
        if (request.Patch.GetPatchedFields().Any(x => x.Name == "HandledById"))
        {
            return await ReAssignSubscriptionAsync(originalSubscription, request.UserId);
        }

        patch.CheckForAllowedChanges(x => new
        {
            x.TermsOfPaymentId,
            x.IsAllInvoicesAggregated,
            x.SendNotificationTimeInDays,
            x.OverDueInterestAddOnPercentage,
            x.AlternativeText,
            x.Description,
            x.PaymentAccountId,
            x.PaymentCreditorIdentifier,
            x.PaymentCreditorBankIdCode,
            x.PaymentCreditorBankName,
            x.PaymentCreditorBankIbanNumber
        });

        // When PaymentAccountId resolves to an accounting account, its bank code, bank name, IBAN
        // and account number are copied into Current. These derived fields are not in the allowed
        // list; they are set after the check and then saved by Execute.
        var paymentAccount = await Db.SingleByIdAsync<AccountingAccount>(patch.Current.PaymentAccountId);

        if (paymentAccount != null)
        {
            patch.Current.PaymentSortingCode = paymentAccount.BankIdCode;
            patch.Current.PaymentBankName = paymentAccount.BankName;
            patch.Current.PaymentIban = paymentAccount.BankIbanNumber;
            patch.Current.PaymentAccountNumber = paymentAccount.PaymentAccountNumber;
        }

        // Check access to the attribute list
        if (patch.Current.AttributeListId.HasValue)
        {
            var attributeList = await Db.SingleByIdAsync<AttributeList>(patch.Current.AttributeListId.Value);
            // A null attribute list skips this block. A list whose IsCommonAccess is "0" and which
            // the current user did not create needs an AttributeListAccess row for the department
            // of the user's employee record in this company. Without one,
            // ATTRIBUTE_LIST_NO_COMMON_ACCESS is thrown before anything is saved.
            if (attributeList?.IsCommonAccess == "0" && attributeList.CreatedById != UserSession.UserId)
            {
                var employee =
                    await Db.SingleByIdAsync<CompanyEmployee>(UserSession.Employees.FirstOrDefault(x =>
                        x.CompanyId == originalSubscription.CompanyId)?.CompanyEmployeeId);

                var isAllowedAccessToAttributeList = await Db
                    .ExistsAsync<AttributeListAccess>(x => x.AttributeListId == attributeList.Id &&
                                                           x.DepartmentId == employee.DepartmentId);

                if (!isAllowedAccessToAttributeList)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.ATTRIBUTE_LIST_NO_COMMON_ACCESS),
                        MessageEnum.ATTRIBUTE_LIST_NO_COMMON_ACCESS);
                }
            }
        }

        await patch.Execute();

        SendToUser(UserSession.UserId, "Subscription", new
        {
            patch.Current.Id,
            Type = "Update"
        });

        // The saved subscription is reloaded so the follow-up steps work on the persisted values
        // instead of the patch.
        var subscription = await Db.SingleByIdAsync<Subscription>(patch.Original.Id);

        ProcessSubscriptionReminderCalendarEvent(subscription);

        // Check if attribute should be copied to sale invoice and possible others.
        var attributeLogic = new AttributeLogic();
        // Subscription attributes are passed to the related sale invoices, debtor invoices and
        // orders, based on the reloaded subscription.
        attributeLogic.CreateOrUpdateSubscriptionAttributeOnSaleInvoiceAndDebtorInvoiceAndOrder(subscription);

        // Check if the template needs to be synchronized
        await Db.SaveChildReferencesAsync(subscription,
            subscription.Attributes ?? (subscription.Attributes = Db.LoadSelect<SubscriptionAttribute>(x =>
                x.SubscriptionId == patch.Original.Id)));

        // The cached subscription is flushed after the database and child rows are updated, so the
        // external calls below and later reads do not pick up a stale copy.
        _cacheClient.FlushSubscription(subscription.Id);

        var subscriptionService = new SubscriptionServices();

        // An Active subscription with a blank Code is created externally; every other case is sent
        // as an update. For example, an Active subscription whose Code is null or spaces takes the
        // create branch.
        if (subscription.Status == SubscriptionStatusEnum.Active &&
            string.IsNullOrWhiteSpace(subscription.Code))
        {
            // Might return a ResponseStatus=SAME_START_AND_END_DATE id the subscription contains items with overlapping period
            var subscriptionResponse = subscriptionService.CreateSubscriptionExternally(SaveInformation(), subscription);

            if (subscriptionResponse != null)
            {
                // Errors from the external call are added through AddResponseStatusError instead
                // of thrown, so the patch that was already saved stays in place.
                AddResponseStatusError(subscriptionResponse.ResponseStatus);
            }
        }
        else
        {
            var subscriptionResponse = subscriptionService.UpdateSubscriptionExternally(SaveInformation(), subscription);

            if (subscriptionResponse != null)
            {
                AddResponseStatusError(subscriptionResponse.ResponseStatus);
            }
        }

        // Only fees with no production-flow list and with IsDeleted null or "0" are loaded. These
        // are the fees the budget calculation below totals.
        subscription.Fees = await Db.LoadSelectAsync<SubscriptionFee>(x =>
            x.SubscriptionFeeProductionFlowListId == null && x.SubscriptionId == subscription.Id &&
            (x.IsDeleted == null || x.IsDeleted == "0"));

        // The budget logic sets the total price, contribution margins and time consumption on the
        // in-memory subscription. The UpdateOnlyAsync call below writes back just those six
        // columns, leaving the other fields alone.
        BudgetLogic.UpdateTotalContributionMarginAndTimeConsumption(this, subscription, false);

        await Db.UpdateOnlyAsync(() => new Subscription
        {
            TotalPrice = subscription.TotalPrice,
            TotalContributionMargin = subscription.TotalContributionMargin,
            TotalContributionMarginPercentage = subscription.TotalContributionMarginPercentage,
            TotalOriginalContributionMargin = subscription.TotalOriginalContributionMargin,
            TotalOriginalContributionMarginPercentage = subscription.TotalOriginalContributionMarginPercentage,
            TotalTimeConsumption = subscription.TotalTimeConsumption
        }, where: x => x.Id == subscription.Id);

        // The final reload returns the subscription with the recalculated totals as stored.
        return await Db.SingleByIdAsync<Subscription>(patch.Original.Id);
    }
}
