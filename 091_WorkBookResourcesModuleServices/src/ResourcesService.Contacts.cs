/*
 * Serves contact resources: reading contacts, merging and moving them through stored procedures,
 * updating contact records, and managing a contact's per-customer access settings, including
 * adding or removing the contact on that customer's jobs. Write handlers first check access to the
 * owning resource, through GeneralAccessCheck or ResourceForSetupAccess, and only then change
 * data, so a refused caller leaves nothing written. After a write, a notification goes to the
 * channel so clients refresh. Several handlers return their result by calling another handler in
 * this class, such as the by-id customer-access Get, which repeats the access checks on the
 * returned record. Handlers owned by other requests are reached through ResolveAsync.
 */
namespace WorkBook.Resources.Module.Services;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;

public partial class ResourcesService : WorkBookService
{
  /// <summary>
  /// A null array throws, and an empty array returns an empty list without querying. Otherwise the
  /// base resource expression is narrowed to the requested ids of contact type, and the rows are
  /// then filtered by access to each contact's parent resource.
  /// </summary>
  public async Task<List<ResourceContact>> Get(ResourceContactRequest[]? request)
  {
    if (request == null)
    {
      throw new ArgumentNullException(nameof(request));
    }
    if (request.Length == 0)
    {
      return new List<ResourceContact>();
    }
    var q = await GetResourceSqlExpression();
    q.WBIn(x => x.Id, from y in request select y.Id);
    q.Where(x => x.TypeId == ResourceTypeEnum.Contact);
    var queryResult = await Db.WBSelectAsync<Resource, ResourceContact>(q);
    return await FilterContactsByParentResourceAccess(queryResult);
  }

  [RequiredRole("2")]
  public async Task<ResourceContact> Put(MergeContactRequest request)
  {

    // Reads the parent resource of the contact being merged away; a contact with no parent gives
    // null and skips the access check.
    var bid = await Db.ScalarAsync<int?>(
        Db.From<Resource>()
        .Where(x => x.Id == request.ContactId)
        .Select(x => x.ParentResourceId));
    //contact has parent resource
    if (bid.HasValue)
    {
      await GeneralAccessCheck(bid.Value, true);
    }


    // Reuses bid for the merge target, so each side of the merge must pass its own parent-resource
    // check.
    bid = await Db.ScalarAsync<int?>(
        Db.From<Resource>()
        .Where(x => x.Id == request.MergeContactId)
        .Select(x => x.ParentResourceId));
    //mergecontact has parent resource
    if (bid.HasValue)
    {
      await GeneralAccessCheck(bid.Value, true);
    }

    // The procedure does the merge; the notifications below treat ContactId as removed and
    // MergeContactId as the surviving contact.
    using var sp = Db.SqlProc(
        "MergeContact",
        new
        {
          userId = UserSession.UserId,
          contactId = request.ContactId,
          mergeContactId = request.MergeContactId
        });
    await sp.ExecuteNonQueryAsync();

    // Reloaded after the procedure so the returned contact reflects the merged data.
    var r = await Db.SingleByIdAsync<ResourceContact>(request.MergeContactId);
    SendToChannel(new ResourceUpdatedNotification
    {
      Id = request.ContactId,
      ResourceType = (int)ResourceTypeEnum.Contact,
      Type = NotificationType.Delete
    });
    SendToChannel(new ResourceUpdatedNotification
    {
      Id = r.Id,
      ResourceType = (int)r.TypeId,
      Type = NotificationType.Update
    });
    return r;
  }

