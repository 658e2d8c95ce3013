/*
 * Validates and applies changes to material groups and departments, and creates departments. Both
 * Patch handlers load a patch with PatchObject, reject any change to Id, run field checks only on
 * fields the patch changed, and then call Execute. Put runs access checks before inserting, then
 * reads the stored row back and announces it on the notification channel.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Structures.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
// using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Structures.Core.Enums; (namespace held by no part)

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    // Material Group Methods

    public async Task<MaterialGroup> Patch(MaterialGroupPatchRequest request)
    {
        var patchRequest = await this.PatchObject<MaterialGroup>(_userSessionProvider, request.Patch);

        patchRequest.CheckForDisallowedChanges(x => new { x.Id });

        // The name checks run only when the patch changes Name, so a group that keeps its own name
        // is never matched against itself. The existence query has no company filter, so a name
        // clashes with any material group.
        if (patchRequest.Changed(x => x.Name))
        {
            if (string.IsNullOrWhiteSpace(patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialGroupNameInvalid), MessageEnum.MaterialGroupNameInvalid);
            }

            if (await Db.ExistsAsync<MaterialGroup>(x => x.Name == patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialGroupNameExists), MessageEnum.MaterialGroupNameExists);
            }
        }

        // An unchanged currency is not checked again. A changed one must match an Id in the
        // CurrencyDTO table.
        if (patchRequest.Changed(x => x.CurrencyId))
        {
            // Ensure valid currency ID is specified
            if (!await Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchRequest.Current.CurrencyId))
            {
                // This failure uses a plain server exception with a fixed text, not a localized
                // message code like the name checks above.
                throw new WorkBookServerException("Invalid currency ID provided");
            }
        }

        // The result of Execute is returned as it is, with no extra reload or notification in this
        // handler.
        var result = await patchRequest.Execute(false);

        return result;
    }

    // Department Methods

    // Moved from the left-out CoreService.33.cs (another version, whose handlers are named Post where the route and the
    // built pieces take PUT): 008's Department route is PUT /core/department.
    public async Task<Department> Put(Department request)
    {
        // The settings access check for the target company comes first, before any check on the
        // request's own fields.
        await this.CheckAccessToSettings(new int?(request.CompanyId), true);
        if (string.IsNullOrEmpty(request.Name))
          throw new WorkBookMessageException(this.GetMessage(MessageEnum.INVALID_NAME_FOR_DEPARTMENT, Array.Empty<string>()), MessageEnum.INVALID_NAME_FOR_DEPARTMENT);
        SqlExpression<EmployeeCompany> query = this.Db.From<EmployeeCompany>();
        // The current user must have an EmployeeCompany row for this company with AllowJobAccess
        // set to true. A row with false or null fails this check.
        query.Where((Expression<Func<EmployeeCompany, bool>>) (x => x.CompanyId == request.CompanyId && x.EmployeeId == this.UserSession.UserId && x.AllowJobAccess == true));
        if (!await ServiceStackHacks.ExistsAsync<EmployeeCompany>(this.Db, query))
          throw new WorkBookMessageException(this.GetMessage(MessageEnum.USER_IS_NOT_CONNECTED_TO_COMPANY, Array.Empty<string>()), MessageEnum.USER_IS_NOT_CONNECTED_TO_COMPANY);
        // The responsible is checked only when one is given. A department with no responsible
        // skips the check.
        if (request.ResponsibleId.HasValue)
          await this.DepartmentResponsibleAccessCheck(request.ResponsibleId.Value, request.CompanyId);
        // With selectIdentity set to true, the insert returns the new identity value as a long,
        // which is then cast to int.
        int newId = (int) await this.Db.InsertAsync<Department>(request, true, false, new CancellationToken());
        // The row is read back by its new Id, so the caller gets the values as the database stored
        // them.
        Department response = await this.Db.SingleByIdAsync<Department>(newId, new CancellationToken());
        // A new department is announced with NotificationType.Updated, carrying only its Id and
        // CompanyId.
        this.SendToChannel(new DepartmentUpdatedNotification()
        {
          Id = response.Id,
          CompanyId = response.CompanyId,
          Type = NotificationType.Updated
        });
        return response;
    }

    // The department's responsible must be a resource connected to the department's company (the insert above and the
    // left-out CoreService.28.cs's department patch call it with the responsible and the company).
    private async Task DepartmentResponsibleAccessCheck(int responsibleId, int companyId)
    {
        // Any EmployeeCompany row linking the responsible to the company is enough. Unlike the
        // check in Put, AllowJobAccess is not tested here.
        if (!await Db.ExistsAsync(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == responsibleId && x.CompanyId == companyId)))
            throw new WorkBookMessageException(GetMessage(MessageEnum.ResponsibleNotAvailable), MessageEnum.ResponsibleNotAvailable);
    }

    public async Task<Department> Patch(DepartmentPatchRequest request)
    {
        var patchRequest = await this.PatchObject<Department>(_userSessionProvider, request.Patch);

        patchRequest.CheckForDisallowedChanges(x => new { x.Id });

        if (patchRequest.Changed(x => x.Name))
        {
            if (string.IsNullOrWhiteSpace(patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DepartmentNameInvalid), MessageEnum.DepartmentNameInvalid);
            }

            // As with material groups, the check looks for a matching name across all departments,
            // with no filter by company.
            if (await Db.ExistsAsync<Department>(x => x.Name == patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DepartmentNameExists), MessageEnum.DepartmentNameExists);
            }
        }

        var result = await patchRequest.Execute();

        return result;
    }
}
