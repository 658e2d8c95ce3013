using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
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
        // Current already holds the patched values, so the checks below validate the new state.
        var patchRequest = await this.PatchObject<MaterialGroup>(_userSessionProvider, request.Patch);

        // The Id cannot be changed through a patch.
        patchRequest.CheckForDisallowedChanges(x => new { x.Id });

        // Names are checked only when the patch changes them. A patch that leaves the name alone
        // skips the empty and duplicate checks.
        if (patchRequest.Changed(x => x.Name))
        {
            if (string.IsNullOrWhiteSpace(patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialGroupNameInvalid), MessageEnum.MaterialGroupNameInvalid);
            }

            // Any existing group with the same name rejects the change.
            if (await Db.ExistsAsync<MaterialGroup>(x => x.Name == patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialGroupNameExists), MessageEnum.MaterialGroupNameExists);
            }
        }

        // The currency is checked only when the patch changes it.
        if (patchRequest.Changed(x => x.CurrencyId))
        {
            // Ensure valid currency ID is specified
            if (!await Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchRequest.Current.CurrencyId))
            {
                throw new WorkBookServerException("Invalid currency ID provided");
            }
        }

        var result = await patchRequest.Execute(false);

        return result;
    }

    // Department Methods

    public async Task<Department> Patch(DepartmentPatchRequest request)
    {
        var patchRequest = await this.PatchObject<Department>(_userSessionProvider, request.Patch);

        patchRequest.CheckForDisallowedChanges(x => new { x.Id });

        // As with material groups, names are validated only when the patch changes them.
        if (patchRequest.Changed(x => x.Name))
        {
            if (string.IsNullOrWhiteSpace(patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DepartmentNameInvalid), MessageEnum.DepartmentNameInvalid);
            }

            if (await Db.ExistsAsync<Department>(x => x.Name == patchRequest.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DepartmentNameExists), MessageEnum.DepartmentNameExists);
            }
        }

        var result = await patchRequest.Execute();

        return result;
    }
}
