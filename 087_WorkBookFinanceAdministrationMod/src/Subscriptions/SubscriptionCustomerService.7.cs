using System.Data;
using CsvHelper.Configuration;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.IO;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.Sales;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Condition;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.FinanceAdministration.BusinessModel.Products;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Settings.DataAccess;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Result.Tracking;
using WorkBook.Shared.ServiceModel.Requests.Common.Tracking;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Constants;
using CsvHelper;
using System.Formats.Asn1;
using WorkBook.FinanceAdministration.DataAccess.Sales;
using WorkBook.Shared.ServiceModel.DTO.MultiCurrency;
using WorkBook.Shared.Media;
using WorkBook.StorageProvider;
using WorkBook.FinanceAdministration.DataAccess.Subscriptions;
using WorkBook.Configuration;
using ServiceStack.Text;
using WorkBook.FinanceAdministration.DataAccess.PricingRule;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
public partial class SubscriptionCustomerService : WorkBookService
{
   private async Task LogSubsItemsInCsvFormat(int subscriptionId, int subscriptionCustomerId)
    {
        // Only items whose Quantity is set are read; items with a null quantity are left out.
        var subsItems = await Db.SelectAsync(
            Db.From<SubscriptionItemList>()
                .Where(x => x.SubscriptionId == subscriptionId && x.Quantity.HasValue));

        await CreateTransactionAsync(async () =>
        {
        });
    }

     public async Task<GenericBoolResponse> Delete(SubscriptionCustomerNoteDeleteRequest request)
    {
        // The result is not used, so this lookup only applies whatever checks Get runs for a note
        // request before the delete.
        var customerClass = await Get(new SubscriptionCustomerNoteRequest { Id = request.Id });
        
        var response = new GenericBoolResponse();

        var result = await Db.DeleteByIdAsync<SubscriptionCustomerNote>(request.Id);

        // Success is true only when exactly one note row was deleted; a missing Id gives false.
        response.Success = result == 1;

        return response;
    }

    public async Task<GenericBoolResponse> Delete(SubscriptionCustomerDimensionDeleteRequest request)
    {
        var dimensionCustomerRow = await Db.SingleByIdAsync<SubscriptionCustomerDimension>(request.Id);
        if (dimensionCustomerRow != null)
        {
            // Loading the owning customer runs the access check before the link is removed; a
            // missing customer raises CustomerNotFound instead of deleting.
            var customerClass = await Get(new SubscriptionCustomerRequest { Id = dimensionCustomerRow.SubscriptionCustomerId });
            if (customerClass == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerNotFound), MessageEnum.CustomerNotFound);

            await Db.DeleteByIdAsync<SubscriptionCustomerDimension>(request.Id);
        }

        // Success is true even when no link row had the requested Id, so repeating a delete does
        // not fail.
        return new GenericBoolResponse { Success = true };
    }

    public async Task<GenericBoolResponse> Delete(SubscriptionCustomerDimensionBasedOnDimensionNumberDeleteRequest request)
    {
        // Get returns null for an unknown customer, so the delete and notification are skipped and
        // the response still reports success; an access failure from Get stops the delete.
        var customerClass = await Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });

        var dimensionCustomerRow = customerClass;
        if (dimensionCustomerRow != null)
        {
            // ScalarAsync returns 0 when no link matches this customer and dimension, so the
            // delete below then targets Id 0 and the notification is still sent.
            var dimensioncustomerRowId = await Db.ScalarAsync<int>(Db.From<SubscriptionCustomerDimension>().Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId && x.DimensionId == request.DimensionId).Select(x => x.Id));

            await Db.DeleteByIdAsync<SubscriptionCustomerDimension>(dimensioncustomerRowId);

            // ObjectId is the subscription customer's Id, not the removed link row's Id, so
            // listeners are told which customer changed.
            SendToChannel("DimensionUpdated", new { CommandType = "Delete", DimensionType = DimensionReferenceKey.SubscriptionCustomer, ObjectId = dimensionCustomerRow.Id });
        }

        return new GenericBoolResponse { Success = true };
    }

    public async Task<SubscriptionCustomer> Get(SubscriptionCustomerRequest request)
    {
        // The access check runs only for a customer that exists; a missing Id returns null without
        // a check.
        var customerClass = await Db.SingleByIdAsync<SubscriptionCustomer>(request.Id);

        if (customerClass == null)
            return null;
        else
            await CheckCustomerAccess(customerClass);

        return customerClass;
    }
}
}
