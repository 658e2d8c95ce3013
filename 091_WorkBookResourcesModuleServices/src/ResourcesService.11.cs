/*
 * Serves resource team memberships, general contacts, account managers and interest codes through
 * the shared Db connection and the caller's UserSession. The bulk team-member insert checks
 * rights, resource and team existence and existing pairs before writing anything, then notifies a
 * channel and reads the stored rows back. Contact reads start from GetResourceSqlExpression, keep
 * active TypeId 5 rows and, except for the per-resource list, pass results through
 * FilterContactsByParentResourceAccess. Contact deletion and deactivation run stored procedures
 * and then publish a ResourceUpdatedNotification. Many reads first await
 * Get(ResourceAccessCheckRequest) and discard its result, so that call matters only for its own
 * effects and must stay ahead of the data query.
 */
using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook;
// using WorkBook.Media.Service; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Implentation; (namespace held by no part)
using WorkBook.RestEngine.Interface;
using WorkBook.RestEngine.Shared;
// using WorkBook.Resource.Shared; (namespace held by no part)
using WorkBook.Resources.Logic;
using WorkBook.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Media.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Define; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Proposals; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Resources.TeamSetup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.DTO.TM; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.Crm.Companies; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Requests.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.TeamSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Vendors; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.ServiceModel.Responses.Crm.Companies; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Proposals; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resources.TeamSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Vendors.VendorPayments; (namespace held by no part)

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService: WorkBookService
{
    [RequiredRole("2")]
    public async Task<List<ResourceTeamMember>> Put(ResourceTeamMemberInsertRequest[] requests)
    {
        if (requests == null)
        {
            throw new ArgumentNullException("request");
        }

        // Joins each employee to the EmployeeCompany rows of its company, keeping only the
        // caller's rows where AllowEmployeeSetup is false. A match means a requested resource is
        // an employee of a company where the caller may not set up employees. Requested resources
        // that are not employees never match this query.
        var emp = Db.From<Employee>()
            .Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId)
            .WBIn(x => x.Id, requests.Select(x => x.ResourceId))
            .Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId && x.AllowEmployeeSetup == false);

        // One matching row rejects the whole batch, so nothing is inserted for any request.
        if (await Db.WBExistsAsync(emp))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ADMIN_INSUFFICIENT_RIGHTS), MessageEnum.ADMIN_INSUFFICIENT_RIGHTS);
        }

        // Only the ids are selected, into a hash set, so the existence test below is a lookup per
        // request.
        var resourceQuery = Db.From<Resource>().WBIn(x => x.Id, requests.Select(x => x.ResourceId)).Select(x => x.Id);
        var resources = (await Db.WBSelectAsync<Resource, int>(resourceQuery)).ToWBHashSet();

        // Teams are keyed by id. Their keys later drive the notifications, one per distinct team,
        // not one per request.
        var resourceTeamQuery = Db.From<ResourceTeam>().WBIn(x => x.Id, requests.Select(x => x.TeamId)).Select(x => x.Id);
        var teamsQuery = await Db.WBSelectAsync<ResourceTeam>(resourceTeamQuery);
        var teams = teamsQuery.ToDictionary(x => x.Id, x => x);

        // Resources are checked before teams, so a batch with both faults reports the missing
        // resource.
        if (requests.Any(x => !resources.Contains(x.ResourceId)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ADMIN_RESOURCE_MEMBER_RESOURCE_NOT_FOUND), MessageEnum.ADMIN_RESOURCE_MEMBER_RESOURCE_NOT_FOUND);
        }

        if (requests.Any(x => !teams.ContainsKey(x.TeamId)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ADMIN_RESOURCE_TEAM_NOT_FOUND), MessageEnum.ADMIN_RESOURCE_TEAM_NOT_FOUND);
        }

        // Each request becomes a (ResourceId, TeamId) pair, so membership is matched on both
        // columns together rather than on two independent IN lists.
        var multiIds = requests.Select(x => new WBMultiIds
        {
            Id1 = x.ResourceId,
            Id2 = x.TeamId
        }).ToList();

        var checkTeamMembers = Db.From<ResourceTeamMember>().WBMultiIn(x => x.ResourceId, x => x.TeamId, multiIds);

        // Any pair already stored fails the whole batch. For example, requests (7,3) and (8,3),
        // with (8,3) present, insert neither.
        if (await Db.WBExistsAsync(checkTeamMembers))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ADMIN_RESOURCE_MEMBER_EXISTS), MessageEnum.ADMIN_RESOURCE_MEMBER_EXISTS);
        }

        var insertResourceTeamMembers = requests.Select(x => new ResourceTeamMember
        {
            ResourceId = x.ResourceId,
            TeamId = x.TeamId
        }).ToList();

        // Only runs after every check above has passed, so a rejected batch writes nothing.
        await Db.BulkInsertAsync<ResourceTeamMember>(insertResourceTeamMembers);
        // Sent after the insert, once per distinct team id, each with Action "Insert".
        SendToChannel("ResourceTeamMemberUpdated", teams.Keys.Select(x => new { TeamId = x, Action = "Insert" }));

        // Rereads by the same pairs, so the result holds the rows as stored rather than the
        // objects built above.
        var selectQuery = Db.From<ResourceTeamMember>().WBMultiIn(x => x.ResourceId, x => x.TeamId, multiIds);
        var response = await Db.WBSelectAsync<ResourceTeamMember>(selectQuery);
        return response;
    }

    /// <summary>
    /// Lists active TypeId 5 rows whose ParentResourceId is the given resource. The access check
    /// runs on that parent first, and no per-contact filter is applied afterwards.
    /// </summary>
    public async Task<List<ResourceContact>> Get(GeneralContactsForResourceRequest request)
    {
        await Get(new ResourceAccessCheckRequest() { ResourceId = request.ResourceId });
        var query = await GetResourceSqlExpression(null, false);
        query.Where(q => q.TypeId == 5 && q.ParentResourceId == request.ResourceId && q.Active);
        var output = await Db.WBSelectAsync<Resource, ResourceContact>(query);
        return output;
    }

    /// <summary>
    /// Loads every active TypeId 5 row, then drops in memory those whose parent the caller may not
    /// reach.
    /// </summary>
    public async Task<List<ResourceContact>> Get(ResourceGeneralContactsRequest request)
    {
        var query = await GetResourceSqlExpression(null, false);
        query.Where(q => q.TypeId == 5 && q.Active);
        var output = await Db.WBSelectAsync<Resource, ResourceContact>(query);
        return await FilterContactsByParentResourceAccess(output);
    }

    public async Task<ResourceContact> Get(ResourceGeneralContactRequest request)
    {
        // Delegates to the array overload. A missing, inactive, non-type-5 or access-filtered
        // contact all surface as the same exception.
        var output = (await Get(new[] { request })).FirstOrDefault();

        if (output == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ADMIN_RESOURCE_CONTACT_INVALID),
                MessageEnum.ADMIN_RESOURCE_CONTACT_INVALID);
        }

        return output;
    }

    public async Task<List<ResourceContact>> Get(ResourceGeneralContactRequest[] request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // An empty array returns at once without building or running a query.
        if (request.Length == 0)
        {
            return new List<ResourceContact>();
        }

        var q = await GetResourceSqlExpression(null, false);
        q.Where(x => x.Active && x.TypeId == 5)
            .WBIn(x => x.Id, request.Select(y => y.Id));

        var contacts = await Db.WBSelectAsync<Resource, ResourceContact>(q);

        var output = await FilterContactsByParentResourceAccess(contacts);

        return output;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(DeleteResourceContactRequest request)
    {
        // The procedure receives the caller's id and the contact id and reports its outcome
        // through the Deactivate output parameter.
        using (var proc = Db.SqlProc("ResDeleteContact", new { UserId = UserSession.UserId, Id = request.Id }))
        {
            // The output parameter must be added before execution so the procedure can fill it.
            var deactivated = proc.AddParam("Deactivate", null, ParameterDirection.Output);
            await proc.ExecuteNonQueryAsync();

            // The notification is published whatever the procedure reported, with ResourceType 10
            // and type Delete.
            SendToChannel(new ResourceUpdatedNotification
            {
                Id = request.Id,
                ResourceType = 10,
                Type = NotificationType.Delete
            });

            // Returns true only when the output reads back as the string "1".
            return (string)deactivated.Value == "1";
        }
    }

    /// <summary>
    /// Gates work on a resource by its TypeId. A caller acting on their own resource id skips every
    /// check. TypeId 2 goes through employee resolution, and TypeId 3 through Get(ResourceRequest).
    /// Any other value falls through with no check.
    /// </summary>
    private async Task GeneralAccessCheck(int resourceId, bool checkSetupAccess)
    {
        if (UserSession.UserId == resourceId)
        {
            return;
        }
        var output = await Db.ScalarAsync<int>(Db.From<Resource>().Where(x => x.Id == resourceId).Select(x => x.TypeId));
        switch (output)
        {
            case 2:
                // With checkSetupAccess the employee is checked for setup rights. Without it, the
                // employee is only resolved through EmployeeRequest.
                if (checkSetupAccess)
                {
                    await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest { Id = resourceId });
                }
                else
                {
                    await ResolveAsync<Employee>(new EmployeeRequest { Id = resourceId });
                }

                break;
            case 3:
                await Get(new ResourceRequest { Id = resourceId });
                break;
        }
    }

    [RequiredRole("2")]
    public async Task Post(DeactivateResourceContactRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request), "Request is null.");
        }

        // Read as int? so a contact with no parent yields null. Such a contact skips
        // GeneralAccessCheck and goes straight to the procedure.
        var parentResourceId = await Db.ScalarAsync<int?>(Db.From<Resource>().Where(x => x.Id == request.Id).Select(x => x.ParentResourceId));
        if (parentResourceId != null)
        {
            await GeneralAccessCheck(parentResourceId.Value, true);
        }

        // Passes the request's contact ids for open tickets, prospect activities, jobs and
        // conversations, along with UnsubscribeLists, to ContactDeactivate together with the
        // caller and the contact id.
        using (var proc = Db.SqlProc("ContactDeactivate",
                   new
                   {
                       userId = UserSession.UserId,
                       resourceId = request.Id,
                       openTicketsContactId = request.OpenTicketsContactId,
                       openProspectActivitiesContactId = request.OpenProspectActivitiesContactId,
                       openJobsContactId = request.OpenJobsContactId,
                       openConversationsContactId = request.OpenConversationsContactId,
                       unsubscribeLists = request.UnsubscribeLists,
                   }))
        {
            await proc.ExecuteNonQueryAsync();

            SendToChannel(new ResourceUpdatedNotification
            {
                Id = request.Id,
                ResourceType = 10,
                Type = NotificationType.Delete
            });
        }
    }

    public async Task<List<Resource>> Get(AccountManagersRequest request)
    {
        var query = await GetResourceSqlExpression(null, false);
        // Keeps active resources with UserAccountType below 4.
        query.Where(q => q.Active == true && q.UserAccountType < 4);
        var output = await Db.WBSelectAsync<Resource>(query);
        return output;
    }

    public async Task<Resource> Get(AccountManagerRequest request)
    {
        await Get(new ResourceAccessCheckRequest { ResourceId = request.Id });
        // Uses a tighter bound than the list, below 3. A resource with UserAccountType 3 appears
        // in AccountManagersRequest results but does not match here.
        var output = await Db.SingleAsync<Resource>(x => x.Active == true && x.UserAccountType < 3 && x.Id == request.Id);
        return output;
    }

    public async Task<ResourceInterest> Get(ResourceInterestRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        await Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId });
        // A missing interest passes through as null. A found one must belong to the resource whose
        // access was just checked, so an id from another resource cannot be read through this one.
        var output = await Db.SingleByIdAsync<ResourceInterest>(request.Id);
        if (output != null && output.ResourceId != request.ResourceId)
        {
            throw new Exception("The supplied resource id does not match the interest code resource id");
        }

        return output;
    }

    public async Task<List<ResourceInterest>> Get(ResourceInterestsRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        await Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId });
        // Returns every interest row for the resource with no further filter. The resource's
        // access check above has already run.
        var query = Db.From<ResourceInterest>();
        query.Where(x => x.ResourceId == request.ResourceId);

        return await Db.SelectAsync(query);
    }

    [RequiredRole("Employee")]
    public async Task<ResourceInterest> Put(ResourceInterest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // Wraps the single interest in an array and returns the first row the array overload
        // yields. First throws if that overload returns none.
        return (await Put(new[] { request })).First();
    }
}
