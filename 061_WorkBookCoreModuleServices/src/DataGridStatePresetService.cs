/*
 * Serves saved data-grid presets: listing them, updating, creating and deleting them, and marking
 * one global preset as the factory default for a grid state. A preset with no ResourceId is
 * global, and only Developer accounts may create, change or delete one. Any other preset belongs
 * to the user whose id equals its ResourceId. Each write sends a GridPresetUpdatedNotification on
 * the channel after the database change, with the preset's id and state name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public class DataGridStatePresetService : WorkBookService
{
    /// <summary>
    /// Builds one query sorted by name and narrows it by the optional StateName and by scope.
    /// Global true returns only global presets, false returns only the caller's own, and null
    /// returns both. Example: for user 7 with Global null, rows whose ResourceId is null or 7 are
    /// returned.
    /// </summary>
    public async Task<List<DataGridStatePreset>> Get(GridPresetAllRequest request)
    {
        var ex = Db
            .From<DataGridStatePreset>()
            .OrderBy(x => x.Name);

        if (!string.IsNullOrWhiteSpace(request.StateName))
        {
            ex.Where(x => x.StateName == request.StateName);
        }

        if (request.Global.HasValue)
        {
            if (request.Global.Value)
            {
                ex.Where(x => x.ResourceId == null);
            }
            else
            {
                ex.Where(x => x.ResourceId == UserSession.UserId);
            }
        }
        else
        {
            ex.Where(x => x.ResourceId == null || x.ResourceId == UserSession.UserId);
        }
        return await Db.SelectAsync(ex);
    }

    /// <summary>
    /// Used on incoming models and on stored rows alike, so both sides of a change are judged by
    /// the same rule.
    /// </summary>
    private bool isGlobalPreset(DataGridStatePreset model)
    {
        return !model.ResourceId.HasValue;
    }

    /// <summary>
    /// Updates an existing preset. Rights are checked twice. The incoming model's check stops a
    /// user from turning a preset global or handing it to someone else. The stored row's check
    /// stops them from taking over a preset they do not own.
    /// </summary>
    public async Task<object> Post(DataGridStatePreset model)
    {
        if (string.IsNullOrWhiteSpace(model.Name))
        {
            throw new System.InvalidOperationException("Name must be set");
        }

        if (isGlobalPreset(model))
        {
            if (UserSession.UserAccountType != (int)UserAccountType.Developer)
            {
                throw new System.UnauthorizedAccessException("Not allowed to change global presets");
            }
        }


        model.Name = model.Name.Trim();

        if (!isGlobalPreset(model) && model.ResourceId != UserSession.UserId)
        {
            throw new System.UnauthorizedAccessException("Not allowed to change presets of other users");
        }

        var existing = await Db.SingleByIdAsync<DataGridStatePreset>(model.Id);

        if (isGlobalPreset(existing))
        {
            if (UserSession.UserAccountType != (int)UserAccountType.Developer)
            {
                throw new System.UnauthorizedAccessException("Not allowed to change global presets");
            }
        }
        else if (existing.ResourceId != UserSession.UserId)
        {
            throw new System.UnauthorizedAccessException("Not allowed to change presets of other users");
        }

        model.UpdatedBy = UserSession.UserId;
        model.UpdatedDate = System.DateTime.UtcNow;
        // Creation fields come from the stored row, so the patch cannot overwrite the original
        // creator or creation date.
        model.CreatedBy = existing.CreatedBy;
        model.CreatedDate = existing.CreatedDate;
        // PatchObject yields a patch that must itself be executed, hence the two awaits.
        await (await this.PatchObject(_userSessionProvider, CreatePatchDictionary(model))).Execute();

        this.SendToChannel(new GridPresetUpdatedNotification { Id = model.Id, StateName = model.StateName, Type = NotificationType.Update });

        return model;
    }

    /// <summary>
    /// Creates a preset under the same ownership rules as an update, but without looking up any
    /// stored row.
    /// </summary>
    public async Task<object> Put(DataGridStatePreset model)
    {
        if (string.IsNullOrWhiteSpace(model.Name))
        {
            throw new System.InvalidOperationException("Name must be set");
        }

        if (isGlobalPreset(model))
        {
            if (UserSession.UserAccountType != (int)UserAccountType.Developer)
            {
                throw new System.UnauthorizedAccessException("Not allowed to create global presets");
            }
        }
        else if (model.ResourceId != UserSession.UserId)
        {
            throw new System.UnauthorizedAccessException("Not allowed to create presets of other users");
        }


        model.Name = model.Name.Trim();
        model.CreatedBy = UserSession.UserId;
        model.CreatedDate = System.DateTime.UtcNow;

        // Passing true makes InsertAsync return the new identity. It is written back so the
        // notification and the response carry the new id.
        model.Id = (int)await Db.InsertAsync(model, true);
        this.SendToChannel(new GridPresetUpdatedNotification { Id = model.Id, StateName = model.StateName, Type = NotificationType.Insert });

        return model;
    }

    public async Task Delete(DataGridStatePreset model)
    {
        // A preset still referenced by a DataGridStateDefault row cannot be deleted. This check
        // runs before ownership is checked.
        if (await Db.ExistsAsync<DataGridStateDefault>(x => x.PresetId == model.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.IDE66320));
        }

        // Ownership is decided from the stored row, not from the fields sent in the request.
        var preset = await Db.SingleAsync<DataGridStatePreset>(x => x.Id == model.Id);

        if (isGlobalPreset(preset))
        {
            if (UserSession.UserAccountType != (int)UserAccountType.Developer)
            {
                throw new System.UnauthorizedAccessException("Not allowed to delete global presets");
            }
        }
        else if (preset.ResourceId != UserSession.UserId)
        {
            throw new System.UnauthorizedAccessException("Not allowed to delete presets of other users");
        }

        await Db.DeleteByIdAsync<DataGridStatePreset>(preset.Id);
        this.SendToChannel(new GridPresetUpdatedNotification { Id = preset.Id, StateName = preset.StateName, Type = NotificationType.Delete });
    }

    /// <summary>
    /// Makes a global preset the factory default for its state. The lookup matches only rows with a
    /// null ResourceId, so a user preset id gives the not-found message.
    /// </summary>
    [RequiredRole("1")]
    public async Task Post(GridPresetFactoryRequest model)
    {
        if (model == null)
        {
            throw new System.ArgumentNullException("request");
        }

        var preset = await Db.SingleAsync<DataGridStatePreset>(x => x.ResourceId == null && x.Id == model.Id);

        if (preset == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.IDE66872, model.Id.ToString()));
        }

        // Clears every current default for the same state first, so this preset does not sit
        // beside an older default.
        await ResolveAsync(new GridPresetFactoryClearRequest
        {
            StateName = preset.StateName,
        });

        preset.Default = true;

        await Db.UpdateAsync(preset);

        this.SendToChannel(new GridPresetUpdatedNotification { Id = preset.Id, StateName = preset.StateName, Type = NotificationType.Update });

        if (model.OverwriteExisting)
        {
            // The delete has no user filter, so every saved DataGridState with this name is
            // removed.
            await Db.DeleteAsync(Db.From<DataGridState>().Where(x => x.Name == preset.StateName));
        }
    }

    [RequiredRole("1")]
    public async Task Post(GridPresetFactoryClearRequest model)
    {
        var existingDefaults = await Db.SelectAsync(Db
            .From<DataGridStatePreset>()
            .Where(x => x.Default == true && x.StateName == model.StateName));

        foreach (var existingDefault in existingDefaults)
        {
            existingDefault.Default = false;
        }

        await Db.UpdateAllAsync(existingDefaults);

        foreach (var @default in existingDefaults)
        {
            this.SendToChannel(new GridPresetUpdatedNotification { Id = @default.Id, StateName = @default.StateName, Type = NotificationType.Update });
        }
    }
}
