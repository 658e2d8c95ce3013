using WorkBook.Shared.Constants;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService
{
    #region ResourceProfile Public API

    /// <summary>
    /// Gets the available resources.
    /// </summary>
    /// <remarks>Rolebased permissions required.</remarks>
    /// <param name="request">This endpoint has no parameters.</param>
    /// <returns>A list of resources.</returns>
    public async Task<List<Resource>> Get(ResourcesSpecificsRequest request)
    {
        SqlExpression<Resource> sqlExpression = await GetResourceSqlExpression();
        // Only resources of types 2 and 10 are listed, on top of the caller's visibility filter.
        sqlExpression.Where(x => x.TypeId == 2
                || x.TypeId == 10);
        var resources = await Db.WBSelectAsync(sqlExpression);

        return resources;
    }

    /// <summary>
    /// Gets the selected resource.
    /// </summary>
    /// <remarks>Rolebased permissions required.</remarks>
    /// <param name="request">The ID of the resource to retrieve.</param>
    /// <returns>The selected resource.</returns>
    public async Task<Resource> Get(ResourcesSpecificRequest request)
    {
        var resource = await Get(new ResourceRequest { Id = request.Id });
        return resource;
    }

    /// <summary>
    /// Retrieves a list of all resource profile subjects.
    /// </summary>
    /// <remarks>Rolebased permissions required.</remarks>
    /// <param name="request">The request containing the necessary parameters.</param>
    /// <returns>A list of <see cref="SetupResourceProfileSubject"/> containing all resource profile subjects.</returns>
    public async Task<List<SetupResourceProfileSubject>> Get(SetupResourceProfileSubjectsRequest request)
    {
        var sqlExpression = Db.From<SetupResourceProfileSubject>().OrderBy(x => x.Title);

        if (request.ResourceTypeId.HasValue == true)
        {
            // Filtering by resource type needs two joins: subject to template, then template to
            // its type reference.
            sqlExpression.Join<SetupResourceProfileSubject, SetupRessourceProfile>((x, y) => x.ProfileId == y.Id);
            // The type condition sits in the join, so subjects whose template is not linked to the
            // type are dropped.
            sqlExpression.Join<SetupRessourceProfile, SetupResourceProfileTypeReference>((y, x) => x.ResourceTypeId == request.ResourceTypeId && x.Id == y.Id);
        }

        if (request.ProfileId.HasValue == true)
        {
            sqlExpression.Where(x => x.ProfileId == request.ProfileId);
        }

        return await Db.SelectAsync(sqlExpression);
    }

    /// <summary>
    /// Gets the selected resource profile subject.
    /// </summary>
    /// <remarks>Rolebased permissions required.</remarks>
    /// <param name="request">The request containing the ID of the resource profile subject to retrieve.</param>
    /// <returns>The selected resource profile subject.</returns>
    public async Task<SetupResourceProfileSubject> Get(SetupResourceProfileSubjectRequest request)
    {
        // Returns null when no subject matches.
        return await Db.SingleAsync<SetupResourceProfileSubject>(x => x.Id == request.Id);
    }

    /// <summary>
    /// Inserts a new resource profile subject into the database.
    /// </summary>
    /// <remarks>Rolebased permissions required.</remarks>
    /// <param name="request">The resource profile subject to insert.</param>
    /// <returns>The inserted resource profile subject.</returns>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<SetupResourceProfileSubject> Put(SetupResourceProfileSubject request)
    {
        // Title is the only field checked; an empty string is rejected the same as null.
        if (string.IsNullOrEmpty(request.Title) == true)
        {
            throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.MissingValue), "Title"), MessageEnum.MissingValue);
        }

        // selectIdentity returns the generated key, which is used to read back the stored row with
        // any database defaults.
        var id = await Db.InsertAsync(request, selectIdentity: true);
        return await Db.SingleByIdAsync<SetupResourceProfileSubject>(id);
    }

    /// <summary>
    /// Permission required to delete or modify resource profile data.
    /// </summary>
    /// <param name="request">The ID of the resource profile subject to delete.</param>
    /// <returns>True if the deletion is successful.</returns>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<bool> Delete(SetupResourceProfileSubjectRequest request)
    {
        // Returns null for an unknown Id, so entry.Id on the next lines then throws instead of
        // reporting a clear message.
        var entry = await Db.SingleByIdAsync<SetupResourceProfileSubject>(request.Id);
        var resourceProfileExpression = Db.From<ResourceProfile>();
        resourceProfileExpression.Where(x => x.SubjectId == entry.Id);
        var result = await Db.SelectAsync(resourceProfileExpression);

        // A subject still used by any resource profile may not be deleted, so profiles never point
        // at a missing subject.
        if (result.Count > 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.DeletionIsNotPossible), MessageEnum.DeletionIsNotPossible);
        }

        await Db.DeleteByIdAsync<SetupResourceProfileSubject>(request.Id);
        return true;
    }

    /// <summary>
    /// Permission required to delete or modify resource profile data.
    /// </summary>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<SetupResourceProfileSubject> Patch(SetupResourceProfileSubjectPatchRequest request)
    {
        var po = await PatchObject<SetupResourceProfileSubject>(request.Patch);

        // Title is validated only when the patch changes it, so patches to other fields leave an
        // existing title untouched.
        if (po.GetChangedFields().Contains("Title") && string.IsNullOrEmpty(po.Current.Title) == true)
        {
            throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.MissingValue), "Title"), MessageEnum.MissingValue);
        }

        // The row is read back after executing so the caller receives the stored state.
        await po.Execute();

        return await Get(new SetupResourceProfileSubjectRequest()
        {
            Id = po.Current.Id,
        });
    }
    #endregion ResourceProfile Public API

    #region ResourceProfile Private Logic
    /// <summary>
    /// Inserts a resource profile.
    /// </summary>
    /// <param name="request">The request containing the resource profile data to be inserted.</param>
    /// <returns>The inserted resource profile.</returns>
    public async Task<ResourceProfile> Put(ResourceProfile request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(Request));
        }

        // The resource is loaded first both to validate the ID and to supply its type for the
        // check and the notification.
        Resource? ress = await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId });

        if (ress is null)
        {
            throw new WorkBookMessageException("Please provide a valid ResourceId.");
        }

        if (ress.TypeId == 2)
        {
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest()
            {
                Id = request.ResourceId,
            });
        }

        var session = await GetUserSessionAsync();

        // Caller-supplied update stamps are always replaced with the current user and UTC time.
        request.UpdateResourceId = session.UserId;
        request.UpdateDate = DateTime.UtcNow;

        // The identity comes back as a long and is narrowed to int for the entity and the
        // notification.
        var id = Convert.ToInt32(await Db.InsertAsync(request, true));

        request.Id = id;

        // The notification carries resource type, profile and subject so receivers need not load
        // the row again.
        SendToChannel<int>(new ResourceProfileInserted(id, request.ResourceId, (int)ress.TypeId, request.ProfileId, request.SubjectId));

        return request;
    }
    #endregion ResourceProfile Private Logic
}
