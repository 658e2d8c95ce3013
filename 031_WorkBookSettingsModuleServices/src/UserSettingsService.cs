/*
 * Serves per-user and company-level setting values through ServiceStack request handlers, reading
 * and writing with OrmLite on the shared Db connection. Each setting has a definition row. A
 * user's own value is a UserSettingDTO row with that user's id and no CompanyId, and a company
 * value is a row that carries a CompanyId. An override row for a company and setting stops users
 * of that company from changing or deleting their own value. Defaults keyed by reference id,
 * reference type and setting are stored separately and edited through Put, Patch or the upserting
 * Post. Handlers that change company or default data call CheckAccessToSettings before writing,
 * and multi-row writes run inside CreateTransactionAsync.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.FluentValidation;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Logic.Tools; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.UserSettings;

namespace WorkBook.Settings.Module.Services;

[Authenticate]
internal partial class UserSettingsService : WorkBookService
{
    #region Queries

    public async Task<List<UserSettingViewDTO>> Get(UserSettingViewRequest request)
    {
        // Returns only the caller's own rows; no field of the request is used as a filter.
        return await Db.SelectAsync<UserSettingViewDTO>(x => x.UserId == UserSession.UserId);
    }

    public async Task<bool> Delete(UserSettingDeleteRequest request)
    {
        var definition = await Db.SingleAsync<UserSettingDefinitionDTO>(x => x.Name == request.Name);

        // An unknown setting name ends the call with a message exception before any row is
        // touched.
        if (definition == null)
            throw new WorkBookMessageException("Setting does not exist");
		
        // Check if we have an active user settings override
        var activeOverride = await Db.SingleAsync<UserSettingOverrideDTO>(
            x => x.CompanyId == UserSession.CompanyId &&
            x.SettingId == definition.Id);

        // When the caller's company has an override row for this setting, the personal value
        // cannot be removed.
        if (activeOverride != null)
            throw new WorkBookMessageException("Setting is overriden on company level and cannot be changed!");
		
        // Only the personal row (no CompanyId) is targeted, so company rows for the same setting
        // stay. A missing row is not an error, and true is returned either way.
        var record = await Db.SingleAsync<UserSettingDTO>(x => x.UserId == UserSession.UserId && x.CompanyId == default(int?) && x.SettingId == definition.Id);

        if (record != null)
            await Db.DeleteAsync(record);

        return true;
    }

    public async Task<bool> Delete(UserSettingsDeleteRequest request)
    {
        // Targets the caller unless ResourceId names another user.
        var rid = UserSession.UserId;

        if (request.ResourceId != null)
        {
            // Resetting another user requires UserAccountType 1. Passing one's own id always
            // passes this check.
            if (request.ResourceId != UserSession.UserId && UserSession.UserAccountType != 1)
                throw new WorkBookServerException("Only administrators can reset user settings for other than themselfs");

            rid = request.ResourceId.Value;
        }

        // Only the first matching row's CompanyId feeds the access check. With no rows there is
        // nothing to delete, and true is returned at once.
        var setting = await Db.SingleAsync<UserSettingDTO>(x => x.UserId == rid);

        if (setting == null)
            return true;

        await CheckAccessToSettings(setting.CompanyId);

        // Removes every row of that user, personal and company-bound alike.
        await Db.DeleteAsync<UserSettingDTO>(x => x.UserId == rid);

        return true;
    }

    public async Task<bool> Delete(UserSettingDeleteRequest[] requests)
    {
        // Each name goes through the single-name Delete inside one CreateTransactionAsync call. An
        // exception for any name stops the loop and propagates.
        await CreateTransactionAsync(async () =>
        {
            foreach (var request in requests)
                await Delete(request);
        });

        return true;
    }
    #endregion

    #region Commands

    /// <summary>
    /// Legacy entry point that maps the view request onto UserSettingViewUpdateRequest and reuses
    /// its logic.
    /// </summary>
    [Obsolete("Deprecated as of version 13.0. Use UserSettingViewUpdateRequest instead")]
    public async Task Post(UserSettingViewRequest request)
    {
        await Post(new UserSettingViewUpdateRequest { Name = request.Name, Value = request.Value });
    }

    public async Task Post(UserSettingViewUpdateRequest request)
    {
        // Boolean text is normalized by upper-casing only its first character: "true" becomes
        // "True" and "fALSE" becomes "FALSE". Other values pass through unchanged, and a null
        // value skips this step.
        if (request.Value != null)
        {
            if (request.Value.ToLower() == "false" || request.Value.ToLower() == "true")
                request.Value = request.Value.First().ToString().ToUpper() + request.Value.Substring(1);
        }



        // An unknown name falls through to the ValidationException in the final else.
        var tmp = await Db.SingleAsync<UserSettingDefinitionDTO>(x => x.Name == request.Name);

        if (tmp != null)
        {
            var overrider = await Db.SingleAsync<UserSettingOverrideDTO>(
                x => x.CompanyId == UserSession.CompanyId &&
                x.SettingId == tmp.Id);

            // This is the same company override rule that blocks Delete.
            if (overrider != null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotUpdateConfigurationOnCompanyLevel), MessageEnum.CannotUpdateConfigurationOnCompanyLevel);

            var setting =
                await Db.SingleAsync<UserSettingDTO>(x =>
                    x.UserId == UserSession.UserId && x.CompanyId == default(int?) && x.SettingId == tmp.Id);

            // Inserts a personal row when none exists, otherwise updates its value in place.
            if (setting == null)
            {
                try
                {
                    await Db.InsertAsync(new UserSettingDTO
                    {
                        UserId = UserSession.UserId,
                        CompanyId = default(int?),
                        SettingId = tmp.Id,
                        Value = request.Value
                    });
                }
                catch (SqlException ex)
                {
                    // SQL Server error 2601 is a duplicate key in a unique index, meaning the same
                    // row appeared between the lookup and the insert. The row is re-read and
                    // updated, so two concurrent first writes both end with a stored value. Any
                    // other SQL error is wrapped in a server exception.
                    if (ex.Number == 2601)
                    {
                        setting = await Db.SingleAsync<UserSettingDTO>(x =>
                    x.UserId == UserSession.UserId && x.CompanyId == default(int?) && x.SettingId == tmp.Id);

                        setting.Value = request.Value;

                        await Db.UpdateAsync(setting);
                    }
                    else
                        throw new WorkBookServerException("Failed to insert user setting value", ex);
                }

            }
            else
            {
                setting.Value = request.Value;

                await Db.UpdateAsync(setting);
            }
        }
        else
            throw new ValidationException($"The setting {request.Name} does not exist");
    }
    #endregion

    public async Task<List<UserSettingDefault>> Get(UserSettingDefaultsRequest request)
    {
        // Each supplied filter adds an AND condition. With no filters set, every default row is
        // returned.
        var q = Db.From<UserSettingDefault>();

        if (request.ReferenceId.HasValue)
            q.Where(x => x.ReferenceId == request.ReferenceId.Value);

        if (request.ReferenceType.HasValue)
            q.Where(x => x.ReferenceType == request.ReferenceType.Value);

        if (request.SettingId.HasValue)
            q.Where(x => x.SettingId == request.SettingId.Value);

        var records = await Db.SelectAsync(q);
        return records;
    }

    public async Task<UserSettingDefault> Get(UserSettingDefaultRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        // Returns null rather than throwing when no row has this id.
        var record = await Db.SingleByIdAsync<UserSettingDefault>(request.Id);
        return record;
    }

    [RequiredRole("2")]
    public async Task<UserSettingDefault> Patch(UserSettingDefaultPatchRequest request)
    {
        await CheckAccessToSettings((int?)null);

        // Applies the patch dictionary through PatchObject using the session provider, and Execute
        // yields the stored entity.
        return await (await this.PatchObject<UserSettingDefault>(_userSessionProvider, request.Patch)).Execute();
    }

    [RequiredRole("2")]
    public async Task<UserSettingDefault> Put(UserSettingDefault request)
    {
        await CheckAccessToSettings((int?)null);

        // selectIdentity returns the new identity, which is used to reload the row so that values
        // assigned by the database are included.
        var insertedId = await Db.InsertAsync(request, selectIdentity: true);
        var record = await Db.SingleByIdAsync<UserSettingDefault>(insertedId);
        return record;
    }

    /// <summary>
    /// Internal-only bulk setter of the "TALRATORBalanceDateOffset" setting for a list of users,
    /// gated by both the settings check and a finance check on request.CompanyId.
    /// </summary>
    [RequiredRole("2")]
    public async Task Patch(UserTalratorBalanceOffsetSettingInternalRequest request)
    {
        // Security checks to protect unwanted access
        if (!Request.IsInProcessRequest())
            throw new WorkBookServerException("This request is made for internal use only!");

        // A CompanyId of 0 is rejected, and UserIds must contain at least one id.
        if (request.CompanyId == 0)
            throw new Exception("Incorrect Company Id");

        if (request == null)
            throw new ArgumentNullException("Request cannot be empty");

        if (!request.UserIds.Any())
            throw new Exception("Please, provide a list of resource ids");

        await CheckAccessToSettings((int?)null);

        await CheckAccessToFinance(request.CompanyId);

        // Get talratorBalanceOffSetSetting ID
        var talratorBalanceOffSetSetting = await Db.SingleAsync<UserSettingDefinitionDTO>(x => x.Name == "TALRATORBalanceDateOffset");

        if (talratorBalanceOffSetSetting == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotUpdateUnknownConfiguration), MessageEnum.CannotUpdateUnknownConfiguration);

        ReuseConnection();
        // Perform update for all users in a transaction
        await CreateTransactionAsync(async () =>
        {
            var allowedUserIds = new List<int>();
            // The value is converted to text once, so every user row and the notification carry
            // the same string.
            var newValue = request.Value.ToString();
            foreach (var item in request.UserIds)
            {
                // Make sure user has access, if not - skip that particular user id
                if ((await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = item, ThrowMessage = false })).Value == true)
                {
                    // Only ids that pass the check are collected, and only they receive the
                    // UsersSettingsUpdated notification sent after the loop.
                    allowedUserIds.Add(item);
                    // The lookup matches on setting and user only, not CompanyId.
                    var talratorBalanceOffUserSetSetting = await Db.SingleAsync<UserSettingDTO>(x => x.SettingId == talratorBalanceOffSetSetting.Id && x.UserId == item);

                    if (talratorBalanceOffUserSetSetting == null)
                    {
                        var tmp = new UserSettingDTO()
                        {
                            UserId = item,
                            CompanyId = default(int?),
                            SettingId = talratorBalanceOffSetSetting.Id,
                            Value = newValue
                        };

                        await Db.InsertAsync(tmp);
                    }
                    else
                    {
                        // Writes only the Value column. The filter matches every row of this user
                        // and setting, whatever its CompanyId.
                        await Db.UpdateOnlyFieldsAsync(new UserSettingDTO { Value = newValue }, x => new { x.Value }, x => x.UserId == talratorBalanceOffUserSetSetting.UserId && x.SettingId == talratorBalanceOffSetSetting.Id);
                    }
                }
            }

            // Sending notification just to the target users
            SendToUser(allowedUserIds, NotificationChannel.UsersSettingsUpdated, new
            {
                SettingId = talratorBalanceOffSetSetting.Id,
                Value = newValue,
                Type = "Update"
            });
        });
    }

    [RequiredRole("2")]
    public async Task<UserSettingDefault> Post(SettingDefaultPostRequest request)
    {
        await CheckAccessToSettings((int?)null);

        // Upsert by (ReferenceId, ReferenceType, SettingId). SingleOrDefault throws if more than
        // one default matches.
        var existingRecord = (await Get(new UserSettingDefaultsRequest { ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType, SettingId = request.SettingId })).SingleOrDefault();

        if (existingRecord != null)
        {
            var patchDict = CreatePatchDictionary(request);
            // The Id entry tells the patch which existing row to change.
            patchDict.Add(nameof(UserSettingDefault.Id), existingRecord.Id.ToString());

            return await Patch(new UserSettingDefaultPatchRequest { Patch = patchDict });
        }
        else
        {
            // With no match a new default is created through Put. Both branches run
            // CheckAccessToSettings again inside the called handler.
            return await Put(new UserSettingDefault
            {
                ReferenceType = request.ReferenceType,
                ReferenceId = request.ReferenceId,
                SettingId = request.SettingId,
                Value = request.Value
            });
        }
    }

    #region Commands

    /// <summary>
    /// Creates a company-level row for a setting, or a row with neither company nor user when
    /// CompanyId is null. The row is seeded with the definition's default value.
    /// </summary>
    [RequiredRole("2")]
    public async Task<UserSettingSetupVisualization> Put(UserSettingCompanyPutRequest request)
    {
        await CheckAccessToSettings(request.CompanyId);

        var definitionQuery = Db.From<UserSettingDefinitionDTO>();
        definitionQuery.Where(x => x.Id == request.SettingId);

        if (!await Db.ExistsAsync(definitionQuery))
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotUpdateUnknownConfiguration), MessageEnum.CannotUpdateUnknownConfiguration);

        var existingQuery = Db.From<UserSettingDTO>();
        existingQuery.Where(x => x.SettingId == request.SettingId && x.CompanyId == request.CompanyId);

        // With no company, only rows whose UserId is null or 0 count as duplicates, so users'
        // personal rows do not block creation.
        if (!request.CompanyId.HasValue)
            existingQuery.Where(x => x.UserId == null || x.UserId == 0);

        if (await Db.ExistsAsync(existingQuery))
            throw new WorkBookMessageException(GetMessage(MessageEnum.UserSettingAlreadyExists), MessageEnum.UserSettingAlreadyExists);

        var defaultValueQuery = Db.From<UserSettingDefinitionDTO>();
        defaultValueQuery.Where(x => x.Id == request.SettingId);
        defaultValueQuery.Select(x => x.DefaultValue);

        // A definition without a default value gives null here, which is stored as an empty
        // string.
        var defaultValue = await Db.ScalarAsync<string>(defaultValueQuery);

        var insertedId = (int)await Db.InsertAsync(new UserSettingDTO
        {
            CompanyId = request.CompanyId,
            SettingId = request.SettingId,
            Value = defaultValue ?? ""
        }, selectIdentity: true);

        // Returns the visualization of the newly inserted row.
        return await Get(new UserSettingSetupVisualizationSingleRequest { Id = insertedId });
    }

    [RequiredRole("2")]
    public async Task<List<UserSettingDefinitionDTO>> Get(UserSettingDefinitionRequest request)
    {
        var q = Db.From<UserSettingDefinitionDTO>();

        // Without IsHidden, hidden and visible definitions are both returned.
        if (request.IsHidden.HasValue)
            q.Where(x => x.IsHidden == request.IsHidden);

        var records = await Db.SelectAsync(q);
        return records;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(UserSettingCompanyDeleteRequest request)
    {
        var exists = Db.From<UserSettingDTO>();
        exists.Where(x => x.Id == request.Id);

        // Checking existence first lets a missing id end with the UserSettingDNE message.
        if (!await Db.ExistsAsync(exists))
            throw new WorkBookMessageException(GetMessage(MessageEnum.UserSettingDNE), MessageEnum.UserSettingDNE);

        var record = await Db.SingleByIdAsync<UserSettingDTO>(request.Id);

        // The access check uses the stored record's own CompanyId.
        await CheckAccessToSettings(record.CompanyId);

        await CreateTransactionAsync(async () =>
        {
            // Delete overrides for that setting
            var overrideQuery = Db.From<UserSettingOverrideDTO>();
            // Overrides for the same setting and company are deleted together with the value row
            // in one transaction call.
            overrideQuery.Where(x => x.SettingId == record.SettingId && x.CompanyId == record.CompanyId);

            await Db.DeleteAsync(overrideQuery);

            // Delete the company user setting value
            await Db.DeleteByIdAsync<UserSettingDTO>(record.Id);
        });

        return true;
    }

    [RequiredRole("2")]
    public async Task<UserSettingSetupVisualization> Post(UserSettingCompanyPostRequest request)
    {

        // The current visualization supplies the Override flag and Value that the request is
        // compared against.
        var @record = await Get(new UserSettingSetupVisualizationSingleRequest { Id = request.Id });

        var setting = await Db.SingleByIdAsync<UserSettingDTO>(record.Id);

        var definition = await Db.SingleByIdAsync<UserSettingDefinitionDTO>(setting.SettingId);

        await CheckAccessToSettings(setting?.CompanyId);

        await CreateTransactionAsync(async () =>
        {
            if (request.Override != null)
            {
                // The override changes only when the requested flag differs from the current one;
                // a matching flag writes nothing. Setting it requires a company-level row.
                if (request.Override == true && record.Override == false)
                {
                    if (!setting.CompanyId.HasValue)
                        throw new WorkBookMessageException("Override can only be set on a company level setting");

                    // Insert override
                    await Db.InsertAsync(new UserSettingOverrideDTO
                    {
                        SettingId = setting.SettingId,
                        CompanyId = (int)setting.CompanyId
                    });
                }
                else if (request.Override == false && record.Override == true)
                {
                    // Delete override
                    var copy = Db.From<UserSettingOverrideDTO>();
                    copy.Where(x => x.SettingId == setting.SettingId && x.CompanyId == setting.CompanyId);

                    await Db.DeleteAsync(copy);
                }
            }

            // A value is written only when supplied and different from the current one. It is
            // validated by the definition's DataType, compared case-insensitively, and other types
            // are not checked.
            if (request.Value != null && record.Value != request.Value)
            {
                if (definition.DataType != null)
                {
                    if (definition.DataType.ToLower() == "bool")
                    {
                        // For bool, "true", "false" or an empty string in any letter case is
                        // accepted and stored exactly as given, without the capitalization done
                        // for personal values.
                        if (request.Value.ToLower() != "false" && request.Value.ToLower() != "true" && request.Value.ToLower() != "")
                            throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidBool), MessageEnum.InvalidBool);
                    }
                    else if (definition.DataType.ToLower() == "int")
                    {
                        if (!int.TryParse(request.Value, out var value))
                            throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidInt), MessageEnum.InvalidInt);
                    }
                    else if (definition.DataType.ToLower() == "datetime")
                    {
                        if (!DateTime.TryParse(request.Value, out var date))
                            throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidDateTime), MessageEnum.InvalidDateTime);
                    }
                }

                // Updates only the Value column of the row with the requested Id.
                await Db.UpdateOnlyFieldsAsync(new UserSettingDTO { Value = request.Value }, x => x.Value,
                    x => x.Id == request.Id);
            }
        });

        // The row is read again after the transaction so the response reflects both the override
        // and the value changes.
        return await Get(new UserSettingSetupVisualizationSingleRequest { Id = request.Id });
    }
    #endregion

    #region Helper classes

    /// <summary>
    /// Maps to the table aliased "emp", with its primary key column EmpId exposed as Id.
    /// </summary>
    [Alias("emp")]
    private class EmpDTO
    {
        [PrimaryKey]
        [Alias("EmpId")]
        public int Id { get; set; }
        public string EmpName { get; set; }
        public int CompId { get; set; }
    }
    #endregion
}
