/*
 * Settings service endpoints that patch a division, update a WhereAbout, and read and write export
 * and import settings records. Patch and Put check settings access first, while both Post
 * endpoints accept only in-process requests from internal user accounts. Importing finds the
 * export settings whose Id is the import key's prefix and rejects mismatched resource or version
 * without throwing. It then gathers the mapping lists for each enabled dimension and hands them to
 * InsertImportSettings inside a single transaction. The history Get turns JSON-string columns back
 * into typed lists.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Functionality; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
// using WorkBook.Shared.ServiceModel.Responses.Settings.Integration.ImportExport; (namespace held by no part)

namespace WorkBook.Settings.Module.Services
{
    public partial class SettingsService : WorkBookService
    {
        #region Dimensions

        /// <summary>
        /// Saves a division.
        /// </summary>
        /// <param name="request">The request with the new division fields.</param>
        /// <returns>A task containing the created division.</returns>
        public async Task<Shared.ServiceModel.DTO.Settings.Dimensions.SettingsDivisionDTO> Patch(
            Shared.ServiceModel.Requests.Settings.Dimensions.SettingsDivisionPatchRequest request)
        {
            // The access check runs first, so an unauthorised caller fails before any patch is
            // applied or any query runs.
            await CheckAccessToSettings((int?)null, true);

            // The returned wrapper exposes the post-patch values through Current, reports
            // per-field changes through Changed, and persists through Execute; the checks below
            // rely on all three.
            var patchDataObject = await this.PatchObject<Shared.ServiceModel.DTO.Settings.Dimensions.SettingsDivisionDTO>(_userSessionProvider, request.Patch);

            // The query excludes the division's own Id, so re-saving a division under its current
            // name is not a duplicate; e.g. division 5 named "Sales" only conflicts with another
            // row named "Sales" whose Id is not 5.
            var existingDivision = ServiceStackHacks.ExistsAsync(Db, Db.From<Shared.ServiceModel.DTO.Settings.Dimensions.SettingsDivisionDTO>()
                .Where(x => x.Name == patchDataObject.Current.Name && x.Id != patchDataObject.Current.Id));

            // The duplicate check applies whether or not Name was part of the patch, and it runs
            // before the blank-name check.
            if (await existingDivision)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ADMINISTRATION_CANNOT_SAVE_DIVISION_WITH_SAME_NAME), MessageEnum.ADMINISTRATION_CANNOT_SAVE_DIVISION_WITH_SAME_NAME);
            }

            // A blank name is rejected only when this patch changes Name.
            if (patchDataObject.Changed(x => x.Name) && string.IsNullOrWhiteSpace(patchDataObject.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ADMINISTRATION_CANNOT_SAVE_DIVISION_WITHOUT_NAME), MessageEnum.ADMINISTRATION_CANNOT_SAVE_DIVISION_WITHOUT_NAME);
            }

            // Nothing has been written until this call, so either validation failure above leaves
            // the database untouched.
            return await patchDataObject.Execute(true);
        }

        #endregion Dimensions

        #region WhereAbout
        /// <summary>
        /// Update the WhereAbout.
        /// </summary>
        /// <param name="request">The new WhereAbout field changes <see cref="WhereAbout"/>. </param>
        /// <returns>A task compromised of the <see cref="WhereAbout"/>. </returns>
        public async Task<WhereAbout> Put(WhereAbout request)
        {
            await CheckAccessToSettings((int?)null, true);

            // Every column is written from the request. Re-reading through Get makes the response
            // and the broadcast carry the stored row rather than the incoming object.
            await Db.UpdateAsync(request);

            var result = await Get(new WhereAboutRequest { Id = request.Id });

            // Channel subscribers receive the event name, the id, the full record as message, and
            // type "Update".
            SendToChannel("WhereAboutTypeUpdated", new { id = result.Id, message = result, type = "Update" });

            return result;
        }
        #endregion WhereAbout

        #region ExportImport

        /// <summary>
        /// Gets the export settings base on the request sent.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task<ExportSettings> Get(SingleExportSettingRequest request)
        {
            // Key takes precedence over Id, so when both are given Id is ignored. If neither is
            // given, a server exception is raised. A lookup that matches nothing returns null.
            if (!string.IsNullOrEmpty(request.Key))
                return await Db.SingleWhereAsync<ExportSettings>(nameof(ExportSettings.Key), request.Key);
            else if (request.Id != null)
                return await Db.SingleByIdAsync<ExportSettings>(request.Id);
            else
                throw new WorkBookServerException($"{nameof(ExportSettings.Key)} or {nameof(ExportSettings.Id)} needs to be provided.");
        }

        /// <summary>
        /// Gets all import settings in the database.
        /// </summary>
        /// <returns></returns>
        public async Task<List<ImportSettings>> Get(BaseRequest request)
        {
            // Every ImportSettings row is returned unfiltered; the request's fields are not used.
            return await Db.SelectAsync<ImportSettings>();
        }

        /// <summary>
        /// Saves the export settings into the database.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookServerException"></exception>
        public async Task<ExportSettings> Post(InsertExportSettingsRequest request)
        {
            // Calls from outside the process are refused before anything else is inspected.
            if (!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied!");
            }

            if (request.ExportObject is null)
                throw new WorkBookServerException($"{nameof(request.ExportObject)} is null");

            if (UserSession.UserAccountType != UserAccountType.Internal)
            {
                throw MessageException(MessageEnum.ADMIN_TASK_RESERVED_FOR_IT);
            }

            // Only a flag for system variables and a comma-joined list of company Initials are
            // stored, not the variable values; e.g. companies "AB" and "CD" give "AB,CD". A null
            // or empty list leaves the flag false or the string null, which later disables that
            // part of an import.
            bool systemVariables = false;
            string companyVariables = null;

            if (request.ExportObject.SystemVariables != null && request.ExportObject.SystemVariables.Any())
            {
                systemVariables = true;
            }

            if (request.ExportObject.CompanyVariables != null && request.ExportObject.CompanyVariables.Any())
            {
                companyVariables = request.ExportObject.CompanyVariables.Select(x => x.Initials).Join(",");
            }

            var record = new ExportSettings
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
                SystemVariables = systemVariables,
                CompanyVariables = companyVariables
            };

            // The insert runs in a transaction, and the returned record is the locally built
            // object.
            await CreateTransactionAsync(() =>
            {
                return Db.InsertAsync(record);

            });

            return record;
        }

        /// <summary>
        /// Inserts the export settings detail into the database. Along with the historical export settings.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookServerException"></exception>
        public async Task<ImportSettings> Post(InsertImportSettingsRequest request)
        {
            if (!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied!");
            }

            if (UserSession.UserAccountType != UserAccountType.Internal)
            {
                throw MessageException(MessageEnum.ADMIN_TASK_RESERVED_FOR_IT);
            }

            // The text before the first underscore in the import key is used as the export
            // settings Id; e.g. "42_x" looks up Id "42", and a null key looks up a null Id.
            var exportSettings = await SingleByIdAsync<ExportSettings>(request.ImportObject.Key?.Split("_")[0]).ConfigureAwait(false);
            WorkBookMessageException message;
            // Each of the three validation failures returns rather than throws. It marks the
            // import unsuccessful, fills FailedMessage, copies the messages joined by " - " into
            // Response.Error only when the response is already an error, and returns the import
            // object.
            if (exportSettings is null)
            {
                message = MessageException(MessageEnum.ICLASS_MISSING_EXPORT_KEY);
                request.ImportObject.Success = false;
                request.ImportObject.FailedMessage = message.GetMessageList();

                if (Response.IsErrorResponse())
                    Response.Error = request.ImportObject.FailedMessage.Join(" - ");

                return request.ImportObject;
            }

            // A resource mismatch additionally sets InactiveDimensions, unlike the other two
            // failures.
            if (exportSettings.ResourceId != request.ImportObject.ResourceId)
            {
                message = MessageException(MessageEnum.RESOURCE_LICENSE_MISMATCH);
                request.ImportObject.Success = false;
                request.ImportObject.InactiveDimensions = true;
                request.ImportObject.FailedMessage = message.GetMessageList();

                if (Response.IsErrorResponse())
                    Response.Error = request.ImportObject.FailedMessage.Join(" - ");

                return request.ImportObject;
            }

            // Versions are compared ignoring case, and two null versions count as equal.
            if (!string.Equals(exportSettings.WorkBookVersion, request.ImportObject.WorkBookVersion, StringComparison.OrdinalIgnoreCase))
            {
                message = MessageException(MessageEnum.WORKBOOK_EXPORT_DIFFERENT_VERSIONS);
                request.ImportObject.Success = false;
                request.ImportObject.FailedMessage = message.GetMessageList();

                if (Response.IsErrorResponse())
                    Response.Error = request.ImportObject.FailedMessage.Join(" - ");

                return request.ImportObject;
            }

            // Each list pairs a source item with its target. A disabled kind gets an empty list,
            // so InsertImportSettings receives no mappings for it. Drivers depend only on the
            // export's Drivers flag. System variables need both the import not disabling them and
            // the export flag. Company variables need the non-blank initials string saved by the
            // export Post. All lists are read before the transaction opens.
            var allDivisionExportResults = request.ImportObject.DivisionsDisabled ? new List<KeyValuePair<DivisionDTO, DivisionDTO>>() : await AllExportDivisions(request.ImportObject.Key).ConfigureAwait(false);
            var allDepartmentExportResults = request.ImportObject.DepartmentsDisabled ? new List<KeyValuePair<DepartmentDTO, DepartmentDTO>>() : await AllExportDepartments(request.ImportObject.Key).ConfigureAwait(false);
            var allPositionExportResults = request.ImportObject.PositionsDisabled ? new List<KeyValuePair<PositionDTO, PositionDTO>>() : await AllExportPositions(request.ImportObject.Key).ConfigureAwait(false);
            var allDriverExportResults = !exportSettings.Drivers ? new List<KeyValuePair<Driver, Driver>>() : await AllExportDriver(request.ImportObject.Key).ConfigureAwait(false);
            var allSystemVariableExportResults = !request.ImportObject.SystemVariablesDisabled && exportSettings.SystemVariables ? await AllExportSystemVariables(request.ImportObject.Key).ConfigureAwait(false) : new List<KeyValuePair<ImportSystemVariable, SystemVariable>>();
            var allCompanyVariablesResults = !request.ImportObject.CompanyVariablesDisabled && !string.IsNullOrWhiteSpace(exportSettings.CompanyVariables) ? await AllExportCompanyVariables(request.ImportObject.Key).ConfigureAwait(false) : new List<KeyValuePair<ImportCompany, Company>>();

            // Inserting every mapping kind in one transaction means the import is stored whole or
            // not at all.
            await CreateTransactionAsync(async () => await InsertImportSettings(request, allDivisionExportResults, allDepartmentExportResults, allPositionExportResults, allSystemVariableExportResults, allCompanyVariablesResults, allDriverExportResults)).ConfigureAwait(false);

            return request.ImportObject;
        }

        public async Task<ImportSettingsValuesVisualization> Get(ImportSettingsHistoryRequest request)
        {
            ImportSettingsValuesVisualization returnResult = new ImportSettingsValuesVisualization();
            returnResult.Id = request.Id;
            // A missing history Id throws rather than returning an empty visualization.
            var record = await Db.SingleByIdAsync<ImportSettingsValues>(request.Id);
            if (record is null) { throw MessageException(MessageEnum.ICLASS_NO_EXPORT_ID_FOR_SETTINGS_HISTORY); }
            // System and company variables are stored as JSON strings in the history row and are
            // deserialized back into typed lists here.
            JsonStringSerializer jsonStringSerializer = new JsonStringSerializer();
            returnResult.SystemVariables = jsonStringSerializer.DeserializeFromString<List<ImportSystemVariable>>(record.SystemVariables);
            returnResult.CompanyVariables = jsonStringSerializer.DeserializeFromString<List<ImportCompany>>(record.CompanyVariables);
            return returnResult;
        }

        #endregion
    }
}
