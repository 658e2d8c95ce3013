/*
 * Manages per-company default grid presets, each keyed by state name, user type and access role,
 * for callers holding role "1". Put inserts a row and Patch applies a partial update, both only
 * after confirming the chosen preset exists and has no ResourceId. Post sends requests carrying an
 * Id to Patch and all others to Put. Every successful write, including Delete, broadcasts
 * "GridPresetDefaultUpdated" with the row's id, state name and kind of change. Get returns one
 * slot per user type and role combination, whether a default is stored for it or not.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
namespace WorkBook.Core.Module.Services;

[Authenticate]
public class DataGridStateDefaultService : WorkBookService
{
    /// <summary>
    /// SQL Server error numbers compared with SqlException.Number: 547 is a foreign key conflict
    /// and 2627 a unique key violation, both turned into user-facing messages below.
    /// </summary>
    private const int FOREIGN_KEY_CONSTRAINT_ERROR = 547;
    private const int DUPLICATE_KEY_CONSTRAINT_ERROR = 2627;

    /// <summary>
    /// Account type values that Get shows; any other value from the enumeration is skipped.
    /// </summary>
    private readonly int[] validAccountTypes = new[]
    {
        1,
        2,
        3,
        10
    };

    [RequiredRole("1")]
    public async Task<bool> Delete(GridStateDefaultDeleteRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // A missing row is not an error: the method still returns true but sends no notification,
        // so repeated deletes are harmless.
        var item = await Db.SingleByIdAsync<DataGridStateDefault>(request.Id);

        if (item is not null)
        {
            await Db.DeleteAsync(item);

            SendToChannel("GridPresetDefaultUpdated",
                new
                {
                    request.Id,
                    item.StateName,
                    Update = "Delete"
                }
            );
        }

        return true;
    }

    [RequiredRole("1")]
    public async Task<DataGridStateDefault> Put(DataGridStateDefault request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var preset = await Db.SingleByIdAsync<DataGridStatePreset>(request.PresetId);

        if (preset is null)
        {
            throw new InvalidOperationException("Invalid preset id");
        }

        // Only presets without a ResourceId may serve as defaults; the same check guards Patch.
        if (preset.ResourceId.HasValue)
        {
            throw new InvalidOperationException("Preset must be global");
        }

        try
        {
            // Only the key fields and PresetId are copied from the request, while creator and
            // creation date come from the session and clock. selectIdentity makes InsertAsync
            // return the new identity, which is cast to int.
            var id = (int)await Db.InsertAsync(new DataGridStateDefault
                {
                    StateName = request.StateName,
                    CompanyId = request.CompanyId,
                    UserTypeId = request.UserTypeId,
                    AccessRoleId = request.AccessRoleId,
                    PresetId = request.PresetId,
                    CreateResourceId = UserSession.UserId,
                    CreateDate = DateTime.UtcNow
                }, selectIdentity: true);

            SendToChannel("GridPresetDefaultUpdated",
                new
                {
                    Id = id,
                    request.StateName,
                    Update = "Insert"
                }
            );

            // The row is read back so the caller gets the stored values, including the new Id.
            return await Db.SingleByIdAsync<DataGridStateDefault>(id);
        }
        catch (SqlException ex) when (ex.Number == FOREIGN_KEY_CONSTRAINT_ERROR)
        {
            // A foreign key conflict means the inserted row references a value the database does
            // not have.
            throw new WorkBookMessageException(GetMessage(MessageEnum.DATASTATE_DEFAULT_VALUE_INCOMPLETE));
        }
        catch(SqlException ex) when (ex.Number == DUPLICATE_KEY_CONSTRAINT_ERROR)
        {
            // A unique key violation means the new row collides with an existing default.
            throw new WorkBookMessageException(GetMessage(MessageEnum.DATASTATE_DEFAULT_ALREADY_EXISTS));
        }
    }

    [RequiredRole("1")]
    public async Task<DataGridStateDefault> Patch(GridStateDefaultPatchRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Patch is null)
        {
            throw new ArgumentNullException(nameof(request.Patch));
        }

        if (!request.Patch.ContainsKey("Id"))
        {
            throw new ArgumentException("Patch dictionary must contain an Id entry");
        }

        // PresetId must be present because the preset is validated before patching, so a patch
        // cannot skip that check.
        if (!request.Patch.ContainsKey("PresetId"))
        {
            throw new ArgumentException("Patch dictionary must contain a PresetId entry");
        }

        var preset = await Db.SingleByIdAsync<DataGridStatePreset>(request.Patch["PresetId"].ToInt());

        if (preset is null)
        {
            throw new InvalidOperationException("Invalid preset id");
        }

        if (preset.ResourceId.HasValue)
        {
            throw new InvalidOperationException("Preset must be global");
        }

        try
        {
            var patch = await this.PatchObject<DataGridStateDefault>(_userSessionProvider, request.Patch);

            // Audit fields are set on the patched object before Execute so they are written in the
            // same update.
            patch.Current.UpdateResourceId = UserSession.UserId;
            patch.Current.UpdateDate = DateTime.UtcNow;

            await patch.Execute(true);

            SendToChannel("GridPresetDefaultUpdated",
                new
                {
                    patch.Current.Id,
                    patch.Current.StateName,
                    Update = "Update"
                }
            );

            return patch.Current;
        }
        catch (SqlException ex)
        {
            // Unlike Put, only duplicate key errors are translated here; foreign key and any other
            // SQL errors propagate unchanged.
            if (ex.Number == DUPLICATE_KEY_CONSTRAINT_ERROR)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DATASTATE_DEFAULT_ALREADY_EXISTS));
            }

            throw;
        }
    }

    [RequiredRole("1")]
    public async Task<DataGridStateDefault> Post(GridStateDefaultUpdateRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.Id.HasValue)
        {
            // The Id in the request decides the path: with it the row is patched, without it a new
            // row is inserted through Put.
            return await Patch(new GridStateDefaultPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        return await Put(new DataGridStateDefault
        {
            StateName = request.StateName,
            CompanyId = request.CompanyId,
            PresetId = request.PresetId,
            UserTypeId = request.UserTypeId,
            AccessRoleId = request.AccessRoleId
        });
    }

    [RequiredRole("1")]
    public async Task<List<DataGridStateDefaultVisualization>> Get(GridStateDefaultsRequest request)
    {
        // All defaults for one state name and company are loaded at once; each slot below is then
        // matched against this list in memory.
        var defaults = await Db.SelectAsync(Db.From<DataGridStateDefault>().Where(x => x.StateName == request.StateName && x.CompanyId == request.CompanyId));

        var accountTypes = await ResolveAsync(new WBEnumRequest
        {
            Id = WBEnumsEnum.AccountType_Type
        });

        var accessRoles = await ResolveAsync(new ApplicationAccessRolesRequest());

        var response = new List<DataGridStateDefaultVisualization>();

        // Value 10 is added to the enumeration result so that it also receives slots.
        accountTypes.Add(new wbEnum()
        {
            Value = 10
        });

        // The first slot has neither user type nor role. For types 1 and 2, with roles A and B of
        // type 1, the result is (null,null), (1,null), (1,A), (1,B), (2,null).
        response.Add(createVisualization(defaults, null, null));

        foreach (var id in accountTypes)
        {
            if (!validAccountTypes.Contains(id.Value))
            {
                continue;
            }

            response.Add(createVisualization(defaults, id.Value, null));

            foreach (var accessRole in accessRoles)
            {
                if (accessRole.UserType == id.Value)
                {
                    response.Add(createVisualization(defaults, id.Value, accessRole.Id));
                }
            }
        }

        return response;
    }

    private DataGridStateDefaultVisualization createVisualization(List<DataGridStateDefault> defaults, int? userTypeId, int? accessRoleId)
    {
        // The first row whose user type and role both equal the slot's is used; null matches only
        // null. With no match (-1), only the slot keys are filled and every other field stays
        // null.
        var index = defaults.FindIndex(x => x.UserTypeId == userTypeId && x.AccessRoleId == accessRoleId);
        return new DataGridStateDefaultVisualization
        {
            Id = index == -1 ? null : defaults[index].Id,
            UserTypeId = userTypeId,
            AccessRoleId = accessRoleId,
            PresetId = index == -1 ? null : defaults[index].PresetId,
            CreateResourceId = index == -1 ? null :defaults[index].CreateResourceId,
            UpdateResourceId = index == -1 ? null :defaults[index].UpdateResourceId,
            CreateDate = index == -1 ? null : defaults[index].CreateDate,
            UpdateDate = index == -1 ? null : defaults[index].UpdateDate
        };
    }
}
