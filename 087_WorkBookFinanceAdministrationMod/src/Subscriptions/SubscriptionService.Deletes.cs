/*
 * Deletes subscription data at three levels: every price row under one subscription item list, a
 * single price row, or whole subscriptions given as a comma-separated id list. Each path walks up
 * the parent chain to the owning Subscription to learn its company, then calls CheckAccess with
 * ModifySubscription_1 for that company before changing anything. Whole-subscription deletion
 * hands the item lists to RemoveListItems and marks linked SubscriptionCustomer rows as deleted,
 * saving those flags in a transaction.
 */
using Newtonsoft.Json;
using ServiceStack;
using System;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using WorkBook.AI.Constants.OpenAI.Assistant;
using WorkBook.AI.Exceptions;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Models.AzureOpenAI.Assistant;
using WorkBook.AI.Models.AzureOpenAI.Assistant.File;
using WorkBook.AI.Models.OpenAI.Request.Assistant.File;
using WorkBook.AI.Models.OpenAI.Request.Assistant.Message;
using WorkBook.AI.Models.OpenAI.Request.Assistant.Run;
using WorkBook.AI.Models.OpenAI.Response;
using WorkBook.AI.Models.OpenAI.Response.Assistant;
using WorkBook.AI.Models.OpenAI.Response.Assistant.Message;
using WorkBook.Media.Constants;
using WorkBook.Media.Exceptions;
using WorkBook.Media.Interfaces;
using WorkBook.Media.Models;
using WorkBook.Media.Models.Images;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.SettingCompany;
using WorkBook.Settings.Logic.SettingNumberSeries;
using WorkBook.Settings.Logic.SettingPhysicalLocation;
using WorkBook.Settings.Logic.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EconomyOld.Enums;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Media.Documents;
using WorkBook.Shared.ServiceModel.DTO.Media.Pdf;
using WorkBook.Shared.ServiceModel.DTO.Media.Shared;
using WorkBook.Shared.ServiceModel.DTOs;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Email.EmailActivity;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.EconomyOld.ProductAndAttribute;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Responses.Report.Subscription;
using WorkBook.Shared.ServiceModel.Responses.Report.Visma.Subscription;
using WorkBook.Shared.ServiceModel.Responses.Subscriptions;
using WorkBook.Shared.ServiceModel.Results;
using WorkBook.StorageProvider.Constants;
using WorkBook.StorageProvider.Interfaces;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions.Media.Models;
using WorkBook.Utility.Abstractions.Services;
using static ServiceStack.OrmLite.Dapper.SqlMapper;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;


public partial class SubscriptionService : WorkBookService
{
    // Subscription -> Subscription_List_Item -> Subscription_Items_For_Price_List
    public async Task<bool> Delete(SubscriptionItemListDeleteRequest request)
    {
        // A missing item list makes the method return true with nothing deleted. Only a missing
        // parent subscription raises SubscriptionNotFound.
        var subItemList = await Db.SingleByIdAsync<SubscriptionItemList>(request.Id);

        if (subItemList != null)
        {
            var subDetails = await Db.SingleByIdAsync<Subscription>(subItemList.SubscriptionId);

            if (subDetails != null)
            {
                // Access is checked against the owning subscription's company before the delete
                // query is built.
                await CheckAccess(subDetails.CompanyId, CompanyEmployeeAccess.ModifySubscription_1);

                // This only builds the query, matching price rows whose SubscriptionItemId equals
                // the list's Id. The rows are removed inside the transaction below, and the item
                // list row itself is kept.
                var priceItemsToDelete = Db.From<SubscriptionItemForPriceList>().Where(x => x.SubscriptionItemId == subItemList.Id);

                await CreateTransactionAsync(async () =>
                  {
                      _ = await Db.DeleteAsync(priceItemsToDelete);
                  });
            }
            else
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
            }
        }

        return true;
    }

    public async Task<bool> Delete(SubscriptionDeletePriceRequest request)
    {
        // A missing price row or a missing item list returns false. A missing subscription throws
        // instead, so callers see two different failure outcomes.
        SubscriptionItemForPriceList? subItemPrice = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(request.Id);

        if (subItemPrice == null)
        {
            return false;
        }

        SubscriptionItemList? subItem = await Db.SingleByIdAsync<SubscriptionItemList>(subItemPrice.SubscriptionItemId);

        if (subItem == null)
        {
            return false;
        }

        Subscription? subListing = await Db.SingleByIdAsync<Subscription>(subItem.SubscriptionId);

        if (subListing == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
        }
        else
        {
            await CheckAccess(subListing.CompanyId, CompanyEmployeeAccess.ModifySubscription_1);
        }

        // Removes just this price row, keyed by its SubscriptionItemPriceId. Its item list and
        // subscription are left in place.
        _ = await Db.DeleteByIdAsync<SubscriptionItemForPriceList>(subItemPrice.SubscriptionItemPriceId);

        return true;
    }

    public async Task<bool> Delete(SubscriptionDeleteRequest request)
    {
        var subscribers = Converter.CommaSeparatedStringToList(request.SubscriptionIds);

        // The first id alone loads the subscription used for the first access check. If that id
        // matches no subscription, the whole request fails with SubscriptionNotFound.
        var subsToDeleteResult = await Db.SingleByIdAsync<Subscription>(subscribers.FirstOrDefault());

        if (subsToDeleteResult == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNotFound), MessageEnum.SubscriptionNotFound);
        }

        await CheckAccess(subsToDeleteResult.CompanyId, CompanyEmployeeAccess.ModifySubscription_1);

        var subscriptionsInRequest = await Db.SelectByIdsAsync<Subscription>(subscribers);

        // Every other company among the requested subscriptions is checked once. For example,
        // three subscriptions in companies 4, 4 and 7, where the first belongs to 4, add a single
        // extra check for company 7. Ids that match no subscription add no check, but they still
        // drive the customer and item queries below.
        foreach (var companyId in subscriptionsInRequest.Select(x => x.CompanyId).Where(x => x != subsToDeleteResult.CompanyId).Distinct())
        {
            await CheckAccess(companyId, CompanyEmployeeAccess.ModifySubscription_1);
        }

        // Soft delete subscriptions
        var customersInRequest = await Db.SelectAsync<SubscriptionCustomer>(x => subscribers.Contains(x.SubscriptionId));

        // The flag is changed only in memory here. UpdateAllAsync inside the transaction below
        // writes it to the database.
        foreach (var subscriber in customersInRequest)
        {
            subscriber.IsDeleted = true;
        }

        // Delete Subscription_Items_For_Price_List and Subscription_Items_List
        var subscriptionItems = await Db.SelectAsync<SubscriptionItemList>(x => subscribers.Contains(x.SubscriptionId));

        // RemoveListItems is called before, and outside, the transaction that saves the customer
        // flags.
        if (subscriptionItems != null)
        {
            await RemoveListItems(subscriptionItems);
        }

        // Only SubscriptionCustomer rows are written here. The Subscription rows themselves are
        // neither deleted nor flagged by this method.
        _ = await CreateTransactionAsync(async () =>
          {
              _ = await Db.UpdateAllAsync(customersInRequest);
              return true;
          });

        return true;
    }
}