  [RequiredRole("2")]
  public async Task<Resource> Put(MoveContactRequest request)
  {
    // A null result means the contact could not be resolved through the ResourceRequest handler.
    var contact = await ResolveAsync(new ResourceRequest { Id = request.ContactId });

    if (contact == null)
      throw new WorkBookServerException("Please provide a valid contact Id.");

    // Access is checked against the contact's current parent resource, before the move.
    if (contact.ParentResourceId.HasValue)
    {
      await GeneralAccessCheck(contact.ParentResourceId.Value, true);
    }

    using var sp = Db.SqlProc(
        "ResourceContactMove",
        new
        {
          userId = UserSession.UserId,
          contactId = request.ContactId,
          customerId = request.ResourceId,
          moveContactActivities = request.MoveContactActivities
        });
    await sp.ExecuteNonQueryAsync();

    // Returns the resource the contact was moved to, not the contact itself.
    var r = await Db.SingleByIdAsync<Resource>(request.ResourceId);
    SendToChannel(new ResourceUpdatedNotification
    {
      Id = request.ContactId,
      ResourceType = (int)ResourceTypeEnum.Contact,
      Type = NotificationType.Update
    });
    SendToChannel(new ResourceUpdatedNotification
    {
      Id = r.Id,
      ResourceType = (int)r.TypeId,
      Type = NotificationType.Update
    });

    return r;
  }

  public async Task<Contact> Get(ContactRequest request)
  {
    return await Db.SingleAsync<Contact>(x => x.Id == request.Id);
  }

  public async Task<List<Contact>> Get(ContactsRequest request)
  {
    // The resource id, when given, is resolved first so an unknown id fails before any query runs.
    if (request.ResourceId.HasValue && (await ResolveAsync(new ResourceRequest() { Id = request.ResourceId.Value })) == null)
      throw new Exception("Please provide a valid resource Id.");
    var q = Db.From<Contact>();

    // The inner join keeps only contacts that have a matching Resource row; the optional filters
    // below apply to Resource columns and combine with AND.
    q.Join<Contact, Resource>((x, y) => x.Id == y.Id);

    if (request.ResourceId.HasValue)
      q.Where<Resource>(x => x.ParentResourceId == request.ResourceId);
    if (request.Active.HasValue)
      q.Where<Resource>(x => x.Active == request.Active.Value);
    if (request.ApplicationAccessRoleId.HasValue)
      q.Where<Resource>(x => x.ApplicationAccessRoleId == request.ApplicationAccessRoleId);

    return await Db.SelectAsync(q);
  }

  [RequiredRole("2")]
  public async Task<Contact> Patch(UpdateContactRequest request)
  {
    if (request == null) throw new ArgumentNullException(nameof(request));

    // Access to the patched contact is checked before Execute, so a refused caller leaves the
    // record unchanged.
    IPatchDataObject<Contact> po = await PatchObject<Contact>(request.Patch);
    await ResourceForSetupAccess(po.Current.Id);
    await po.Execute();

    // Tell clients the resource contacts have been updated
    SendToChannel("ResourceContactUpdated", new { Action = "Update", Id = po.Current.Id });

    // Re-read after the patch so the caller gets the stored values.
    return await Get(new ContactRequest() { Id = po.Current.Id });
  }

  public async Task<ContactCustomerAccessVisualization> Get(ContactCustomerAccessByIdRequest request)
  {
    if (request == null)
      throw new ArgumentNullException(nameof(request));

    SqlExpression<ContactCustomerAccess> q = Db.From<ContactCustomerAccess>();
    q.Join<Resource>((access, resource) => access.CustomerId == resource.Id);
    // Left join so access records without a default company are still returned.
    q.LeftJoin<Company>((access, company) => access.CreateJobDefaultCompanyId != null && access.CreateJobDefaultCompanyId == company.Id);
    q.Where(x => x.Id == request.Id);

    // Both the contact resource and the customer must pass the access check, which runs after
    // loading because the ids come from the record.
    var record = await Db.SingleAsync<ContactCustomerAccessVisualization>(q);

    // Check the resource access
    await Get(new ResourceAccessCheckRequest() { ResourceId = record.ResourceId });

    // Check the customer resource access
    await Get(new ResourceAccessCheckRequest() { ResourceId = record.CustomerId });

    return record;
  }

