/*
 * Handles resource profiles and their setup catalog, converts a resource to another type, and
 * builds the filtered resource queries used for listing resources and their ids. Profile writes
 * stamp the caller as updater and the current UTC time, run inside CreateTransactionAsync where
 * several rows change, and publish notifications through SendToChannel only after the database
 * work has finished. Setup endpoints carry RequiredRole("2"), and some also check UserAccountType.
 * Conversion snapshots the resource's storage folder, runs a stored procedure, and then moves the
 * folder through the documents storage requests when its location changed. Both list endpoints
 * share ResourcesRequestFilter, which joins optional filters into one lambda.
 */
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

    /// <summary>
    /// Inserts a batch of profile rows and returns the same request objects, each with its new
    /// identity written into Id. A null or empty batch returns an empty list without touching the
    /// database.
    /// </summary>
    public async Task<List<ResourceProfile>> Put(ResourceProfile[] requests)
    {
        if (requests == null || requests.IsEmpty())
        {
            return [];
        }

        // Duplicate resource ids collapse here, so each resource is loaded once even when it has
        // several profiles in the batch.
        var resourceIds = requests.Select(x => x.ResourceId).Distinct();

        var resources = await ResourceForSetupAccessSlim(resourceIds.ToHashSet());
        // Any request whose ResourceId is missing from this dictionary makes the indexer inside
        // the transaction throw KeyNotFoundException.
        var resourcesDictionary = resources.ToDictionary(e => e.Id, e => e);

        var userSession = await GetUserSessionAsync();

        // All inserts run in one transaction. The notifications are collected inside it but sent
        // only after it returns, so nothing is published for a batch that throws.
        List<ResourceProfileInserted> notifications = await CreateTransactionAsync(async () =>
        {
            List<ResourceProfileInserted> notifications = [];

            foreach (var request in requests)
            {
                request.UpdateResourceId = userSession.UserId;
                request.UpdateDate = DateTime.UtcNow;
                // selectIdentity: true makes InsertAsync return the generated key. Convert.ToInt32
                // narrows it to the int Id that the notification and the response carry.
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

    /// <summary>
    /// Applies a patch to one profile. It returns the saved row only when the caller still has
    /// access to its resource afterwards; otherwise it returns null and sends no notification.
    /// </summary>
    public async Task<ResourceProfile?> Patch(ResourceProfileUpdateRequest request)
    {
        if (request.Patch == null)
        {
            throw new ArgumentNullException(nameof(request.Patch));
        }

        var po = await PatchObject<ResourceProfile>(request.Patch);
        // The resource is loaded before the patch executes, and its TypeId is the type sent in the
        // update notification.
        var resource = await ResourceForSetupAccess(po.Current.ResourceId);

        var userSession = await GetUserSessionAsync();
        // The audit fields are set on po.Current before Execute, so they are written in the same
        // update as the patched fields.
        po.Current.UpdateResourceId = userSession.UserId;
        po.Current.UpdateDate = DateTime.UtcNow;

        var record = await po.Execute(false);

        // ThrowMessage = false makes the check report through Val instead of throwing, which lets
        // the method return null.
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

    /// <summary>
    /// Lists every setup profile row, without filtering or paging.
    /// </summary>
    public async Task<List<SetupRessourceProfile>> Get(ResourceProfileSetupsRequest request)
    {
        return await Db.SelectAsync<SetupRessourceProfile>();
    }

    public async Task<SetupRessourceProfile?> Get(ResourceProfileSetupRequest request)
    {
        return await Db.SingleByIdAsync<SetupRessourceProfile>(request.Id);
    }

    /// <summary>
    /// Creates a placeholder setup profile titled "New item". The body of the request is not read,
    /// and the row is read back by the identity the insert returns.
    /// </summary>
    [RequiredRole("2")]
    public async Task<SetupRessourceProfile?> Put(SetupRessourceProfile request)
    {
        // This check runs on top of the role attribute: UserAccountType values above 2 are
        // refused.
        if (UserSession.UserAccountType > 2)
        {
            throw new WorkBookMessageException("User does not have access to this request");
        }

        var record = new SetupRessourceProfile { Title = "New item" };
        var id = await Db.InsertAsync(record, selectIdentity: true);

        return await Db.SingleByIdAsync<SetupRessourceProfile>(id);
    }

    /// <summary>
    /// Forwards to the delete-request overload, so both request types share one set of checks.
    /// </summary>
    [RequiredRole("2")]
    public async Task<bool> Delete(ResourceProfileSetupRequest request)
    {
        return await Delete(new ResourceProfileSetupDeleteRequest { Id = request.Id });
    }

    /// <summary>
    /// Deletes a setup profile together with its type references and subjects. It returns true when
    /// the row does not exist, so repeating a delete succeeds.
    /// </summary>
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

        // Counts the resource profiles that point at this setup profile. Any count above zero
        // blocks the delete with ERROR_PROFILE_IS_IN_USE.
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

        // The dependent rows are deleted before the setup row, inside one transaction.
        await CreateTransactionAsync(async () =>
        {
            await Db.DeleteAsync<SetupResourceProfileTypeReference>(x => x.Id == request.Id);
            await Db.DeleteAsync<SetupResourceProfileSubject>(x => x.ProfileId == request.Id);
            await Db.DeleteByIdAsync<SetupRessourceProfile>(request.Id);
        });

        return true;
    }

    /// <summary>
    /// Inserts each type reference in turn through the single-item Put and returns the results in
    /// request order.
    /// </summary>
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
        // The row is read back by both Id and ResourceTypeId, so it is matched on both keys.
        await Db.InsertAsync(request, selectIdentity: true);
        return await Db.SingleAsync<SetupResourceProfileTypeReference>(x =>
            x.Id == request.Id &&
            x.ResourceTypeId == request.ResourceTypeId);
    }

    /// <summary>
    /// Deletes each reference in turn. The result list pairs one bool with each request, in request
    /// order.
    /// </summary>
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

    /// <summary>
    /// Returns false when no row matches both Id and ResourceTypeId. Otherwise it returns true only
    /// when exactly one row was deleted.
    /// </summary>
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

        // The empty-title rule applies only when the patch touches Title, so patches that leave
        // Title alone skip it.
        var po = await PatchObject<SetupRessourceProfile>(request.Patch);

        if (po.Changed(x => x.Title) && string.IsNullOrEmpty(po.Current.Title))
        {
            throw new WorkBookMessageException("Title cannot be empty");
        }

        return await po.Execute(true);
    }

    /// <summary>
    /// Converts a resource to another type. convertibleResources maps a source type id to the
    /// target type ids it allows.
    /// </summary>
    [RequiredRole("2")]
    public async Task<Resource?> Post(ConvertResourceRequest request)
    {
        if (request.Id == 0)
        {
            throw new WorkBookMessageException("ResourceId is required");
        }

        // ResourceForSetupAccess supplies the current TypeId that both conversion rules check.
        var resource = await ResourceForSetupAccess(request.Id);

        // A source type with no entry is refused with one message; a known source with a
        // disallowed target is refused with another.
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

        // The folder location is read before the stored procedure runs, so it can be compared with
        // the location afterwards.
        var oldResourceFolderFetch =
            await Db.SqlListAsync<GetResourceFolderUncListResultDTO>("SELECT * FROM GetResourceFolderUncList(@resourceId)",
                new { resourceId = request.Id });
        var oldResourceFolder = oldResourceFolderFetch.FirstOrDefault();

        // ResCreateConvert performs the conversion in the database. It receives the caller's user
        // id, the resource id and the target type id.
        using (var proc = Db.SqlProc("ResCreateConvert",
                   new { CreatedById = base.UserSession.UserId, ResourceId = request.Id, NewResourceTypeId = request.ResourceTypeId }))
        {
            await proc.ExecuteNonQueryAsync();
        }

        // The move runs only when a folder existed before and the resource still resolves to a
        // folder after the conversion.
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
                        // A HEAD request probes the new folder, and only an OK status counts as
                        // existing. For example, a 404 leaves the flag false, and the folder is
                        // created next.
                        var result = await ResolveAsync<HttpResult>(newFolder, "HEAD", null);
                        newUncFolderExists = result.StatusCode == HttpStatusCode.OK;
                    }
                    catch (HttpError e)
                    {
                        // An HttpError thrown by the probe is read by its status code, so an error
                        // status leads to the create step below.
                        newUncFolderExists =
                            e.StatusCode == HttpStatusCode.OK; 
                    }

                    // If the folder doesn't exist, create it directly
                    if (!newUncFolderExists)
                    {
                        var createNewRootFolder = new DocumentsCreateRequest
                        {
                            Id = newResourceFolder.StorageProviderId!.Value,
                            DirectoryPath = newResourceFolder.UNC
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

        // The update notification is sent before the access check, so it goes out even when the
        // caller gets null back.
        SendToChannel(new ResourceUpdatedNotification { Id = request.Id, ResourceType = request.ResourceTypeId, Type = NotificationType.Updated });

        var hasAccess = await Get(new ResourceAccessCheckRequest { ResourceId = request.Id, ThrowMessage = false });

        return hasAccess.Val ? await Db.SingleByIdAsync<Resource>(request.Id) : null;
    }

    /// <summary>
    /// Returns the filtered resources sorted by Name, after FilterOutByParentAccess has removed
    /// entries.
    /// </summary>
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

    /// <summary>
    /// Uses the same filter but projects only Id. It skips the Name ordering and the
    /// FilterOutByParentAccess step that the list endpoint applies.
    /// </summary>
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

    /// <summary>
    /// The resource query of a resources filter request (written from its two callers and the request's
    /// documentation): the user's resource query, always limited by the resource types (2 and 10 when none are given,
    /// 10 left out with DefaultAddContacts false; company ids add 2), Active, ContactName and ResourceIds; the other
    /// filters given apply together, or with Union any one of them.
    /// </summary>
    private async Task<SqlExpression<Resource>> ResourcesRequestFilter(ResourcesRequestParameters request)
    {
        var q = await GetResourceSqlExpression();
        // For example, ResourceType null with DefaultAddContacts false gives [2]. ResourceType
        // [10] with CompanyIds [5] gives [10, 2], because the company filter matches type-2 rows.
        var types = request.ResourceType is { Count: > 0 } ? request.ResourceType.ToList() : request.DefaultAddContacts == false ? [2] : [2, 10];
        if (request.CompanyIds is { Length: > 0 } && !types.Contains(2))
            types.Add(2);
        q.Where(x => Sql.In(x.TypeId, types));
        if (request.Active.HasValue)
            q.Where(x => x.Active == request.Active.Value);
        // This matches parent resources: a resource is kept when one of its child resources has a
        // Name containing the text.
        if (!string.IsNullOrEmpty(request.ContactName))
            q.Where(x => Sql.In(x.Id, Db.From<Resource>().Where(c => c.Name.Contains(request.ContactName)).Select(c => c.ParentResourceId)));
        if (request.ResourceIds != null)
            q.Where(x => Sql.In(x.Id, request.ResourceIds));

        var userId = UserSession.UserId;
        var filters = new List<System.Linq.Expressions.Expression<Func<Resource, bool>>>();
        if (request.ApplicationAccessRoleId is { Count: > 0 })
            filters.Add(x => Sql.In(x.ApplicationAccessRoleId, request.ApplicationAccessRoleId));
        if (request.LeadSource.HasValue)
            filters.Add(x => x.IsLeadSource == request.LeadSource.Value);
        if (request.Partner.HasValue)
            filters.Add(x => x.IsPartner == request.Partner.Value);
        if (request.ResourceBusinessId is { Count: > 0 })
            filters.Add(x => Sql.In(x.ResourceBusinessId, request.ResourceBusinessId));
        if (request.CountryId is { Count: > 0 })
            filters.Add(x => Sql.In(x.Country, request.CountryId.Select(c => c.ToString()).ToList()));
        if (request.StateId is { Count: > 0 })
            filters.Add(x => Sql.In(x.CountryStateId, request.StateId));
        if (request.CountyId is { Count: > 0 })
            filters.Add(x => Sql.In(x.CountryCountyId, request.CountyId));
        if (request.ResponsibleResourceId is { Count: > 0 })
            filters.Add(x => Sql.In(x.ResponsibleResourceId, request.ResponsibleResourceId));
        if (request.Favorite.HasValue)
        {
            var favorites = Db.From<ResourceFavorite>().Where(f => f.OwnerResourceId == userId).Select(f => f.FavoriteResourceId);
            // Favorite true keeps only the user's favorites, and false keeps everything else. Both
            // read the same subquery.
            filters.Add(request.Favorite.Value ? x => Sql.In(x.Id, favorites) : x => !Sql.In(x.Id, favorites));
        }
        if (request.CompanyIds is { Length: > 0 })
            filters.Add(x => Sql.In(x.Id, Db.From<WorkBook.Shared.ServiceModel.DTO.Core.EmployeeCompany>().Where(ec => Sql.In(ec.CompanyId, request.CompanyIds)).Select(ec => ec.EmployeeId)));
        if (request.Email is { Count: > 0 })
            filters.Add(x => Sql.In(x.Email, request.Email));
        if (request.UserAccountType is { Count: > 0 })
            filters.Add(x => Sql.In(x.UserAccountType, request.UserAccountType));
        if (request.Bookable.HasValue)
            filters.Add(x => x.ResourceBookable == request.Bookable.Value);
        // This flag only narrows the results. When it is false, suppliers are not excluded.
        if (request.UsedAsSupplier)
            filters.Add(x => x.UsedAsSupplier == true);
        if (request.TeamIds is { Length: > 0 })
            filters.Add(x => Sql.In(x.Id, Db.From<WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup.ResourceTeamMember>().Where(m => Sql.In(m.TeamId, request.TeamIds)).Select(m => m.ResourceId)));
        if (request.ProfileSubjectIds is { Count: > 0 })
            filters.Add(x => Sql.In(x.Id, Db.From<ResourceProfile>().Where(p => Sql.In(p.SubjectId, request.ProfileSubjectIds)).Select(p => p.ResourceId)));
        if (!string.IsNullOrEmpty(request.ProfileText))
            filters.Add(x => Sql.In(x.Id, Db.From<ResourceProfile>().Where(p => p.ProfileText.Contains(request.ProfileText)).Select(p => p.ResourceId)));
        if (request.InterestCodes != null && request.InterestCodes.Any())
            filters.Add(x => Sql.In(x.Id, Db.From<ResourceInterest>().Where(i => Sql.In(i.InterestId, request.InterestCodes.ToList())).Select(i => i.ResourceId)));
        if (request.Names is { Count: > 0 })
            filters.Add(x => Sql.In(x.Name, request.Names));
        if (request.Initials is { Count: > 0 })
            filters.Add(x => Sql.In(x.Initials, request.Initials));
        if (request.LastLoginDateBefore.HasValue)
            filters.Add(x => x.LastLoginDate < request.LastLoginDateBefore.Value);
        if (request.ParentResourceId.HasValue)
            filters.Add(x => x.ParentResourceId == request.ParentResourceId.Value);
        // This matches every resource sharing the caller's parent resource. That can include the
        // caller's own row when its type passes the type filter.
        if (request.OtherContactsOnMyParentResource)
            filters.Add(x => Sql.In(x.ParentResourceId, Db.From<Resource>().Where(r => r.Id == userId).Select(r => r.ParentResourceId)));

        if (filters.Count > 0)
        {
            // One lambda over the filters' bodies, joined by OR (Union) or AND.
            var parameter = filters[0].Parameters[0];
            // Bodies that use a different parameter are rewritten by ParameterSwap so they refer
            // to the shared one; otherwise the combined lambda would hold parameters it does not
            // declare. Aggregate folds from the left, so filters A, B and C give (A && B) && C, or
            // (A || B) || C with Union.
            var body = filters.Select(f => new System.Linq.Expressions.Expression[] { f.Body, f.Parameters[0] })
                .Select(b => ReferenceEquals(b[1], parameter) ? b[0] : new ParameterSwap((System.Linq.Expressions.ParameterExpression)b[1], parameter).Visit(b[0]))
                .Aggregate((a, b) => request.Union ? System.Linq.Expressions.Expression.OrElse(a, b) : System.Linq.Expressions.Expression.AndAlso(a, b));
            q.Where(System.Linq.Expressions.Expression.Lambda<Func<Resource, bool>>(body, parameter));
        }
        return q;
    }

    /// <summary>
    /// Puts one lambda parameter in place of another (ResourcesRequestFilter joins the filters' bodies).
    /// </summary>
    private sealed class ParameterSwap(System.Linq.Expressions.ParameterExpression from, System.Linq.Expressions.ParameterExpression to) : System.Linq.Expressions.ExpressionVisitor
    {
        /// <summary>
        /// Parameters are compared by reference, so only the exact `from` node is replaced and
        /// other parameters stay as they are.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitParameter(System.Linq.Expressions.ParameterExpression node) => node == from ? to : node;
    }
}
