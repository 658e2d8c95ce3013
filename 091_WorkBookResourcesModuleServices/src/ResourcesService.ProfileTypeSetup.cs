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
    /// <summary>
    /// Permission required to delete or modify resource profile data.
    /// </summary>
    /// <param name="requests">The resource profiles to be deleted.</param>
    /// <returns>A boolean value indicating the success of the operation.</returns>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<bool> Delete(ResourceProfileDeleteRequest[] requests)
    {
        /* Don't trust input, and check whether the profiles are related to a resource
         * that we actually have access to.
         */

        /* Grab the resource IDs that are related to the resource profiles.
         */
        var profileExpr = Db.From<ResourceProfile>();
        // Empty or unknown profile IDs give no resource IDs, so every access check below passes
        // trivially and the delete touches nothing.
        profileExpr.WBIn<ResourceProfile>(x => x.Id, requests.Select(x => x.Id));
        profileExpr.Select(x => x.ResourceId);
        // Grouping gives one row per resource, so the count compared below is of distinct
        // resources rather than of profiles.
        profileExpr.GroupBy(x => x.ResourceId);
        var resourceIds = await Db.WBSelectAsync<ResourceProfile, int>(profileExpr);

        /* Compare the amount of resource IDs with the amount of resources. The
         * underling ID's won't match with the count if the request contains profileIDs
         * for resources you don't have access to.
         */
        var resourceExpr = await GetResourceSqlExpression();
        // The base expression is limited to resources the caller may see, so restricting it to the
        // looked-up IDs counts only the visible ones.
        resourceExpr.WBIn<Resource, List<int>>(x => x.Id, resourceIds);

        // Fewer visible resources than looked-up IDs means at least one profile belongs to a
        // resource outside the caller's reach, and the whole batch is rejected.
        if ((await Db.WBCountAsync<Resource>(resourceExpr)) < resourceIds.Count)
        {
            throw MessageException(MessageEnum.NotExistedOrNotAuthorisedForoperation);
        }

        /* Finally, check access level by company
         */
        var checkExpr = Db.From<Employee>();
        // Resource IDs are matched against Employee.Id, so only resources that are employees yield
        // a company to check.
        checkExpr.WBIn<Employee, List<int>>(x => x.Id, resourceIds);
        checkExpr.Select(x => x.CompanyId);
        checkExpr.GroupBy(x => x.CompanyId);
        var companies = await Db.WBSelectAsync<Employee, int>(checkExpr);

        // Each company check is resolved only for its side effect; it is expected to throw when
        // access is missing, so every company must pass before anything is deleted.
        foreach (var cId in companies)
        {
            await ResolveAsync<bool>(new CompanyEmployeeSetupAccessCheckRequest()
            {
                Id = cId,
            });
        }

        /* All checks passed, we can delete the records.
         */
        await Db.WBDeleteByIdsAsync<ResourceProfile>(requests.Select(x => x.Id));

        /* We are going with the Base notification solution. Previous projects made new notification classes for every
         * single request. This is a lot of code that is not very maintainable. The ArcGis integration wants to
         * differentiate between the different types of resource profile changes, but the standards set by WorkBook
         * are a lot more aggregated and less specific, with functions that are not altered should only depend on the
         * ID of the object, not the type of notification. This last paragraph is the main reason for implementing
         * the Base notification.
         */
        List<BaseNotification<int>> data = new();
        // One deletion notice per requested ID, including IDs that matched no row.
        data.AddRange(requests.Select(e => new ResourceProfileDeleted(e.Id)));

        // Notices are sent only after the delete has completed.
        SendToChannel<int>([.. data]);

        return true;
    }

    /// <summary>
    /// Permission required to get templates.
    /// </summary>
    /// <param name="request">The request containing parameters for the resource profile type in question.</param>
    /// <returns>This method is intended for use by admins to group our a resource profile type into a category for better display in WorkBook,
    /// such as for ArcGIS or ArchiCAD.</returns>
    /// <exception cref="ArgumentNullException">If the <paramref name="request"/> parameter is <see langword="null"/>.</exception>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<List<SetupResourceProfileTypeReferenceDataVisualization>> Get(SetupResourceProfileTypesReferenceRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var sqlExpression = Db.From<SetupResourceProfileTypeReference>();
        // Prefixing with the table name keeps the Id columns of the two joined tables apart in the
        // generated SQL.
        sqlExpression.PrefixFieldWithTableName = true;
        // The reference and the template are joined on their own Id columns, so a reference row
        // shares its Id with its template.
        sqlExpression.Join<SetupResourceProfileTypeReference, SetupRessourceProfile>((reference, profile) => reference.Id == profile.Id);

        // Without a resource type, references for every type are returned.
        if (request.ResourceTypeId.HasValue)
        {
            sqlExpression.Where(x => x.ResourceTypeId == request.ResourceTypeId.Value);
        }

        return await Db.SelectAsync<SetupResourceProfileTypeReferenceDataVisualization>(sqlExpression);
    }

    /// <summary>
    /// Permission required to get templates.
    /// </summary>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<List<SetupRessourceProfile>> Get(SetupResourceProfileTypesRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var sqlExpression = Db.From<SetupRessourceProfile>();

        return await Db.SelectAsync(sqlExpression);
    }

    /// <summary>
    /// Permission required to get templates.
    /// </summary>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<SetupResourceProfileTypeReferenceDataVisualization> Get(SetupResourceProfileTypeReferenceRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var sqlExpression = Db.From<SetupResourceProfileTypeReference>();
        sqlExpression.Join<SetupRessourceProfile>((profile, reference) => profile.Id == reference.Id);
        sqlExpression.Where(x => x.Id == request.Id);

        // Returns null when no reference has the given Id.
        return await Db.SingleAsync<SetupResourceProfileTypeReferenceDataVisualization>(sqlExpression);
    }

    /// <summary>
    /// Adds the related types to the profiles related to resource with the given Id.
    /// </summary>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<List<ResourceProfile>> Put(SetupResourceProfileAddRelatedTypes request)
    {
        /* Find the resourceprofiletype related to this resource
         */
        Resource? ress = await ResolveAsync<Resource>(new ResourceRequest()
        {
            Id = request.Id,
        });

        // A missing resource is reported as an invalid ResourceId before any access check runs.
        if (ress is null)
        {
            throw new WorkBookMessageException("Please provide a valid ResourceId.");
        }

        // Only resources of type 2 get the employee setup check; other types pass with the role
        // check alone.
        if (ress.TypeId == 2)
        {
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest()
            {
                Id = ress.Id,
            });
        }

        /* Grab the related templates
         */
        var sqlExpression = Db.From<SetupRessourceProfile>()
            .Join<SetupResourceProfileTypeReference>((x, y) => x.Id == y.Id)
            .Where<SetupResourceProfileTypeReference>(x => x.ResourceTypeId == ress.TypeId);

        // Templates are those linked to the resource's type through the reference table.
        var templates = await Db.SelectAsync(sqlExpression);

        /* Exclude those templates that are already made available through relation table
         */
        var records = await Get(new ResourceProfileLinesRequest() { Id = ress.Id });
        // Profile IDs already on the resource; templates in this set are skipped so repeated calls
        // add no duplicates.
        var profileData = records.Select(x => x.ProfileId).ToWBHashSet<int?>();

        // Stamp values set here are overwritten by the single-profile Put, which also repeats the
        // access check for each item.
        var templatesMadeAvailable = templates
            .Where(x => !profileData.Contains(x.Id))
            .Select(x => new ResourceProfile
            {
                ResourceId = ress.Id,
                ProfileId = x.Id,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow,
            });

        /* Do the update on the database using the PUT ResourceProfile endpoint.
         */
        return await Put(templatesMadeAvailable.ToArray());
    }

    /// <summary>
    /// Permission required to get templates.
    /// </summary>
    /// <param name="request">The request containing the necessary parameters.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    [RequiredRole([WorkBookStatics.EmployeeSetupAccessLevel])]
    public async Task<bool> Delete(SetupResourceProfileTypeReferenceRequest request)
    {
        // The ID from the reference request is used to delete the reference row; the template row
        // it points to is kept.
        await Db.DeleteByIdAsync<SetupResourceProfileTypeReference>(request.Id);

        return true;
    }
}
