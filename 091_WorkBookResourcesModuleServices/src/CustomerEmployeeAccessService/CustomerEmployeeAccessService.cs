/*
 * Serves customer-employee access records: a single access lookup, a filtered list for one
 * customer, granting access through a stored procedure, and reading, inserting and deleting
 * permanent-customer records. Reads consult AccessFilterResourceIdsRequest. The list endpoint
 * keeps only records whose customer and employee ids both come back from it. The grant endpoint
 * reports the stored procedure's affected-row count to the calling user as a notification. The
 * grant, insert and delete endpoints carry RequiredRole("2").
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Customer;

namespace WorkBook.Resources.Module.Services.CustomerEmployeeAccessService;

[Authenticate]
public class CustomerEmployeeAccessService : WorkBookService
{
    public async Task<CustomerEmployeeAccess> Get(CustomerEmployeeAccessRequest request)
    {
        // The filtered id list is discarded; this call exists for its access check on both ids,
        // requested with ThrowOnNoAccess set.
        await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
        {
            ThrowOnNoAccess = true,
            ResourceIds = new List<int> { request.CustomerId, request.EmployeeId }
        });

        // OrmLite's SingleAsync yields null when no row matches the pair.
        return await Db.SingleAsync<CustomerEmployeeAccess>(x => x.CustomerId == request.CustomerId && x.EmployeeId == request.EmployeeId);
    }

    public async Task<List<CustomerEmployeeAccess>> Get(CustomerEmployeesAccessRequest request)
    {
        var customer = await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId });
        // The resolved customer is used only to confirm the id exists before querying.
        if (customer == null)
        {
            throw new WorkBookMessageException("Please provide a valid CustomerId.");
        }

        var q = Db.From<CustomerEmployeeAccess>();

        q.Where(x => x.CustomerId == request.CustomerId);

        // A null IncludeSystemAdministrators counts as false, so system users are excluded unless
        // the flag is explicitly true.
        if (request.IncludeSystemAdministrators == null ||
            request.IncludeSystemAdministrators.Value == false)
        {
            q.Where(x => x.UserAccountType != (int)UserAccountType.SystemUser);
        }

        if (request.EmployeeAccess != null)
        {
            // System users pass this filter whatever their access level, so when they are included
            // they appear alongside employees matching EmployeeAccess.
            q.Where(x => x.AccessLevel == request.EmployeeAccess || x.UserAccountType == (int)UserAccountType.SystemUser);
        }

        q.OrderBy(x => x.EmployeeName);
        var records = await Db.SelectAsync(q);

        // Union merges employee and customer ids without duplicates, so each id is checked once.
        var resourceIdsToCheck = records.Select(x => x.EmployeeId)
            .Union(records.Select(x => x.CustomerId));

        var resourceIds = await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
        {
            ResourceIds = resourceIdsToCheck.ToList()
        });

        var accessIdsSet = resourceIds.Distinct().ToWBHashSet();

        // A record survives only if both of its ids were returned by the access filter. For
        // example, if the filter returns {5, 7}, the record (customer 5, employee 7) stays and (5,
        // 9) is dropped; the EmployeeName order is kept.
        var resources = records.Where(x => accessIdsSet.Contains(x.CustomerId) && accessIdsSet.Contains(x.EmployeeId))
            .ToList();

        return resources;
    }

    [RequiredRole("2")]
    public async Task<bool> Post(GrantRemoveAccessRequest request)
    {
        var customer = await ResolveAsync<Resource>(new ResourceRequest()
        {
            Id = request.CustomerId
        });
        if (customer == null)
        {
            throw new WorkBookMessageException("Please provide a valid CustomerId.");
        }

        // Company and Team scopes require a TeamId; without one the request is rejected with
        // RequestIsInvalid before anything is written.
        if ((request.Scope == (int)ShareScope.Company || request.Scope == (int)ShareScope.Team) &&
            request.TeamId == null)
        {
            throw new WorkBookMessageException(GetMessage((MessageEnum)SharedMessageCodes.RequestIsInvalid),
                (MessageEnum)SharedMessageCodes.RequestIsInvalid);
        }

        // The stored procedure records the caller as creator, and its affected-row count drives
        // the notification below.
        using (var dbCommand = Db.SqlProc("ResAccessCustUpdate",
                   new
                   {
                       CreatedBy_ResourceId = UserSession.UserId,
                       CustomerId = request.CustomerId,
                       AccessScopeId = request.Scope,
                       CompanyId = request.CompanyId,
                       TeamId = request.TeamId,
                   },
                   false))
        {
            var affectedRows = await dbCommand.ExecuteNonQueryAsync();

            // When no rows change, no notification is sent, yet the method still returns true.
            if (affectedRows > 0)
            {
                // A scope outside the listed values throws here, after the procedure has already
                // run.
                string message = request.Scope switch
                {
                    (int)ShareScope.Company or (int)ShareScope.Customer or (int)ShareScope.Project or (int)ShareScope.Department => GetMessage(
                        MessageEnum.AccessAssignedToResourceAndItsRelatedProjects, affectedRows.ToString()),
                    (int)ShareScope.Account or (int)ShareScope.Employee or (int)ShareScope.Team => GetMessage(
                        MessageEnum.AccessAssignedToResource, affectedRows.ToString()),
                    _ => throw new WorkBookServerException("Scope not supported")
                };

                // For Account scope, the code counts access rows on this customer held by
                // user-type resources with an account type above SystemUser, excluding the
                // responsible employee. Any excess over affectedRows is reported as not assigned.
                // For example, a count of 10 with 7 affected appends a note about 3.
                if (request.Scope == (int)ShareScope.Account)
                {
                    // This is null when the customer row is missing or has no responsible
                    // employee, and then no resource is excluded from the count.
                    int? responsibleResourceId = await Db.SingleAsync<int?>(
                        Db.From<Customer>()
                            .Where(x => x.Id == request.CustomerId)
                            .Select(x => x.ResponsibleEmployeeId));
                    var accessQuery = Db.From<ResourceAccessDTO>()
                        .Join<Resource>((access, resource) => access.ResourceId == resource.Id)
                        .Where(access => access.CustomerId == request.CustomerId);

                    if (responsibleResourceId != null)
                    {
                        accessQuery.Where(access => access.ResourceId != responsibleResourceId);
                    }

                    accessQuery.Where<Resource>(x => x.UserAccountType > (int)UserAccountType.SystemUser &&
                                                     x.TypeId == (int)ResourceType.User);
                    var numberProjectAccess = await Db.CountAsync(accessQuery);

                    var diff = (int)numberProjectAccess - affectedRows;

                    if (diff > 0)
                    {
                        message += Environment.NewLine +
                                   GetMessage(MessageEnum.AccessNotAssignedBecauseResourceIsProjectResponsible,
                                       diff.ToString());
                    }
                }

                // The message goes only to the calling user on the notification channel, with
                // deleteMessage false.
                SendToUser(UserSession.UserId, NotificationChannel.Notification, new
                {
                    message,
                    deleteMessage = false
                });
            }
        }

        return true;
    }
    public async Task<List<ResourcePermanentCustomer>> Get(CustomerEmployeeAccessesPermanentRequest request)
    {
        var q = Db.From<ResourcePermanentCustomer>();

        // Without a CompanyId, every permanent-customer row is returned.
        if (request.CompanyId != null)
        {
            q.Where(x => x.CompanyId == request.CompanyId);
        }

        var permanentCust = await Db.SelectAsync(q);

        return permanentCust;
    }
    public async Task<ResourcePermanentCustomer> Get(CustomerEmployeeAccessPermanentRequest request)
    {
        // The result is null when no row has this Id.
        var permanentCustomer = await Db.SingleAsync<ResourcePermanentCustomer>(x => x.Id == request.Id);

        return permanentCustomer;
    }
    [RequiredRole("2")]
    public async Task<ResourcePermanentCustomer> Put(ResourcePermanentCustomer request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("Request");

        }

        // Passing true makes InsertAsync return the new identity, and the row is re-read by that
        // id so stored values are returned.
        var newId = Convert.ToInt32(await Db.InsertAsync(request, true));
        var permanentCustomer = await Db.SingleByIdAsync<ResourcePermanentCustomer>(newId);

        return permanentCustomer;
    }
    [RequiredRole("2")]
    public async Task<bool> Delete(CustomerEmployeeAccessPermanentDeleteRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException("Request");
        }

        // No check is made that the row existed; the method returns true either way.
        await Db.DeleteByIdAsync<ResourcePermanentCustomer>(request.Id);

        return true;
    }



}
