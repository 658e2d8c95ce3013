/*
 * Exposes role-guarded service endpoints for the notes, dimension links, invoice and history logs,
 * and items that belong to a subscription customer. Almost every endpoint first resolves the
 * owning subscription customer through the Get(SubscriptionCustomerRequest) overload in this
 * partial class, and works with the database only if that call returns without throwing. Writes go
 * through OrmLite on the shared Db connection. Bulk item changes run stored procedures inside
 * CreateTransactionAsync. Adding or removing a dimension link also publishes a "DimensionUpdated"
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ExtensionMethods.Assembler; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods.ConversionMethods; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Validation;
using WorkBook.Shared.ServiceModel.DimensionCheck;
// using WorkBook.Shared.ServiceModel.Exceptions.FinanceAdministration.SubscriptionCustomer; (namespace held by no part)
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

public partial class SubscriptionCustomerService : WorkBookService
{
    [RequiredRole("2")]
    public async Task<SubscriptionCustomerNote> Put(SubscriptionCustomerNote request)
    {
        // Resolves the parent subscription customer before inserting, so a note is never written
        // for a customer id that this lookup rejects or returns null for.
        var subscriptionCustomer = await Get(new SubscriptionCustomerRequest() { Id = request.SubscriptionCustomerId });

        if (subscriptionCustomer == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_8066402), MessageEnum.EXCEPTION_8066402);
        }

        // UpdateDate is read once and copied to NoteDate, so both columns hold the same instant.
        request.UpdateDate = DateTime.UtcNow;
        request.UpdateResourceId = UserSession.UserId;
        request.NoteDate = request.UpdateDate;
        IDbConnection db = Db;
        // selectIdentity makes the insert return the new identity. The row is then read back so
        // the caller gets it as stored, with any database-filled columns included.
        long id = await Db.InsertAsync(request, selectIdentity: true);

        return await db.SingleByIdAsync<SubscriptionCustomerNote>(id);
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(SubscriptionCustomerNoteDeleteRequest request)
    {
        // The note is looked up first, so that overload's handling of the id runs before anything
        // is deleted. Its result is not used further.
        var subscriptionCustomerNote = await Get(new SubscriptionCustomerNoteRequest() { Id = request.Id });

        // Success is true only when exactly one row was removed. An id with no matching note gives
        // false.
        return new GenericBoolResponse()
        {
            Success = (await Db.DeleteByIdAsync<SubscriptionCustomerNote>(request.Id)) == 1
        };
    }

    [RequiredRole("2")]
    public async Task<List<SubscriptionCustomerInvoiceViewVisualization>> Get(SubscriptionCustomerInvoiceLogVisualizationRequest request)
    {
        // The returned customer is discarded. The call is made so the query below runs only if
        // that lookup completes without throwing.
        await Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });

        var query = Db.From<SubscriptionCustomerInvoiceViewVisualization>();

        // Rows come back in whatever order the database returns them. No sort is applied.
        query.Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId);

        return await Db.SelectAsync(query);
    }

    [RequiredRole("2")]
    public async Task<List<SubscriptionCustomerItemHistoryLogVisualization>> Get(SubscriptionCustomerHistoryLogVisualizationRequest request)
    {
        await Get(new SubscriptionCustomerRequest { Id = request.Id });

        var query = Db.From<SubscriptionCustomerItemHistoryLogVisualization>();

        query.Where(x => x.SubscriptionCustomerId == request.Id);

        // Newest changes come first.
        query.OrderByDescending(x => x.UpdateDate);

        return await Db.SelectAsync(query);
    }

    [RequiredRole("2")]
    public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckSubscriptionCustomerRequest request)
    {
        // A missing account type counts as 3. The caller passes only when that value, or the
        // stored one, is not greater than the FINANCE account type value.
        if (UserSession.UserAccountType.GetValueOrDefault(3) > (int)AccountType.FINANCE)
        {
            throw HttpError.MethodNotAllowed("Insufficient access");
        }

        SubscriptionCustomer subscriptionCustomer = await Get(
            new SubscriptionCustomerRequest
            {
                Id = request.Id
            });

        if (subscriptionCustomer == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_8066402), MessageEnum.EXCEPTION_8066402);
        }

        // Only the company id is returned. The caller uses it to decide whether dimensions may be
        // edited.
        return new DimensionEditCheckResponse
        {
            CompanyId = subscriptionCustomer.CompanyId
        };
    }

    [RequiredRole("2")]
    public async Task<bool> Get(DimensionAccessCheckSubscriptionCustomerRequest[] requests)
    {
        // Portal users are always denied, before any database access.
        if (UserSession.PortalUser)
        {
            return false;
        }

        var query = Db.From<SubscriptionCustomer>();

        // Selects every subscription customer whose id appears in the batch. Duplicate ids in the
        // requests match the same row only once.
        query.WBIn(x => x.Id, requests.Select(x => x.Id));

        List<SubscriptionCustomer> subscriptionCustomers = await Db.WBSelectAsync(query);

        // Both id sequences are deferred, so they are evaluated from the loaded list each time
        // they are enumerated.
        IEnumerable<int> companyIds = subscriptionCustomers.Select(x => x.CompanyId).Distinct();

        IEnumerable<int> customerIds = subscriptionCustomers.Select(x => x.CustomerId).Distinct();

        // Sends one CustomerRequest per distinct customer id through the Get pipeline, so each
        // customer goes through its own service before access is granted. The result list is not
        // used.
        await ResolveAsync<List<Customer>>(customerIds.Select(x=> new CustomerRequest { Id = x }).ToArray(), HttpMethods.Get);

        // For example, three requests naming two subscription customers of company 5 give
        // companyIds {5}, and access to finance is checked for company 5 only. When no
        // subscription customers are found, the result is false.
        if (0 < companyIds.Count())
        {
            await CheckAccessToFinance(companyIds, true);
            return true;
        }

        return false;
    }

    [RequiredRole("2")]
    public async Task<SubscriptionCustomerDimension> Put(SubscriptionCustomerDimension request)
    {
        var subscriptionCustomer = await Get(new SubscriptionCustomerRequest() { Id = request.SubscriptionCustomerId });
        if (subscriptionCustomer == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_8066402), MessageEnum.EXCEPTION_8066402);
        }

        // The dimension must exist; otherwise EXCEPTION_8066352 is raised.
        var dimension = await Db.SingleByIdAsync<Dimension>(request.DimensionId);
        if (dimension == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_8066352), MessageEnum.EXCEPTION_8066352);
        }

        // A subscription customer may be linked to a given dimension only once. A second insert of
        // the same pair is rejected with EXCEPTION_8066426.
        var existingRecord = await Db.ExistsAsync(Db.From<SubscriptionCustomerDimension>().Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId
                                                                                                      && x.DimensionId == request.DimensionId));
        if (existingRecord)
        {
            throw MessageException(MessageEnum.EXCEPTION_8066426);
        }

        // The long identity from the insert is narrowed to int for the read-back below.
        var id = (int)(await Db.InsertAsync(request, selectIdentity: true));

        // Listeners are told that dimensions on this subscription customer changed. The message
        // carries the customer id, not the new link id.
        SendToChannel("DimensionUpdated", new { Entity = "Insert", EntityTypeId = DimensionReferenceKey.SUBSCRIPTION_CUSTOMER, EntityId = subscriptionCustomer.Id });

        return await Db.SingleByIdAsync<SubscriptionCustomerDimension>(id);
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(SubscriptionCustomerDimensionDeleteRequest request)
    {
        var subscriptionCustomerDimension = await Db.SingleByIdAsync<SubscriptionCustomerDimension>(request.Id);

        // An id with no matching link is treated as already deleted and still reports success.
        if (subscriptionCustomerDimension != null)
        {
            // The parent customer is resolved before deleting, so the link is removed only if that
            // lookup succeeds.
            var subscriptionCustomer = await Get(new SubscriptionCustomerRequest() { Id = subscriptionCustomerDimension.SubscriptionCustomerId });

            if (subscriptionCustomer == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_8066402), MessageEnum.EXCEPTION_8066402);
            }

            await Db.DeleteByIdAsync<SubscriptionCustomerDimension>(request.Id);
        }

        return new GenericBoolResponse { Success = true };
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(SubscriptionCustomerDimensionBasedOnDimensionNumberDeleteRequest request)
    {
        // Unlike the id-based delete, this overload finds the link by the subscription customer
        // and dimension pair. An unknown subscription customer skips all work and still returns
        // success.
        var sub = await Get(new SubscriptionCustomerRequest() { Id = request.SubscriptionCustomerId });
        if (sub != null)
        {
            var query = Db.From<SubscriptionCustomerDimension>();
            query.Where((x => x.SubscriptionCustomerId == request.SubscriptionCustomerId && x.DimensionId == request.DimensionId));
            query.Select(x => x.Id);

            // The pair is unique (see the insert above), so the scalar query yields the single
            // matching link id.
            var id = await Db.ScalarAsync<int>(query);

            await Db.DeleteByIdAsync<SubscriptionCustomerDimension>(id);

            // Publishes the same "DimensionUpdated" message as the insert, with Entity set to
            // "Delete".
            SendToChannel("DimensionUpdated", new { Entity = "Delete", EntityTypeId = DimensionReferenceKey.SUBSCRIPTION_CUSTOMER, EntityId = sub.Id });
        }

        return new GenericBoolResponse { Success = true };
    }

    [RequiredRole("2")]
    public async Task<SubscriptionCustomerItem> Get(SubscriptionCustomerItemRequest request)
    {
        // Loads by item id alone, with the include-deleted flag on, so a soft-deleted item can
        // still be fetched.
        var subscriptionCustomerItems = await getSubscriptionCustomerItems(null, true, request.Id, false);

        var subscriptionCustomerItem = subscriptionCustomerItems.SingleOrDefault();

        if (subscriptionCustomerItem != null)
        {
            // The parent customer is resolved only when the item exists. When it does not, null is
            // returned without that lookup.
            await Get(new SubscriptionCustomerRequest() { Id = subscriptionCustomerItem.SubscriptionCustomerId });
        }

        return subscriptionCustomerItem;
    }

    [RequiredRole("2")]
    public async Task<List<SubscriptionCustomerItem>> Get(SubscriptionCustomerItemsRequest request)
    {
        await Get(new SubscriptionCustomerRequest() { Id = request.SubscriptionCustomerId });

        return await getSubscriptionCustomerItems(request.SubscriptionCustomerId, request.IncludeDeleted, null, false);
    }

    [RequiredRole("2")]
    public async Task<SubscriptionCustomerItem> Post(SubscriptionCustomerItemSetDeleteRequest request)
    {
        // Deleted items are excluded here, so setting delete on an already-deleted item finds
        // nothing and returns null.
        var subscriptionCustomerItems = await getSubscriptionCustomerItems(null, false, request.Id, false);

        var subscriptionCustomerItem = subscriptionCustomerItems.SingleOrDefault();

        if (subscriptionCustomerItem != null)
        {
            await Get(new SubscriptionCustomerRequest() { Id = subscriptionCustomerItem.SubscriptionCustomerId });

            // This is a soft delete: the row stays, and only the flag and audit fields change.
            subscriptionCustomerItem.Deleted = true;

            subscriptionCustomerItem.UpdateType = (int)DBStates.Deleted;

            subscriptionCustomerItem.UpdateResourceId = UserSession.UserId;

            subscriptionCustomerItem.UpdateDate = DateTime.UtcNow;

            // Writes just these four columns, matched by the item id. The returned object is the
            // in-memory item with the new values.
            await Db.UpdateOnlyFieldsAsync(subscriptionCustomerItem,
                                            onlyFields: sci => new
                                            {
                                                sci.Deleted,
                                                sci.UpdateType,
                                                sci.UpdateResourceId,
                                                sci.UpdateDate
                                            },
                                            sci => sci.Id == subscriptionCustomerItem.Id);
        }

        return subscriptionCustomerItem;
    }

    [RequiredRole("2")]
    public async Task<List<SubscriptionCustomerItem>> Post(SubscriptionCustomerItemSetDeleteforUnusedRequest request)
    {
        await Get(new SubscriptionCustomerRequest() { Id = request.SubscriptionCustomerId });

        // The stored procedure runs inside a transaction, and its result is not inspected.
        await CreateTransactionAsync(async () =>
        {
            await Db.ExecuteSqlAsync(
                "exec usp_WB_SubscriptionCustomerItem_set_Deleted_For_Unused @SubscriptionCustomerId"
                , new DbParameter[] { new SqlParameter() { ParameterName = "SubscriptionCustomerId", Value = request.SubscriptionCustomerId, DbType = DbType.Int32 } });
        });

        // After the procedure, the customer's items are reloaded without deleted ones, passing
        // true as the last argument, so the response reflects what the procedure left active.
        return await getSubscriptionCustomerItems(request.SubscriptionCustomerId, false, null, true);
    }

    [RequiredRole("2")]
    public async Task Post(SubscriptionCustomerItemConcentrateRequest request)
    {
        await Get(new SubscriptionCustomerRequest() { Id = request.SubscriptionCustomerId });

        await CreateTransactionAsync(async () =>
        {
            // Both values are sent as typed Int32 parameters to the stored procedure, which
            // receives the customer id and DaysBeforeExpire as given in the request.
            var parameters = new DbParameter[] { new SqlParameter() { ParameterName = "SubscriptionCustomerId", Value = request.SubscriptionCustomerId, DbType = DbType.Int32 },
                                                 new SqlParameter() { ParameterName = "DaysBeforeExpire", Value = request.DaysBeforeExpire, DbType = DbType.Int32 } };

            // Runs in a transaction and returns nothing. Callers must read the items again to see
            // the result.
            await Db.ExecuteSqlAsync("exec usp_WB_SubscriptionCustomerItem_concentrate @SubscriptionCustomerId, @DaysBeforeExpire", parameters);
        });
    }
}