  public async Task<ContactCustomerAccessVisualization> Put(PutContactCustomerAccessRequest request)
  {
    if (request == null)
      throw new ArgumentNullException(nameof(request));

    // Sent through its route: the ResourceContactRequest handler stands in the left-out ResourcesService.v3.cs.
    var c = await ResolveAsync<ResourceContact>(new ResourceContactRequest() { Id = request.Id });
    if (c == null)
      throw new WorkBookMessageException("Please provide a valid contact Id.");

    var customer = await ResolveAsync(new CustomerRequest() { Id = request.CustomerId });
    if (customer == null)
      throw new WorkBookMessageException("Please provide a valid customer Id.");

    // Sent through its route: the ContactCustomersAccessRequest handler stands in the left-out ResourcesService.17.cs.
    var existing = await ResolveAsync<List<ContactCustomerAccessVisualization>>(new ContactCustomersAccessRequest()
    {
      ResourceId = request.Id,
      CustomerId = request.CustomerId
    });
    //409 Conflict if there is already an entry for this contact/customer combination
    if (existing.Count() > 0)
      throw new WorkBookMessageException("Access settings have already been defined for this contact and/or customer.");

    // A company id of 0 is stored as null, so no default company is linked and the left join in
    // the by-id Get finds none.
    if (request.CreateJobDefaultCompanyId == 0) request.CreateJobDefaultCompanyId = null;

    // Setup access on the contact is checked only after both ids and the duplicate check pass, and
    // before the insert.
    await ResourceForSetupAccess(request.Id);

    // Passing true makes InsertAsync return the new identity as a long; it is cast to int for the
    // notification and the reload.
    var newId = await Db.InsertAsync(new ContactCustomerAccess()
    {
      ResourceId = request.Id,
      CustomerId = request.CustomerId,
      AccessToOpenJobs = request.AccessToOpenJobs,
      AccessToClosedJobs = request.AccessToClosedJobs,
      AccessToAllOpenTickets = request.AccessToAllOpenTickets,
      AllowCreateJob = request.AllowCreateJob,
      CreateJobDefaultCompanyId = request.CreateJobDefaultCompanyId
    }, true);

    // Tell clients the resource contact customer access has been updated
    SendToChannel("ResourceContactUpdated", new { Action = "Insert", Id = (int)newId });

    return await Get(new ContactCustomerAccessByIdRequest() { Id = (int)newId });
  }

  public async Task<ContactCustomerAccessVisualization> Post(ContactCustomerAccess request)
  {
    // A full record is turned into a patch dictionary, so it goes through the same customer
    // validation and access check as a partial patch.
    return await Patch(new UpdateContactCustomerAccessRequest()
    {
      Patch = CreatePatchDictionary(request)
    });
  }

  public async Task<ContactCustomerAccessVisualization> Patch(UpdateContactCustomerAccessRequest request)
  {
    if (request == null)
      throw new ArgumentNullException(nameof(request));

    // The customer is validated only when the patch changes it; other fields pass without this
    // check.
    if (request.Patch.ContainsKey("CustomerId"))
    {
      var customer = await ResolveAsync(new CustomerRequest() { Id = Convert.ToInt32(request.Patch["CustomerId"]) });
      if (customer == null)
        throw new WorkBookMessageException("Please provide a valid customer Id.");
    }

    IPatchDataObject<ContactCustomerAccess> po = await PatchObject<ContactCustomerAccess>(request.Patch);
    // The access check uses the contact resource of the record being patched and runs before
    // Execute.
    await ResourceForSetupAccess(po.Current.ResourceId);
    await po.Execute();

    // Tell clients the resource contact customer access has been updated
    SendToChannel("ResourceContactUpdated", new { Action = "Update", Id = po.Current.Id });

    return await Get(new ContactCustomerAccessByIdRequest() { Id = po.Current.Id });
  }

  public async Task<bool> Delete(DeleteContactCustomerAccessRequest request)
  {
    if (request == null)
      throw new ArgumentNullException(nameof(request));

    // A missing record is not an error: nothing is deleted and true is still returned, so repeated
    // deletes succeed.
    var record = await Db.SingleByIdAsync<ContactCustomerAccess>(request.Id);
    if (record != null)
    {
      await ResourceForSetupAccess(record.ResourceId);
      await Db.DeleteByIdAsync<ContactCustomerAccess>(request.Id);
    }

    return true;
  }

  [RequiredRole("2")]
  public async Task<bool> Put(ContactCustomerGrantAccessExistingJobsRequest request)
  {
    if (request == null)
      throw new ArgumentNullException(nameof(request));

    // Grant and removal share one routine; the flag selects adding or removing job-team entries.
    return await GrantOrRemoveContactJobAccess(request.Id, true);
  }

