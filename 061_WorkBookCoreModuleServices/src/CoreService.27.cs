using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Structures.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Structures.Core.Enums;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    // Material Group Methods

    public async Task<MaterialGroup> Patch(MaterialGroupPatchRequest request)
    {
        // Current already holds the patched values, so the checks below validate the new state.
        var patchRequest = await this.PatchObject(_userSessionProvider, request.Patch);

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

    public async Task Patch(CustomCodeRequest request)
    {
        var patchRequest = await this.PatchObject(_userSessionProvider, request.Patch);

        var codeType = await Db.SingleByIdAsync<CustomCodeType>(patchRequest.Current.CodeId);

        // Only the listed types are coerced. Any other value type, or a null one, keeps the
        // submitted value as it is.
        switch ((CustomCodeTypeEnum?)codeType.ValueType)
        {
            case CustomCodeTypeEnum.Logic:
                // An unparsable value is replaced, not rejected. A required code gets DefaultValue
                // as stored, without parsing it. An optional code gets null.
                if (!bool.TryParse(patchRequest.Current.Value, out bool boolvalue))
                {
                    if (codeType.ValueRequired)
                    {
                        patchRequest.Current.Value = codeType.DefaultValue;
                    }
                    else
                    {
                        patchRequest.Current.Value = null;
                    }
                }
                break;

            case CustomCodeTypeEnum.DateTime:
                if (!DateTime.TryParse(patchRequest.Current.Value, out DateTime dtvalue))
                {
                    if (codeType.ValueRequired)
                    {
                        patchRequest.Current.Value = codeType.DefaultValue;
                    }
                    else
                    {
                        patchRequest.Current.Value = null;
                    }
                }
                break;

            // This uses DateTime.TryParse, so a value that includes a time of day also passes.
            case CustomCodeTypeEnum.Date:
                if (!DateTime.TryParse(patchRequest.Current.Value, out DateTime dvalue))
                {
                    if (codeType.ValueRequired)
                    {
                        patchRequest.Current.Value = codeType.DefaultValue;
                    }
                    else
                    {
                        patchRequest.Current.Value = null;
                    }
                }
                break;

            case CustomCodeTypeEnum.Number:
                // Only whole numbers within Int32 range pass. For example, "12.5" or "3000000000"
                // falls back to the default or null.
                if (!Int32.TryParse(patchRequest.Current.Value, out int intvalue))
                {
                    if (codeType.ValueRequired)
                    {
                        patchRequest.Current.Value = codeType.DefaultValue;
                    }
                    else
                    {
                        patchRequest.Current.Value = null;
                    }
                }
                break;

            case CustomCodeTypeEnum.Decimal:
                // Decimal.TryParse reads the value using the current culture.
                if (!Decimal.TryParse(patchRequest.Current.Value, out decimal decvalue))
                {
                    if (codeType.ValueRequired)
                    {
                        patchRequest.Current.Value = codeType.DefaultValue;
                    }
                    else
                    {
                        patchRequest.Current.Value = null;
                    }
                }
                break;
        }

        // This catches empty input and also values nulled above. A required code whose
        // DefaultValue is empty ends up here too.
        if (patchRequest.Current.Value.IsNullOrEmpty())
        {
            // See if this code type has a Required flag set
            var queryCheck = Db.From<CustomCode>()
                .Join<CustomCodeType>((code, type) => code.CodeId == type.Id)
                .Where(x => x.Id == patchRequest.Current.Id)
                .Where<CustomCodeType>(x => x.ValueRequired == true);

            // The required flag is read through the stored code's CodeId, joined by Id.
            if (await ServiceStackHacks.ExistsAsync(Db, queryCheck))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EntryRequired), MessageEnum.EntryRequired);
            }
        }

        await this.CheckCustomCode(patchRequest.Current.ReferenceType, patchRequest.Current.ReferenceId);

        // Clients are notified only after this succeeds, so a failed save sends nothing.
        await patchRequest.Execute(true);

        // Notify any active clients of a change which will have to be reflected in their editor.
        SendToChannel("CustomCodeUpdated", new
        {
            patchRequest.Current.Id,
            patchRequest.Current.ReferenceType,
            patchRequest.Current.ReferenceId,
            Action = "Update"
        });
    }

    // Department Methods

    public async Task<Department> Patch(DepartmentPatchRequest request)
    {
        var patchRequest = await this.PatchObject(_userSessionProvider, request.Patch);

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
