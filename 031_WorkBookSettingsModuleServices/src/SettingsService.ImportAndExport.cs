/*
 * Records the import of a previously exported settings package and serves related export and
 * import data. Post checks that the request carries a key and at least one variable list, looks up
 * the export by that key, and copies its metadata into a new import header. The header and its
 * JSON-serialized values are then written in one transaction, sharing one id. Get reads those
 * values back, Patch lets only the export's Archived flag change, and Delete removes expired
 * exports. Each change is announced on a channel with the id and action.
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
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

namespace WorkBook.Settings.Module.Services
{
    [Authenticate]
    public partial class SettingsService : WorkBookService
    {
        #region Post

        [RequiredRole("1")]
        public async Task<ImportSettings> Post(InsertImportSettingsRequest request)
        {
            var impSettings = new ImportSettings();

            if (request.InsertSettingsObject == null)
                throw new WorkBookServerException("{0} is null".Fmt("InsertSettingsObject"));

            if (string.IsNullOrEmpty(request.InsertSettingsObject.Key))
                throw new WorkBookServerException("{0} is null".Fmt("Key"));

            // Throws unless at least one list has an item. For example, an empty SystemVariables
            // list with null CompanyVariables is rejected.
            if (request.InsertSettingsObject.SystemVariables == null && request.InsertSettingsObject.CompanyVariables == null ||
                !((request.InsertSettingsObject.SystemVariables?.Any() ?? false) || (request.InsertSettingsObject.CompanyVariables?.Any() ?? false)))
                throw new WorkBookServerException("Nothing to add");

            ExportSettingsObject orgExportObject = null;

            // The export is looked up by key. A null result means no export exists for that key
            // and is reported as not found.
            await RunInProcessAsync(async () =>
            {
                orgExportObject = await ResolveAsync<ExportSettingsObject>(new ImporzentaTecSettingsRequest() { Key = request.InsertSettingsObject.Key });
            });

            if (orgExportObject == null)
                throw MessageException(MessageEnum.ExportImportNotFound);

            impSettings.Key = request.InsertSettingsObject.Key;

            // Copies the export's metadata into the import header, so the import record keeps the
            // export's details on its own.
            impSettings.ExportComment = orgExportObject.Comment;
            impSettings.ExportDate = orgExportObject.CreateDate;
            impSettings.ExportDomain = orgExportObject.Domain;
            impSettings.ExportResourceId = orgExportObject.ResourceId;
            impSettings.ExportResourceName = orgExportObject.ResourceName;
            impSettings.ExporzentaTecVersion = orgExportObject.WorkBookVersion;
            impSettings.ExportExpiryDate = orgExportObject.ExpiryDate;
            impSettings.ExportName = orgExportObject.Name;
            // The import is stamped in UTC with the current user's id and the running API version.
            impSettings.ImportDate = DateTime.UtcNow;
            impSettings.ImportResourceId = UserSession.UserId;
            impSettings.ImporzentaTecVersion = ApiVersion;

            await CreateTransactionAsync( async () =>
            {
                // With selectIdentity, InsertAsync returns the new header key, which is then
                // reused as the values row's Id so the two rows pair one-to-one.
                var id = (int)await Db.InsertAsync(impSettings, selectIdentity: true);

                await Db.InsertAsync(new ImportSettingsValues()
                {
                    Id = id,
                    SystemVariables = request.InsertSettingsObject.SystemVariables != null ? request.InsertSettingsObject.SystemVariables.ToSafeJson() : null,
                    CompanyVariables = request.InsertSettingsObject.CompanyVariables != null ? request.InsertSettingsObject.CompanyVariables.ToSafeJson() : null
                });

                // Assigns the returned id so both the caller's result and the channel message
                // carry the new key.
                impSettings.Id = id;

                // The notification is sent inside the transaction delegate, after both inserts
                // have run.
                SendToChannel("ImportSettingsUpdated", new { impSettings.Id, Action = "Insert" });
            });

            return impSettings; 
        }

        public async Task<ImportSettingsValuesVisualization> Get(ImportSettingsHistoryRequest request)
        {
            var result = new ImportSettingsValuesVisualization() { Id = request.Id };

            // Values rows share their key with the import header, so the request's Id works for
            // both.
            var parent = await Db.SingleByIdAsync<ImportSettingsValues>(request.Id);

            if(parent == null)
                throw MessageException(MessageEnum.ExportImportNotFound);

           var stringSerializer = new ServiceStack.Text.JsonStringSerializer();

           // Turns the JSON strings written by Post back into typed lists.
           result.SystemVariables = stringSerializer.DeserializeFromString<List<ImportSystemVariable>>(parent.SystemVariables);
           result.CompanyVariables = stringSerializer.DeserializeFromString<List<ImportCompany>>(parent.CompanyVariables);
 
            return result;
        }

        [RequiredRole("1")]
        public async Task<ExportSettings> Patch(ExportSettingsPatchRequest request)
        {
            var patchRequest = await this.PatchObject<ExportSettings>(_userSessionProvider, request.Patch);

            // Rejects a patch that touches any field other than Archived.
            patchRequest.CheckForAllowedChanges(x => new { x.Archived });

            var result = await patchRequest.Execute(true);

            SendToChannel("ExportSettingsUpdated", new { result.Id, Action = "Update" });

            return result;
        }

        #endregion

        [RequiredRole("1")]
        public async Task<bool> Delete(ExportSettingsDeleteRequest request)
        {
            // Reuses the single-export Get handler of this class to load the record.
            var export = await Get(new SingleExportSettingRequest() { Id = request.Id });

            if (export == null)
                throw MessageException(MessageEnum.ExportImportNotFound);

            // Deletion is allowed only once the expiry date is not in the future. An expiry equal
            // to the current time passes.
            if (export.ExpiryDate > DateTime.UtcNow)
                throw new WorkBookServerException("You can only delete expired exports.");

            await CreateTransactionAsync(async () =>
            {
                // The values row is removed before its header, and both use the same id. Sharing
                // one transaction means either both are deleted or neither is.
                await Db.DeleteByIdAsync<ExportSettingsValues>(export.Id);
                await Db.DeleteByIdAsync<ExportSettings>(export.Id);

                SendToChannel("ExportSettingsUpdated", new { export.Id, Action = "Delete" });

                return true;
            });

            return true;
        }
    }
}