  [RequiredRole("2")]
  public async Task<bool> Delete(ContactCustomerRemoveAccessExistingJobsRequest request)
  {
    if (request == null)
      throw new ArgumentNullException(nameof(request));

    return await GrantOrRemoveContactJobAccess(request.Id, false);
  }

  private async Task<bool> GrantOrRemoveContactJobAccess(int id, bool access)
  {
    ReuseConnection();
    // Portal users and account types above 2 are refused before any data is read.
    if (UserSession.PortalUser || UserSession.UserAccountType > 2)
      throw new WorkBookMessageException(
        GetMessage(MessageEnum.YouDoNotHavePermissionToAddOrRemoveContactCustomerJobAccess),
        MessageEnum.YouDoNotHavePermissionToAddOrRemoveContactCustomerJobAccess
      );

    // Loads the access setting by its id, giving the contact (ResourceId), the customer and the
    // auto-remove flags.
    ContactCustomerAccessSetting row = await Get(new ContactCustomerAccessSettingRequest()
    {
      Id = id
    });

    var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
    // Only public jobs that are not admin-only are considered, for both grant and removal.
    q.Where(x => x.Public == true && x.AdminOnly == false);

    if (access)
    {
      
      // Statuses 0 to 3 are always granted; 4 is added unless AutoRemoveAccessToClosedJobs is set
      // and 5 unless AutoRemoveAccessToCancelledJobs is set. With both flags set the list stays
      // {0,1,2,3}. Removal adds no status filter, so it covers every qualifying job of the
      // customer.
      var jobStatuses = new List<int>() {  0, 1, 2, 3 };
      if (!row.AutoRemoveAccessToClosedJobs)
        jobStatuses.Add(4);
      if (!row.AutoRemoveAccessToCancelledJobs)
        jobStatuses.Add(5);
      q.WBIn(x => x.StatusId, jobStatuses);
    }

    q.Where<CustomerProject>(x => x.ResourceId == row.CustomerId);
    q.Select(x => x.Id);

    // Ids of the customer's qualifying jobs.
    var jobs = await Db.WBSelectAsync<Job, int>(q);

    // Jobs on this customer's projects where the contact already has job access through the job
    // team.
    var jtQuery = Db.From<JobTeam>();
    jtQuery.Join<Job>((jt, j) => jt.JobId == j.Id);
    jtQuery.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
    jtQuery.Where<CustomerProject>(x => x.ResourceId == row.CustomerId);
    jtQuery.Where<JobTeam>(x => x.ResourceId == row.ResourceId && x.JobAccess == true);
    jtQuery.Select(x => x.JobId);
    var existingAccess = await Db.ColumnAsync<int>(jtQuery);

    if (access)
    {
      // Except gives distinct jobs that still lack access: jobs {10,11,12} with existing {11} adds
      // 10 and 12.
      var addtojobs = jobs.Except(existingAccess);
      // The adds run inside one CreateTransactionAsync call, each through the PUT handler of
      // JobTeamAddRequest.
      await CreateTransactionAsync(async () =>
      {
        foreach (int jobId in addtojobs)
        {
          await ResolveAsync(new JobTeamAddRequest()
          {
            JobId = jobId,
            ResourceId = row.ResourceId,
            JobAccess = true
          }, "PUT");
        }
      });
    }
    else
    {
      // The join acts as an intersection: existing {11,13} with jobs {10,11} removes only 11, so
      // access to jobs outside the qualifying set is kept.
      var removefromjobs = existingAccess.Join(jobs, x => x, y => y, (x, y) => x);
      await CreateTransactionAsync(async () =>
      {
        // Each removal goes through the DELETE handler of JobTeamRemoveRequest inside one
        // CreateTransactionAsync call.
        foreach (int jobId in removefromjobs)
        {
          await ResolveAsync(new JobTeamRemoveRequest()
          {
            JobId = jobId,
            ResourceId = row.ResourceId
          }, "DELETE");
        }
      });
    }

    // True is returned even when no jobs were added or removed.
    return true;
  }
}
