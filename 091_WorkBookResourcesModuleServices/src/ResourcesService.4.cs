using ServiceStack;
using WorkBook.Resources.BusinessModel.Access;
// using WorkBook.Resources.BusinessModel.Access.Enums; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Resources; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using System.Net;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService : WorkBookService
{
    #region Resource Profile

    public async Task<List<ResourceProfile>> Put(ResourceProfile[] requests)
    {
        if (requests == null || requests.IsEmpty())
        {
            return [];
        }

        var resourceIds = requests.Select(x => x.ResourceId).Distinct();

        var resources = await ResourceForSetupAccessSlim(resourceIds.ToHashSet());
        var resourcesDictionary = resources.ToDictionary(e => e.Id, e => e);

        var userSession = await GetUserSessionAsync();

        List<ResourceProfileInserted> notifications = await CreateTransactionAsync(async () =>
        {
            List<ResourceProfileInserted> notifications = [];

            foreach (var request in requests)
            {
                request.UpdateResourceId = userSession.UserId;
                request.UpdateDate = DateTime.UtcNow;
                var recordId = Convert.ToInt32(await Db.InsertAsync(request, selectIdentity: true));
                request.Id = recordId;
                notifications.Add(new ResourceProfileInserted(recordId, request.ResourceId,
                    resourcesDictionary[request.ResourceId].ResourceTypeId, request.ProfileId,
                    request.SubjectId));
            }

            return notifications;
        });

        SendToChannel(notifications);

        return new List<ResourceProfile>(requests);
    }

    public async Task<ResourceProfile?> Patch(ResourceProfileUpdateRequest request)
    {
        if (request.Patch == null)
        {
            throw new ArgumentNullException(nameof(request.Patch));
        }

        var po = await PatchObject<ResourceProfile>(request.Patch);
        var resource = await ResourceForSetupAccess(po.Current.ResourceId);

        var userSession = await GetUserSessionAsync();
        po.Current.UpdateResourceId = userSession.UserId;
        po.Current.UpdateDate = DateTime.UtcNow;

        var record = await po.Execute(false);

        var hasAccess = await Get(new ResourceAccessCheckRequest { ResourceId = record.ResourceId, ThrowMessage = false });

        if (hasAccess.Val)
        {
            SendToChannel(new ResourceProfileUpdated(record.Id, record.ResourceId, (int)resource.TypeId,
                record.ProfileId,
                record.SubjectId));
            return record;
        }

        return null;
    }

    #endregion

    public async Task<List<SetupRessourceProfile>> Get(ResourceProfileSetupsRequest request)
    {
        return await Db.SelectAsync<SetupRessourceProfile>();
    }

    public async Task<SetupRessourceProfile?> Get(ResourceProfileSetupRequest request)
    {
        return await Db.SingleByIdAsync<SetupRessourceProfile>(request.Id);
    }

    [RequiredRole("2")]
    public async Task<SetupRessourceProfile?> Put(SetupRessourceProfile request)
    {
        if (UserSession.UserAccountType > 2)
        {
            throw new WorkBookMessageException("User does not have access to this request");
        }

        var record = new SetupRessourceProfile { Title = "New item" };
        var id = await Db.InsertAsync(record, selectIdentity: true);

        return await Db.SingleByIdAsync<SetupRessourceProfile>(id);
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(ResourceProfileSetupRequest request)
    {
        return await Delete(new ResourceProfileSetupDeleteRequest { Id = request.Id });
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(ResourceProfileSetupDeleteRequest request)
    {
        if (UserSession.UserAccountType > 2)
        {
            throw new WorkBookMessageException("User does not have access to this request");
        }

        var record = await Db.SingleByIdAsync<SetupRessourceProfile>(request.Id);

        if (record is null)
        {
            return true;
        }

        var resourceProfiles = Db.From<ResourceProfile>();
        resourceProfiles.Where(x => x.ProfileId == record.Id);
        var resourceProfileCount = (await Db.SelectAsync(resourceProfiles)).Count;

        if (resourceProfileCount > 0)
        {
            throw new WorkBookMessageException(
                GetMessage(
                    MessageEnum.ERROR_PROFILE_IS_IN_USE),
                MessageEnum.ERROR_PROFILE_IS_IN_USE);
        }

        await CreateTransactionAsync(async () =>
        {
            await Db.DeleteAsync<SetupResourceProfileTypeReference>(x => x.Id == request.Id);
            await Db.DeleteAsync<SetupResourceProfileSubject>(x => x.ProfileId == request.Id);
            await Db.DeleteByIdAsync<SetupRessourceProfile>(request.Id);
        });

        return true;
    }

    [RequiredRole("2")]
    public async Task<List<SetupResourceProfileTypeReference>> Put(SetupResourceProfileTypeReference[] requests)
    {
        var items = new List<SetupResourceProfileTypeReference>();

        foreach (var request in requests)
        {
            items.Add(await Put(request));
        }

        return items;
    }

    [RequiredRole("2")]
    public async Task<SetupResourceProfileTypeReference?> Put(SetupResourceProfileTypeReference request)
    {
        await Db.InsertAsync(request, selectIdentity: true);
        return await Db.SingleAsync<SetupResourceProfileTypeReference>(x =>
            x.Id == request.Id &&
            x.ResourceTypeId == request.ResourceTypeId);
    }

    [RequiredRole("2")]
    public async Task<List<bool>> Delete(DeleteSetupResourceProfileTypeReferenceRequest[] requests)
    {
        var items = new List<bool>();

        foreach (var request in requests)
        {
            items.Add(await Delete(request));
        }

        return items;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(DeleteSetupResourceProfileTypeReferenceRequest request)
    {
        SetupResourceProfileTypeReference? record = await Db.SingleAsync<SetupResourceProfileTypeReference>(x =>
            x.Id == request.Id &&
            x.ResourceTypeId == request.ResourceTypeId);

        if (record is null)
        {
            return false;
        }

        var deleted = await Db.DeleteAsync(record);
        return deleted == 1;
    }

    [RequiredRole("2")]
    public async Task<SetupRessourceProfile?> Patch(PatchResourceProfileSetupRequest request)
    {
        if (request.Patch == null)
        {
            throw new ArgumentNullException(nameof(request.Patch));
        }

        var po = await PatchObject<SetupRessourceProfile>(request.Patch);

        if (po.Changed(x => x.Title) && string.IsNullOrEmpty(po.Current.Title))
        {
            throw new WorkBookMessageException("Title cannot be empty");
        }

        return await po.Execute(true);
    }

    [RequiredRole("2")]
    public async Task<Resource?> Post(ConvertResourceRequest request)
    {
        if (request.Id == 0)
        {
            throw new WorkBookMessageException("ResourceId is required");
        }

        var resource = await ResourceForSetupAccess(request.Id);

        if (!convertibleResources.ContainsKey((int)resource.TypeId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_CONVERSION_NOT_ALLOWED_FROM_RESOURCE),
                MessageEnum.ERROR_CONVERSION_NOT_ALLOWED_FROM_RESOURCE);
        }

        bool canConvert = convertibleResources[(int)resource.TypeId].Contains(request.ResourceTypeId);
        if (!canConvert)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_CONVERSION_NOT_ALLOWED_TO_RESOURCE),
                MessageEnum.ERROR_CONVERSION_NOT_ALLOWED_TO_RESOURCE);
        }

        var oldResourceFolderFetch =
            await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)",
                new { resourceId = request.Id });
        var oldResourceFolder = oldResourceFolderFetch.FirstOrDefault();

        using (var proc = Db.SqlProc("ResCreateConvert",
                   new { CreatedById = base.UserSession.UserId, ResourceId = request.Id, NewResourceTypeId = request.ResourceTypeId }))
        {
            await proc.ExecuteNonQueryAsync();
        }

        if (oldResourceFolder != null)
        {
            var newResourceFolderFetch =
                await Db.SqlListAsync<GetResourceFolderUncListResultDTO>(
                    "SELECT * FROM GetResourceFolderUncList(@resourceId)",
                    new { resourceId = request.Id });
            var newResourceFolder = newResourceFolderFetch.FirstOrDefault();

            if (newResourceFolder != null)
            {
                // Fetch had different path or different base path (from another media storage provider)
                if (oldResourceFolder.RootFolderPath != newResourceFolder.RootFolderPath ||
                    oldResourceFolder.SubFolderStructurePath != newResourceFolder.SubFolderStructurePath ||
                    oldResourceFolder.StorageProviderId != newResourceFolder.StorageProviderId)
                {
                    bool newUncFolderExists = false;

                    try
                    {
                        var newFolder = new DocumentsHeadRequest
                        {
                            Id = newResourceFolder.StorageProviderId!.Value,
                            DirectoryPath = newResourceFolder.UNC
                        };
                        var result = await ResolveAsync<HttpResult>(newFolder, "HEAD", null);
                        newUncFolderExists = result.StatusCode == HttpStatusCode.OK;
                    }
                    catch (HttpError e)
                    {
                        newUncFolderExists =
                            e.StatusCode == HttpStatusCode.OK; 
                    }

                    // If the folder doesn't exist, create it directly
                    if (!newUncFolderExists)
                    {
                        var createNewRootFolder = new DocumentsCreateRequest
                        {
                            Id = newResourceFolder.StorageProviderId!.Value,
                            DirectoryPath = oldResourceFolder.UNC
                        };
                        await ResolveAsync<object?>(createNewRootFolder, "PUT", null);
                    }

                    // Move old folder into new location
                    var moveOldToNew = new DocumentsModifyRequest
                    {
                        Id = newResourceFolder.StorageProviderId!.Value,
                        Destination = newResourceFolder.UNC,
                        DirectoryPath = oldResourceFolder.UNC
                    };
                    await ResolveAsync<bool>(moveOldToNew, "Move", null);
                }
            }
        }

        SendToChannel(new ResourceUpdatedNotification { Id = request.Id, ResourceType = request.ResourceTypeId, Type = NotificationType.Updated });

        var hasAccess = await Get(new ResourceAccessCheckRequest { ResourceId = request.Id, ThrowMessage = false });

        return hasAccess.Val ? await Db.SingleByIdAsync<Resource>(request.Id) : null;
    }

    public async Task<IEnumerable<Resource>> Get(ResourcesRequest request)
    {
        if (request == null)
        {
            throw new System.ArgumentNullException(nameof(request));
        }

        var q = await ResourcesRequestFilter(request);
        var results = await Db.WBSelectAsync(q);

        return await FilterOutByParentAccess(results.OrderBy(x => x.Name).ToList());
    }

    public async Task<List<int>> Post(ResourceIdsRequest request)
    {
        if (request == null)
        {
            throw new System.ArgumentNullException(nameof(request));
        }

        var q = await ResourcesRequestFilter(request);
        q.Select(x => x.Id);
        return await Db.WBSelectAsync<Resource, int>(q);
    }
}
