/*
 * Exposes service endpoints for a resource's interests, favorites, businesses, secondary emails
 * and required approvals, reading and writing through the shared Db connection and checking the
 * caller against UserSession. Writes to interests and favorites push change messages to a channel
 * or to single users, so clients can refresh. Single-item deletes wrap the item in an array and
 * reuse the batch overload. Secondary-email calls run an access check on the owning resource
 * before data is returned or changed. Patch endpoints build a patch object, validate or authorize
 * against its current values, execute it, then re-read the row so callers get the stored state.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Resources.BusinessModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Visualization;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Utility.Patching; (namespace held by no part)

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService : WorkBookService
{
    #region ResourceInterest

    /// <summary>
    /// Inserts one resource interest and returns it with its new id (written from the Put below).
    /// </summary>
    private static async Task<ResourceInterest> PutObject(IDbConnection db, ResourceInterest resourceInterest)
    {
        // InsertAsync with selectIdentity returns the new identity as a long, which is narrowed to
        // int and written back onto the same object that is returned.
        resourceInterest.Id = (int)await db.InsertAsync(resourceInterest, selectIdentity: true);
        return resourceInterest;
    }

    [RequiredRole("Employee")]
    public async Task<List<ResourceInterest>> Put(ResourceInterest[] requests)
    {
        // Each insert is started and then awaited together with Task.WhenAll, whose result array
        // keeps the order of the requests, so the returned list lines up with the input array.
        return (await Task.WhenAll(requests.Select(async request =>
        {
            return await PutObject(Db, request); 
        }))).ToList();
    }

    [RequiredRole("Employee")]
    public async Task<bool> Delete(ResourceInterest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));
        
        return await Delete([request]);
    }

    [RequiredRole("Employee")]
    public async Task<bool> Delete(ResourceInterest[] requests)
    {
        if (requests == null)
            throw new ArgumentNullException(nameof(requests));

        // An empty array returns false without building or running any query.
        if (requests.Count() == 0)
            return false;

        // Accounts with a type above 2 may only delete rows for their own resource; for example,
        // such a user with id 7 sending a row with ResourceId 9 gets the message exception and
        // nothing is deleted.
        if (UserSession.UserAccountType > 2 && requests.Where(x => x.ResourceId != UserSession.UserId).Any())
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.YouCanOnlyChangeInterestsForYourself), MessageEnum.YouCanOnlyChangeInterestsForYourself);
        }
        
        // The query begins without a filter; each pair below is added with Or, so two pairs give
        // (ResourceId 5 AND InterestId 1) OR (ResourceId 5 AND InterestId 2).
        var x = Db.From<ResourceInterest>();

        foreach (var request in requests)
        {
            x.Or(x => x.ResourceId == request.ResourceId && x.InterestId == request.InterestId);
        }

        // Matching rows are read before deleting so their ids can drive the delete and the
        // notifications after it.
        var records = await Db.SelectAsync(x);

        await Db.WBDeleteByIdsAsync<ResourceInterest>(records.Select(r => r.Id));

        // One "Delete" message is sent per removed row. Pairs that matched nothing send none, yet
        // the method still returns true.
        foreach (var ev in records)
            SendToChannel("ResourceInterestUpdated", new { Id = ev.Id, ResourceId = ev.ResourceId, InterestId = ev.InterestId, Action = "Delete" });

        return true;
    }
    
    public async Task<List<int>> Get(ResourceIdsFromInterestsRequest request)
    {
        // With no interest ids, every resource that has at least one interest is returned, each id
        // once because of DISTINCT.
        if (request.InterestIds == null || request.InterestIds.Length == 0)
        {
            return await Db.ColumnAsync<int>(Db.From<ResourceInterest>()
                .Select("DISTINCT resourceId"));
        }

        // No DISTINCT is used here, so a resource linked to two of the given interests appears
        // twice in the list.
        return await Db.ColumnAsync<int>(Db.From<Interest>()
            .Join<ResourceInterest>((i, ri) => i.Id == ri.InterestId)
            .Where(x => Sql.In(x.Id, request.InterestIds))
            .Select(nameof(ResourceInterest.ResourceId)));
    }

    #endregion
    
    #region OwnedResource
    public async Task<List<ResourceFavorite>> Get(ResourceFavoritesRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        // A missing owner defaults to the session user, and the request object itself is changed.
        if (request.OwnerResourceId == null)
            request.OwnerResourceId = UserSession.UserId;

        var query = Db.From<ResourceFavorite>();
        // When a favorite id is given, the filter uses the session user as owner rather than the
        // request's OwnerResourceId. Otherwise all favorites of the owner are listed.
        if (request.FavoriteResourceId.HasValue)
        {
            query.Where(x => x.OwnerResourceId == UserSession.UserId && x.FavoriteResourceId == request.FavoriteResourceId);
        }
        else if (request.FavoriteResourceId == null)
        {
            query.Where(x => x.OwnerResourceId == request.OwnerResourceId);
        }

        return await Db.SelectAsync(query);
    }

    public async Task<ResourceFavorite>? Get(ResourceFavoriteRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        return await Db.SingleByIdAsync<ResourceFavorite>(request.Id);
    }

    public async Task<ResourceFavorite>? Put(ResourceFavorite request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        // Only the session user can be the owner of a new favorite.
        if (request.OwnerResourceId != UserSession.UserId)
            throw new WorkBookMessageException("You can only add new favorites for yourself");

        // The target must resolve as a resource before anything is stored.
        var favoriteResource = await ResolveAsync<Resource>(new ResourceRequest { Id = request.FavoriteResourceId });
        if (favoriteResource == null)
            throw new Exception("Invalid favorite resource id");

        var cond = Db.From<ResourceFavorite>();
        cond.Where(x => x.FavoriteResourceId == request.FavoriteResourceId && x.OwnerResourceId == request.OwnerResourceId);
        var existingFavorite = await Db.SingleAsync(cond);
        // An existing owner/target pair is returned as is, with no insert and no notification, so
        // repeated calls do not create duplicates.
        if (existingFavorite != null)
            return existingFavorite;

        var id = (int)await Db.InsertAsync(request, true);

        SendToUser(UserSession.UserId, "ResourceFavoriteUpdated", new { Id = id, Type = "Resource", FavoriteResourceId = request.FavoriteResourceId, Action = "Insert" });

        // The row is re-read by id so the caller gets the stored values.
        return await Db.SingleByIdAsync<ResourceFavorite>(id);
    }

    public async Task<bool> Delete(ResourceFavorite request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        ResourceFavorite? existing = null;

        var cond = Db.From<ResourceFavorite>();
        cond.Where(x => x.Id == request.Id);
        // The row is looked up by id alone; an unknown id skips both the owner check and the
        // delete.
        existing = await Db.SingleAsync(cond);
        if (existing != null)
        {
            if (existing.OwnerResourceId != UserSession.UserId)
                throw new WorkBookMessageException("You can only remove favorites for yourself");
 
            await Db.DeleteAsync(existing);
        }

        // The "Delete" message goes to the session user whether or not a row was found.
        SendToUser(UserSession.UserId, "ResourceFavoriteUpdated", new { Id = request.Id, Type = "Resource", FavoriteResourceId = request.FavoriteResourceId, Action = "Delete" });
        return true;
    }

    public async Task<bool> Delete(DeleteAllResourceFavoritesInternalRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var q = Db.From<ResourceFavorite>();
        // Removes favorites in both directions: those the resource owns and those pointing at it.
        q.Where(x => x.OwnerResourceId == request.ResourceId || x.FavoriteResourceId == request.ResourceId);

        var items = await Db.SelectAsync(q);

        // Returns false when nothing matches, before any delete or message.
        if (!items.Any())
            return false;

        // The same query used for the select drives the delete, so the rows read above are the
        // ones removed.
        await Db.DeleteAsync(q);

        // Skipping applies only when SkipNotifyResourceId holds true; null or false notifies
        // everyone.
        var noNotify = (request.SkipNotifyResourceId.HasValue && request.SkipNotifyResourceId.Value);

        foreach (var item in items)
        {
            // When skipping, owners equal to the removed resource get no message. For example,
            // removing resource 4 with skipping on still tells owner 8 that its favorite of 4 was
            // deleted.
            if (!noNotify || item.OwnerResourceId != request.ResourceId)
                SendToUser(item.OwnerResourceId, "ResourceFavoriteUpdated", new { Id = item.Id, Type = "Resource", FavoriteResourceId = item.FavoriteResourceId, Action = "Delete" });
        }

        return true;
    }
    #endregion

    #region ResourceBusiness
    public async Task<List<ResourceBusiness>> Get(ResourceBusinessesRequest request)
    {
        return await Db.SelectAsync<ResourceBusiness>();
    }

    public async Task<ResourceBusiness>? Get(ResourceBusinessRequest request)
    {
        return await Db.SingleByIdAsync<ResourceBusiness>(request.Id);
    }

    public async Task<List<ResourceBusiness>> Get(ResourceBusinessRequest[] requests)
    {
        if (requests != null && requests.Length > 0)
        {
           return await Db.WBSelectByIdsAsync<ResourceBusiness>(requests.Select(q => q.Id));
        }

        return [];
    }

    public async Task<ResourceBusiness> Patch(ResourceBusinessPatchRequest request)
    {
        var po = await PatchObject<ResourceBusiness>(request.Patch);

        // nameof(Resource.Name) yields the string "Name", which is what the changed-field list is
        // compared against, so a rename is checked for a clash.
        if (po.GetChangedFields().Contains(nameof(Resource.Name)))
        {
            // The clash check compares the new name with every business, and the message's
            // placeholder is swapped for that name.
            if (await Db.ExistsAsync<ResourceBusiness>(x => x.Name == po.Current.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.OOps_TheBusinessAlreadyExistsForEnteredName).Replace("¤T1¤", po.Current.Name!), MessageEnum.OOps_TheBusinessAlreadyExistsForEnteredName);            
        }

        await po.Execute(false);

        return await Get(new ResourceBusinessRequest { Id = po.Current.Id });
    }

    public async Task<ResourceBusiness> Put(ResourceBusinessesPutRequest request)
    {
        // A blank or whitespace name becomes "<New>", which still goes through the length and
        // duplicate checks.
        if (string.IsNullOrWhiteSpace(request.Name))
            request.Name = "<New>";

        // Names of 199 characters or more are rejected, so 198 is the longest accepted.
        if (request.Name.Length >= 199)
            throw new WorkBookMessageException("Entered name was too long.");

        var existing = await Db.SingleAsync<ResourceBusiness>(x => x.Name == request.Name);

        if (existing != null)
            throw new WorkBookMessageException("A business called '" + request.Name + "' already exists.");

        int id = (int)await Db.InsertAsync(new ResourceBusiness { Name = request.Name }, true);

        return await Get(new ResourceBusinessRequest { Id = id });
    }

    public async Task<bool> Delete(ResourceBusinessesDeleteRequest request)
    {
        // The stored procedure gets the current user, the business to delete and its replacement.
        // The method returns true whatever the procedure affected.
        using (var cmd = Db.SqlProc("BusinessDeleteAndReplace", new { CurrentUserId = UserSession.UserId, DeleteBusinessId = request.Id, NewBusinessId = request.ReplacementId }))
        {
            await cmd.ExecuteNonQueryAsync();
        }

        return true;
    }
    #endregion

    #region SecondaryEmails

    public async Task<List<ResourceSecondaryEmail>> Get(SecondaryEmailsRequest request)
    {
        // Builds the resource query from the shared helper, then joins emails on resource id and
        // selects the email rows.
        var resourceSelect = await GetResourceSqlExpression(null, false);
        resourceSelect.Join<ResourceSecondaryEmail>((x, y) => x.Id == y.ResourceId);
        return await Db.WBSelectAsync<Resource, ResourceSecondaryEmail>(resourceSelect);
    }

    public async Task<List<ResourceSecondaryEmail>> Get(ResourceSecondaryEmailsRequest request)
    {
        // The access check's result is discarded; only its side effect as a check matters before
        // the emails are read.
        await Get(new ResourceAccessCheckRequest { ResourceId = request.Id }); // Auth
        return await Db.SelectAsync<ResourceSecondaryEmail>(x => x.ResourceId == request.Id);
    }

    public async Task<ResourceSecondaryEmail>? Get(SecondaryEmailRequest Request)
    {
        var record = await Db.SingleByIdAsync<ResourceSecondaryEmail>(Request.Id);
        // The email is loaded first because its ResourceId is needed to run the access check.
        await Get(new ResourceAccessCheckRequest { ResourceId = record.ResourceId });// Auth
        return record;
    }

    public async Task<bool> Delete(SecondaryEmailRequest[] requests)
    {
        var ids = requests.Select(x => x.Id).ToList();
        // Records are read first to learn their owning resources; setup access is checked once per
        // distinct resource before any delete runs.
        var records = await Db.WBSelectByIdsAsync<ResourceSecondaryEmail>(ids);
        foreach (var resourceId in records.Select(r => r.ResourceId).Distinct())
            await ResourceForSetupAccess(resourceId); // Auth

        await Db.WBDeleteByIdsAsync<ResourceSecondaryEmail>(ids);
        return true;
    }

    public async Task<bool> Delete(SecondaryEmailRequest request)
    {
        return await Delete([request]);
    }
    
    public async Task<ResourceSecondaryEmail>? Patch(SecondaryEmailPatchRequest request)
    {
        var po = await PatchObject<ResourceSecondaryEmail>(request.Patch);

        // Access is checked against the patched object's current resource id, before Execute
        // writes anything.
        await ResourceForSetupAccess(po.Current.ResourceId); // Auth

        await po.Execute(false);

        return await Get(new SecondaryEmailRequest { Id = po.Current.Id });
    }

    public async Task<ResourceSecondaryEmail> Post(ResourceSecondaryEmail request)
    {
        // The entity is turned into a patch dictionary and routed through Patch, so it gets the
        // same access check and re-read.
        return await Patch(new SecondaryEmailPatchRequest { Patch = CreatePatchDictionary(request, false) });
    }

    public async Task<ResourceSecondaryEmail> Put(ResourceSecondaryEmail request)
    {
        await ResourceForSetupAccess(request.ResourceId); // Auth

        // The insert returns the new identity, which is cast to int to re-read the stored row.
        var id = await Db.InsertAsync(request, true);

        return await Get(new SecondaryEmailRequest { Id = (int)id });
    }
    #endregion
    
    #region RequiredStatus
    public async Task<List<ResourceRequiredApproval>> Get(ResourceRequiredStatusRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var q = Db.From<ResourceRequiredApproval>();
        // Approval rows are joined to simple resources on equal ids, so an approval's Id is
        // treated as a resource id; this lets the type filter below apply.
        q.Join<ResourceSimpleDTO>((x, y) => x.Id == y.Id);

        if (request.TypeId.HasValue)
            q.Where<ResourceSimpleDTO>(x => x.TypeId == request.TypeId.Value);
        
        var result = await Db.SelectAsync<ResourceRequiredApproval>(q);

        return result;
    }

    public async Task Post(ResourcesUpdatedChannelRequestInternal request)
    {
        // One update notification per resource is built and sent as a single list.
        SendToChannel(request.Resources.Select(resource => new ResourceUpdatedNotification
        {
            Id = resource.Id,
            ResourceType = resource.ResourceTypeId,
            Type = NotificationType.Update
        }).ToList());
    }
    #endregion
}
