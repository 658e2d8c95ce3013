/*
 * Handles settings requests for divisions, technologies, resource required fields and
 * export/import settings records, all through the OrmLite connection Db. Most writes first await
 * CheckAccessToSettings, while reads do not. The Put handlers insert a row and then read it back
 * by its new identity. Required-field writes publish a ResourceRequiredFieldNotification with
 * SendToChannel after the database change. An export insert writes a summary row and a values row
 * in one transaction, and both rows share the same id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;

using UpdateType = WorkBook.Shared.DataAccess.Enums.EUpdateType;

namespace WorkBook.Settings.Module.Services;

public partial class SettingsService : WorkBookService
{
    /// <summary>
    /// Batch read that returns the divisions whose ids match the requests. A null or empty array
    /// returns an empty list without querying.
    /// </summary>
    public async Task<List<SettingsDivisionDTO>> Get(SettingsDivisionRequest[] requests)
    {
        if (requests?.Length > 0)
        {
            return await Db.WBSelectByIdsAsync<SettingsDivisionDTO>(requests.Select(q => q.Id));
        }

        return new List<SettingsDivisionDTO>();
    }

    public async Task<SettingsDivisionDTO> Patch(SettingsDivisionPatchRequest request)
    {
        await CheckAccessToSettings();

        // Patch.Current holds the state after the patch is applied, so the checks below validate
        // the result before Execute writes it.
        var patch = await this.PatchObject<SettingsDivisionDTO>(_userSessionProvider, request.Patch);

        var divisionExistsQuery = Db.From<SettingsDivisionDTO>();

        // The row being patched is excluded, so keeping its own name is not a conflict. For
        // example, patching the comment of division 5 named "Sales" matches no other row.
        divisionExistsQuery.Where(x => x.Name == patch.Current.Name && x.Id != patch.Current.Id);

        if (await Db.ExistsAsync(divisionExistsQuery))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsService_Division_Exists), MessageEnum.SettingsService_Division_Exists);
        }

        // A patch that blanks the name is refused.
        if (patch.Changed(x => x.Name) && string.IsNullOrWhiteSpace(patch.Current.Name))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EditUser_NameTooSmall_Error), MessageEnum.EditUser_NameTooSmall_Error);
        }

        // Reached only after both the uniqueness check and the blank-name check pass.
        return await patch.Execute(true);
    }

    public async Task<SettingsDivisionDTO> Put(SettingsDivisionPutRequest request)
    {
        await CheckAccessToSettings();

        // A blank or whitespace name is replaced by "<New>" before any check runs.
        if (string.IsNullOrWhiteSpace(request.Name))
        {
            request.Name = "<New>";
        }

        var divisionExistsQuery = Db.From<SettingsDivisionDTO>()
                                    .Where(x => x.Name == request.Name);

        // The uniqueness check also covers "<New>": once one unnamed division exists, a second
        // blank Put fails here.
        if (await Db.SingleAsync(divisionExistsQuery) != null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsService_Division_Exists), MessageEnum.SettingsService_Division_Exists);
        }

        // The limit counts characters after the default name is applied: 198 characters pass and
        // 199 are rejected.
        if (request.Name.Length >= 199)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsService_Division_TooLong), MessageEnum.SettingsService_Division_TooLong);
        }

        if (await Db.SingleAsync<SettingsDivisionDTO>(x => x.Name == request.Name && request.Name != "<New>") != null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsService_MultipleNamedDivisions) + " " + request.Name, MessageEnum.SettingsService_MultipleNamedDivisions);
        }

        // Stamps the acting user, the UTC time and the insert update type. selectIdentity returns
        // the generated key, which is cast to int.
        var divisionId = (int)await this.Db.InsertAsync(new SettingsDivisionDTO
        {
            Name = request.Name,
            UpdateResourceId = UserSession.UserId,
            UpdateDate = DateTime.UtcNow,
            UpdateType = (int)UpdateType.Insert
        }, selectIdentity: true);

        // Re-reads the new division so the response matches the stored row.
        return await Get(new SettingsDivisionRequest { Id = divisionId });
    }

    /// <summary>
    /// Returns every technology ordered by Id, and ignores the request's contents.
    /// </summary>
    public async Task<List<SettingsTechnology>> Get(SettingsTechnologyRequest request)
    {
        var query = Db.From<SettingsTechnology>()
                      .OrderBy(x => x.Id);

        return await Db.SelectAsync(query);
    }


    public async Task<SettingsTechnology> Get(SettingsTechnologyGetRequest request)
    {
        // Returns null when no technology has this id.
        return await Db.SingleByIdAsync<SettingsTechnology>(request.Id);
    }

    public async Task<List<SettingsTechnology>> Get(SettingsTechnologyGetRequest[] requests)
    {
        if (requests?.Length > 0)
        {
            return await Db.WBSelectByIdsAsync<SettingsTechnology>(requests.Select(q => q.Id));
        }

        return new List<SettingsTechnology>();
    }

    public async Task<SettingsTechnology> Patch(SettingsTechnologyPatchRequest request)
    {
        await CheckAccessToSettings();

        var patch = await this.PatchObject<SettingsTechnology>(_userSessionProvider, request.Patch);

        // Blank names are refused only when the patch changes Name, so a patch that leaves an
        // existing blank name untouched still passes.
        if (patch.Changed(x => x.Name) && string.IsNullOrWhiteSpace(patch.Current.Name))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EditUser_NameTooSmall_Error), MessageEnum.EditUser_NameTooSmall_Error);
        }

        return await patch.Execute(true);
    }

    public async Task<SettingsTechnology> Put(SettingsTechnologyPutRequest request)
    {
        await CheckAccessToSettings();

        if (string.IsNullOrWhiteSpace(request.Name))
        {
            request.Name = "<New>";
        }

        // Uses the same 199-character limit and message as divisions. No duplicate-name query runs
        // for technologies.
        if (request.Name.Length >= 199)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SettingsService_Division_TooLong), MessageEnum.SettingsService_Division_TooLong);
        }

        var technologyId = (int)await this.Db.InsertAsync(new SettingsTechnology
        {
            Name = request.Name
        }, selectIdentity: true);

        // The inserted technology is fetched by its generated id through the single-id Get.
        return await Get(new SettingsTechnologyGetRequest { Id = technologyId });
    }

    public async Task<bool> Delete(SettingsTechnologyDeleteRequest request)
    {
        await CheckAccessToSettings();

        // Returns true whether or not a row with this id existed.
        await Db.DeleteAsync<SettingsTechnology>(x => x.Id == request.Id);

        return true;
    }

    public async Task<bool> Delete(SettingsTechnologyDeleteRequest[] requests)
    {
        await CheckAccessToSettings();

        // Removes all listed ids in one call after a single access check.
        await Db.DeleteByIdsAsync<SettingsTechnology>(requests.Select(x => x.Id));

        return true;
    }
    
    /// <summary>
    /// Returns every required-field row without filtering.
    /// </summary>
    public async Task<List<ResourceRequiredField>> Get(ResourceRequiredFieldsRequest request)
    {
        var query = Db.From<ResourceRequiredField>();

        return await Db.SelectAsync(query);
    }

    [RequiredRole("1")]
    public async Task<ResourceRequiredField> Put(ResourceRequiredFieldPutRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        await CheckAccessToSettings();

        // The property must exist as a definition. An unknown PropertyId throws a message carrying
        // the id.
        var fieldDefinition = await Db.SingleByIdAsync<ResourceRequiredFieldPropertyDefinition>(request.PropertyId);

        if (fieldDefinition == null)
        {
            throw MessageException(MessageEnum.ResourceRequiredField_Error_InvalidProperty, request.PropertyId.ToString());
        }

        #region Validation

        // Each property can be required at most once, and the error names the property through its
        // definition.
        if (await Db.ExistsAsync<ResourceRequiredField>(rrf => rrf.PropertyId == request.PropertyId))
        {
            throw MessageException(MessageEnum.ResourceRequiredField_Error_PropertyAlreadyUsed, fieldDefinition.Name);
        }

        #endregion

        var field = new ResourceRequiredField
            {
                PropertyId = request.PropertyId
            };

        var fieldId = (int)await Db.InsertAsync(field, selectIdentity: true);

        // Built after the insert so listeners receive the generated id together with the property.
        var notification = new ResourceRequiredFieldNotification();

        notification.Id = fieldId;
        notification.PropertyId = request.PropertyId;
        notification.Type = NotificationType.Insert;

        SendToChannel(notification);

        // Returns the row as stored rather than the local object.
        return await Db.SingleByIdAsync<ResourceRequiredField>(fieldId);
    }

    [RequiredRole("1")]
    public async Task<bool> Delete(ResourceRequiredFieldDeleteRequest request)
    {
        await CheckAccessToSettings();

        // A missing field returns false with no delete and no notification.
        var field = await Db.SingleByIdAsync<ResourceRequiredField>(request.Id);

        if (field == null)
            return false;

        await Db.DeleteByIdAsync<ResourceRequiredField>(request.Id);

        // Filled from the row read before deletion, because that row no longer exists afterwards.
        var notification = new ResourceRequiredFieldNotification();

        notification.Id = field.Id;
        notification.PropertyId = field.PropertyId;
        notification.Type = NotificationType.Delete;

        SendToChannel(notification);

        return true;
    }

    [RequiredRole("1")]
    public async Task<ResourceRequiredField> Patch(ResourceRequiredFieldPatchRequest request)
    {
        await CheckAccessToSettings();

        var patchedFields = await this.PatchObject<ResourceRequiredField>(_userSessionProvider, request.Patch);

        // Id and PropertyId are named as disallowed changes for this patch.
        patchedFields.CheckForDisallowedChanges(rrf => new
                                                           {
                                                               rrf.Id,
                                                               rrf.PropertyId
                                                           });

        // Current is reused for both the notification and the return value, so no re-read follows
        // the write.
        await patchedFields.Execute(false);

        var notification = new ResourceRequiredFieldNotification();

        notification.Id = patchedFields.Current.Id;
        notification.PropertyId = patchedFields.Current.PropertyId;
        notification.Type = NotificationType.Update;

        SendToChannel(notification);

        return patchedFields.Current;
    }

    public async Task<List<ResourceRequiredFieldPropertyDefinition>> Get(ResourceRequiredFieldPropertyDefinitionsRequest request)
    {
        // Unlike the other reads, a null request throws here instead of running the query.
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var query = Db.From<ResourceRequiredFieldPropertyDefinition>();

        return await Db.SelectAsync(query);
    }

    public async Task<ExportSettings> Post(InsertExportSettingsRequest request)
    {
        // Only in-process calls are accepted. Any other caller gets a server exception before the
        // payload is inspected.
        if (!this.Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("Access denied!");
        }

        if (request.ExportObject == null)
        {
            throw new WorkBookServerException($"{nameof(request.ExportObject)} is null");
        }

        // Even in-process callers must have a session whose account type is system administrator.
        if (this.UserSession.UserAccountType != (int)AccountType.SystemAdministrator)
        {
            throw this.MessageException(MessageEnum.InsertExportSettingsRequest_AccountType_Error);
        }

        // The summary keeps only markers. SystemVariables becomes true when any system variable is
        // present. CompanyVariables holds the comma-joined initials, so companies "AB" and "CD"
        // give "AB,CD". It stays null when the list is null or empty.
        var hasSystem = false;
        string hasCompany = null;

        if (request.ExportObject.SystemVariables != null && request.ExportObject.SystemVariables.Any())
        {
            hasSystem = true;
        }

        if (request.ExportObject.CompanyVariables != null && request.ExportObject.CompanyVariables.Any())
        {
            hasCompany = request.ExportObject.CompanyVariables.Select(x => x.Initials).Join(",");
        }

        var row = new ExportSettings
            {
                Key = request.ExportObject.Key,
                Name = request.ExportObject.Name,
                Comment = request.ExportObject.Comment,
                ResourceId = request.ExportObject.ResourceId,
                ResourceName = request.ExportObject.ResourceName,
                WorkBookVersion = request.ExportObject.WorkBookVersion,
                Domain = request.ExportObject.Domain,
                CreateDate = request.ExportObject.CreateDate,
                ExpiryDate = request.ExportObject.ExpiryDate,
                SystemVariables = hasSystem,
                CompanyVariables = hasCompany
            };

        // Both inserts share one transaction. The values row takes the summary's generated id as
        // its own Id, pairing the two rows one-to-one.
        await this.CreateTransactionAsync(async () =>
            {
                var id = (int)await Db.InsertAsync(row, selectIdentity: true);

                // The full variable lists are stored as JSON. An empty list is still serialized,
                // while only a null list stores null.
                await Db.InsertAsync(new ExportSettingsValues
                    {
                        Id = id,
                        SystemVariables = request.ExportObject.SystemVariables != null ? request.ExportObject.SystemVariables.ToSafeJson() : null,
                        CompanyVariables = request.ExportObject.CompanyVariables != null ? request.ExportObject.CompanyVariables.ToSafeJson() : null
                    });

                // The id is copied onto row inside the transaction, so the returned summary
                // carries it.
                row.Id = id;
            });

        return row;
    }

    public async Task<List<ExportSettings>> Get(ExportSettingsRequest request)
    {
        // Returns the summary rows only, without the stored variable JSON.
        return await Db.SelectAsync<ExportSettings>();
    }

    public async Task<ExportSettings> Get(SingleExportSettingRequest request)
    {
        // Key takes precedence over Id. When neither is supplied, the method throws.
        if (!string.IsNullOrEmpty(request.Key))
        {
            return await Db.SingleWhereAsync<ExportSettings>("Key", request.Key);
        }
        
        if (request.Id.HasValue)
        {
            return await Db.SingleByIdAsync<ExportSettings>(request.Id);
        }

        throw new WorkBookServerException($"{nameof(request.Key)} or {nameof(request.Id)} needs to be provided.");
    }
    
    public async Task<List<ImportSettings>> Get(ImportSettingsRequest request)
    {
        // Returns every import settings row, and ignores the request's contents.
        return await Db.SelectAsync<ImportSettings>();
    }
}
