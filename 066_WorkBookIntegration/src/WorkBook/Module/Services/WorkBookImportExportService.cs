/*
 * Moves custom translations, access roles and settings snapshots between WorkBook installations
 * through an external import/export server. Each export wraps its payload in a JSONContainer
 * envelope that records the API version and a table or type tag. The envelope is protected with a
 * fresh random identifier and uploaded, and the server's id and that identifier are joined into
 * the key returned to the caller. Each import downloads by that key, unprotects with the
 * identifier and checks the envelope's version and tag. It then either rewrites rows inside a
 * transaction or, for settings, hands the object back. Upload and Download each build their own
 * client from license values stored in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.Module.Services.Access;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Helpers;
// using WorkBook.RestEngine.Messaging.RedisMessaging; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.CustomExceptions; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Access;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

namespace WorkBook.Integration.WorkBook.Module.Services
{
    /// <summary>
    /// Every request handled here must be authenticated and must carry role "2".
    /// </summary>
    [Authenticate]
    [RequiredRole("2")]
    internal class WorkBookImportExportService : WorkBookService
    {
        /// <summary>
        /// Appended to the per-upload random identifier to form the secret given to
        /// StringProtectHelper, both when protecting in Upload and when unprotecting in Download.
        /// </summary>
        private const string EncryptionSalt = "ENCRYPTION_SALT_PLACEHOLDER";
        /// <summary>
        /// Used only by the access-role import, to attach application group structures to the newly
        /// created role.
        /// </summary>
        private readonly IAccessAddService _accessAddService;

        public WorkBookImportExportService()
        {
            // Both helpers receive this service instance, so they work with this service rather
            // than with separate state.
            _accessAddService = new AccessAddService(new AccessQuerier(this), new BulkProcessor(this));
        }

        /// <summary>
        /// Exports every custom translation of one LCID that has non-empty text, and returns the
        /// key needed to import it elsewhere.
        /// </summary>
        public async Task<GenericStringResponse> Post(ExporzentaTecCustomTranslationRequest request)
        {
            var q = Db.From<LanguageLayerCustom>();
            q.Where(x => x.LCID == request.LCID && x.LanguageText != null && x.LanguageText != "");
            var items = await Db.SelectAsync(q);
            // An LCID with no non-empty custom texts is reported as a user-facing message instead
            // of uploading an empty list.
            if (items.Count() == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoExtraTranslationsToExport), MessageEnum.NoExtraTranslationsToExport);

            // Only LCID, LanguageLayerId and LanguageText are exported, so status, comment and
            // audit columns stay behind on the source system.
            var isoCodes = items.ToList().Select(x => new CustomTranslationMinimumFields
            {
                LCID = x.LCID,
                LanguageLayerId = x.LanguageLayerId,
                LanguageText = x.LanguageText
            }).ToList();
            // The quoted table name is the envelope tag, and the translation import checks for the
            // same value.
            var resultFile = await Upload(GetJSONFromObject(Db.GetQuotedTableName<LanguageLayerCustom>(), isoCodes));
            return new GenericStringResponse {Value = resultFile};
        }

        /// <summary>
        /// Imports translations from a key made by the export above, replacing any existing custom
        /// text for the same (LCID, LanguageLayerId) pairs after copying the old text into the
        /// backup table.
        /// </summary>
        public async Task<bool> Post(ImporzentaTecCustomTranslationRequest request)
        {
            // Fails with a message when the envelope was made by a different API version or
            // carries a tag other than this table's quoted name.
            var jsonBackup = DeserializeJSONContainer<List<CustomTranslationMinimumFields>>(await Download(request.Id), Db.GetQuotedTableName<LanguageLayerCustom>());

            var uniqueTranslations = new List<WBMultiIds>();
            // Each imported row becomes one (LCID, LanguageLayerId) pair, and these pairs select
            // the rows that are backed up and then deleted.
            uniqueTranslations = jsonBackup.Select(x => new WBMultiIds {Id1 = x.LCID, Id2 = x.LanguageLayerId })
                .ToList();

            var query = Db.From<LanguageLayerCustom>();

            // Limits the query to rows whose LCID and LanguageLayerId match one of the imported
            // pairs together, not each column on its own.
            query.WBMultiIn(x => x.LCID, x => x.LanguageLayerId, uniqueTranslations);

            // The select runs on a clone, so the Id condition added to the original query
            // afterwards affects only the delete.
            var backupData = (await Db.WBSelectAsync(query.Clone()))
                .Select(x => new LanguageLayerCustomBackup
                {
                    LanguageLayerId = x.LanguageLayerId,
                    LCID = x.LCID,
                    LanguageText = x.LanguageText,
                    ChangeStatus = x.ChangeStatus,
                    Comment = x.Comment,
                    UpdateResourceId = x.UpdateResourceId,
                    UpdateDate = x.UpdateDate,
                    BackupDate = DateTime.UtcNow
                }).Where(x => x.LanguageText != "" && x.LanguageText != null).ToList();

            // The delete uses the same pair filter plus a non-null Id condition.
            query.Where(x => x.Id != null);
            // The backup, delete and insert are wrapped in CreateTransactionAsync, so they run as
            // one unit of work.
            await CreateTransactionAsync(async () =>
            {
                // Backup rows keep the old text, status and audit fields plus the UTC backup time;
                // rows with null or empty text are not backed up.
                if (backupData.Any())
                    await Db.BulkInsertAsync(backupData);
                // The delete must follow the backup, or the old text would be lost, and must
                // precede the insert, or each pair would end up with both old and new rows.
                await Db.ParameterizeDeleteAsync(query);
                // ChangeStatus becomes 0 for an imported row with null or empty text and 1
                // otherwise, and every row is stamped with the current user and the UTC time.
                var items = jsonBackup.Select(x => new LanguageLayerCustom
                {
                    LanguageLayerId = x.LanguageLayerId,
                    LCID = x.LCID,
                    LanguageText = x.LanguageText,
                    ChangeStatus = string.IsNullOrEmpty(x.LanguageText) ? 0 : 1,
                    Comment = "Automatically imported translation.",
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow
                }).ToList();
                await Db.BulkInsertAsync(items);
            });

            return true;
        }

        /// <summary>
        /// Creates a new access role from an exported role package and copies its structure,
        /// element option, group structure and access request rights onto it. When
        /// ReplaceAccessRoleId is given, users move from the old role to the new one, and the old
        /// role may be deleted.
        /// </summary>
        public async Task<bool> Post(ImporzentaTecUserAccessRolesRequest request)
        {
            var accessRoleContainer = DeserializeJSONContainer<AccessRoleObject>(await Download(request.Id), "\"AccessRole\"");
            var importRole = accessRoleContainer.AccessRole;
            var structureAccess = accessRoleContainer.StructureAccess;
            // ToDictionary throws if the package lists the same element option id twice, and the
            // same holds for group structure ids below.
            var optionAccess = accessRoleContainer.ElementOptionAccess.ToDictionary(
                x => x.ApplicationElementOptionsId);
            var accessRoleGroupStructures = accessRoleContainer.ApplicationGroupStructures.ToDictionary(
                x => x.ApplicationGroupStructureId, y => y.ApplicationGroupAccess);
            var accessRequestAccess = accessRoleContainer.AccessRequests;
            ApplicationAccessRole replaceAccessRole = null;
            if (request.ReplaceAccessRoleId.HasValue)
            {
                // The role to replace is read before the transaction starts; an unknown id leaves
                // it null and is rejected inside the transaction.
                replaceAccessRole = await Db.SingleByIdAsync<ApplicationAccessRole>(request.ReplaceAccessRoleId.Value);
            }

            await CreateTransactionAsync(async () =>
            {
                var dialectProvider = OrmLiteConfig.GetDialectProvider(Db);
                var accessRoleId = 0;
                var replace = request.ReplaceAccessRoleId != null;
                if (replace)
                {
                    if (replaceAccessRole == null)
                        throw new WorkBookServerException("Invalid replacement Id provided");

                    // A replacement must match the imported role in both ResourceType and
                    // UserType, otherwise users would move into a role of another kind.
                    if (replaceAccessRole.ResourceType != importRole.ResourceType ||
                        replaceAccessRole.UserType != importRole.UserType)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ItemsNotOfTheSameImportType),
                            MessageEnum.ItemsNotOfTheSameImportType);
                }

                const string importConstant = " (Imported)";
                const string importConstantTruncationMarker = "... (Imported)";
                const int maxNameSize = 200;
                // Keeps the name within 200 characters. With a 195-character name, 195 >= 189, so
                // the first 186 characters plus the 14-character marker make 200. A 100-character
                // name just gets the 11-character suffix, giving 111.
                if (importRole.Name.Length >= maxNameSize - importConstant.Length)
                    importRole.Name = importRole.Name.Substring(0, maxNameSize - importConstantTruncationMarker.Length) +
                                      importConstantTruncationMarker;
                else
                    importRole.Name += importConstant;
                
                // When replacing, the new role takes the old role's name unchanged and the
                // imported, suffixed name is not used. The true argument makes InsertAsync return
                // the new identity, which becomes accessRoleId.
                var accessRole = await Db.InsertAsync(new ApplicationAccessRole
                {
                    Name = replace ? replaceAccessRole.Name : importRole.Name,
                    ResourceType = importRole.ResourceType,
                    UserType = importRole.UserType,
                    AutoAddNewPages = importRole.AutoAddNewPages,
                    API = importRole.API
                }, true);
                accessRoleId = (int) accessRole;

                //Structure Access
                var structures = Db.From<ApplicationStructure>();
                // Structure ids that no longer exist in ApplicationStructure are dropped, so only
                // known structures are used.
                structures.WBIn(x => x.Id, structureAccess.Distinct().Select(x => x.StructureId));
                structures.Select(x => x.Id);
                var validStructures = (await Db.ColumnAsync<int>(structures)).ToDictionary(x => x);
                // Each triple holds the new role id, the structure id and the access value, and
                // these are the column pairs the UPDATE below joins on.
                var insertStructures = structureAccess
                    .Where(x => validStructures.ContainsKey(x.StructureId))
                    .Select(x => new WBMultiIds
                    {
                        Id1 = accessRoleId, Id2 = x.StructureId, Id3 = x.Access
                    })
                    .ToList();

                // Updates existing access rows for the new role; it inserts nothing. ISNULL(...,
                // -1) on both sides makes two NULLs count as equal, so a NULL-to-NULL row is
                // skipped while NULL-to-2 is written.
                await Db.Exec(async dbCmd =>
                {
                    // The brace placeholders are replaced with the dialect provider's quoted table
                    // and column names before the command runs.
                    dbCmd.CommandText =
                        @"  UPDATE
                                    {ApplicationStructureAccess}
                                SET {ApplicationStructureAccess.Access} = s.Id3
                                FROM {ApplicationStructureAccess}
                                    INNER JOIN #ImportStructures AS s
                                        ON {ApplicationStructureAccess.AccessRoleId} = s.Id1 AND {ApplicationStructureAccess.StructureId} = s.Id2
                                WHERE ISNULL({ApplicationStructureAccess.Access}, -1) <> ISNULL(s.Id3, -1)
                                SELECT @@rowcount"
                            .Replace("{ApplicationStructureAccess}",
                                dialectProvider.Table<ApplicationStructureAccess>())
                            .Replace("{ApplicationStructureAccess.Access}",
                                dialectProvider.Column<ApplicationStructureAccess>(x => x.Access, true))
                            .Replace("{ApplicationStructureAccess.StructureId}",
                                dialectProvider.Column<ApplicationStructureAccess>(x => x.StructureId, true))
                            .Replace("{ApplicationStructureAccess.AccessRoleId}", dialectProvider
                                .Column<ApplicationStructureAccess>(x => x.AccessRoleId, true));
                    // The triples are passed through this parameter under the name
                    // ImportStructures, which the SQL reads as #ImportStructures.
                    dbCmd.Parameters.Add(
                        WBIds.CreateMultiUniqueIdsSqlParameter("ImportStructures",
                            insertStructures));
                    await dbCmd.ExecNonQueryAsync();
                });

                //Element Access
                var options = Db.From<ApplicationElementOptions>();
                // Only element option ids still present in ApplicationElementOptions are kept.
                options.WBIn(x => x.Id, optionAccess.Select(x => x.Value.ApplicationElementOptionsId));
                options.Select(x => x.Id);
                var validOptions = await Db.ColumnAsync<int>(options);
                var validOptionsHash = validOptions.ToWBHashSet();

                var insertedOptions = Db.From<ApplicationElementOptionAccess>();
                insertedOptions.WBIn(x => x.ApplicationElementOptionsId, validOptions);
                insertedOptions.Where(x => x.ApplicationAccessRoleId == accessRoleId);
                insertedOptions.Select(x => x.ApplicationElementOptionsId);
                // Valid options with no row yet for this role are inserted, and the rest are
                // updated. Example: valid {1,2,3}, role already holding {2} gives inserts for 1
                // and 3 and an update for 2.
                var insertedOptionsHashSet = validOptions.Except(await Db.ColumnAsync<int>(insertedOptions)).ToWBHashSet();

                var insertedOptionsList = optionAccess.Where(x => insertedOptionsHashSet.Contains(x.Value.ApplicationElementOptionsId)).Select(x =>
                    new ApplicationElementOptionAccess
                    {
                        ApplicationAccessRoleId = accessRoleId,
                        ApplicationElementOptionsId = x.Value.ApplicationElementOptionsId,
                        Access = x.Value.Access
                    }).ToList();

                await Db.BulkInsertAsync(insertedOptionsList);


                // Options that are valid and already present for the role go to the UPDATE below,
                // which also skips rows whose access already matches.
                var updateOptions = optionAccess.Where(x =>
                        !insertedOptionsHashSet.Contains(x.Value.ApplicationElementOptionsId) &&
                        validOptionsHash.Contains(x.Value.ApplicationElementOptionsId))
                    .Select(x => new WBMultiIds {Id1 = accessRoleId, Id2 = x.Value.ApplicationElementOptionsId, Id3 = x.Value.Access});


                await Db.Exec(async dbCmd =>
                {
                    dbCmd.CommandText =
                        @"  UPDATE
                                                {ApplicationElementOptionAccess}
                                            SET {ApplicationElementOptionAccess.Access} = s.Id3
                                            FROM {ApplicationElementOptionAccess}
                                                INNER JOIN #ImportOptions AS s
                                                    ON {ApplicationElementOptionAccess.AccessRoleId} = s.Id1 AND {ApplicationElementOptionAccess.ApplicationElementOptionsId} = s.Id2
                                            WHERE ISNULL({ApplicationElementOptionAccess.Access}, -1) <> ISNULL(s.Id3, -1)
                                            SELECT @@rowcount"
                            .Replace("{ApplicationElementOptionAccess}",
                                dialectProvider.Table<ApplicationElementOptionAccess>())
                            .Replace("{ApplicationElementOptionAccess.Access}",
                                dialectProvider.Column<ApplicationElementOptionAccess>(x => x.Access, true))
                            .Replace("{ApplicationElementOptionAccess.ApplicationElementOptionsId}", dialectProvider
                                .Column<ApplicationElementOptionAccess>(x => x.ApplicationElementOptionsId, true))
                            .Replace("{ApplicationElementOptionAccess.AccessRoleId}", dialectProvider
                                .Column<ApplicationElementOptionAccess>(x => x.ApplicationAccessRoleId, true));
                    dbCmd.Parameters.Add(
                        WBIds.CreateMultiUniqueIdsSqlParameter("ImportOptions",
                            updateOptions));
                    await dbCmd.ExecNonQueryAsync();
                });

                // Group structure rights for the role are delegated to the access add service,
                // which also receives the role's user type.
                await _accessAddService.AddApplicationGroupStructureToRole(accessRoleId, importRole.UserType, accessRoleGroupStructures);

                var requests = Db.From<AccessRequest>();
                // Only access requests that still exist are linked to the new role; the others in
                // the package are ignored.
                requests.WBIn(x => x.Id, accessRequestAccess.Select(x => x.AccessRequestId));
                requests.Select(x => x.Id);
                var validAccessRequests = (await Db.ColumnAsync<int>(requests)).ToDictionary(x => x);
                var insertAccessRequestAccess = accessRequestAccess.Where(x => validAccessRequests.ContainsKey(x.AccessRequestId))
                    .Select(x => new ApplicationAccessRoleAccessRequest
                    {
                        Access = x.Access,
                        ApplicationAccessRoleId = accessRoleId,
                        AccessRequestId = x.AccessRequestId

                    }).ToList();
                await Db.BulkInsertAsync(insertAccessRequestAccess);

                if (replace)
                {
                    // ReuseConnection is called before the resolved request, which runs while the
                    // transaction is still open.
                    _connectionReuser.ReuseConnection();
                    // Moves the resources of the replaced role onto the new role.
                    await ResolveAsync<bool>(
                        new ApplicationAccessRoleMoveResourcesRequest
                        {
                            FromAccessRoleId = request.ReplaceAccessRoleId.Value,
                            ToAccessRoleId = accessRoleId
                        }, "POST");
                    // The replaced role is deleted only when its Id is above 3; otherwise it is
                    // kept even after its resources have moved.
                    if (replaceAccessRole.Id > 3)
                    {
                        await ResolveAsync(new ApplicationAccessRole {Id = request.ReplaceAccessRoleId.Value},
                            System.Net.Http.HttpMethod.Delete.ToString());
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// Builds a settings snapshot of system variables and of the settings of selected active
        /// companies, uploads it, and records the export. At least one of the two sources must be
        /// requested.
        /// </summary>
        public async Task<bool> Post(ExporzentaTecSettingsRequest request)
        {
            if (string.IsNullOrEmpty(request.Name))
                throw new WorkBookServerException($"{nameof(request.Name)} is required");
            if (!request.IncludeSystemVariables)
            {
                if (request.IncludeCompanyVariables == null || !request.IncludeCompanyVariables.Any())
                    throw new WorkBookServerException($"At least one option from {nameof(request.IncludeSystemVariables)} or {nameof(request.IncludeCompanyVariables)} needs to provided.");
            }

            Dictionary<int, CompanyDetails> activeCompanies = null;
            // Requested company ids that are not in the active company list are dropped. Example:
            // request [5,9] with only 5 active exports company 5 alone.
            List<int> validCompanyIds = request.IncludeCompanyVariables ?? new List<int>();
            if (request.IncludeCompanyVariables != null && request.IncludeCompanyVariables.Any())
            {
                var companies = await ResolveAsync(new CompaniesRequest
                {
                    Active = true
                }, "GET");
                // Name and initials are kept per company id, for labelling each exported company
                // below.
                activeCompanies = companies?.ToDictionary(x => x.Id, y => new CompanyDetails
                {
                    Name = y.Name,
                    Initials = y.Initials
                });
                validCompanyIds = validCompanyIds.Where(x => activeCompanies.ContainsKey(x)).ToList();
            }


            var systemVariables = new List<SystemVariableVirtualization>();
            var companyVariablesDict = new Dictionary<int, List<ResourceSetting>>();
            if (request.IncludeSystemVariables)
            {
                systemVariables = await ResolveAsync(new SystemVariablesVirtualizationRequest(), "GET");
            }

            foreach (var id in validCompanyIds)
            {
                // One settings request is resolved for each remaining company, one after another.
                companyVariablesDict.Add(id, await ResolveAsync(new ResourceSettingsRequest {ResourceId = id}, "GET"));
            }

            var exportObject = new ExportSettingsObject()
            {
                Name = request.Name,
                Comment = request.Comment,
                ResourceId = UserSession.UserId,
                ResourceName = UserSession.DisplayName,
                CreateDate = DateTime.UtcNow,
                ExpiryDate = DateTime.UtcNow.AddMonths(3),
                WorkBookVersion = ApiVersion,
                Domain = Request != null ? Request.GetUrlHostName() : GetMessage(MessageEnum.Text_NotAvailable),
                SystemVariables = new List<ExportSystemVariable>(),
                CompanyVariables = new List<ExportCompany>()
            };

            // Reads a comma-separated list of system variable ids that must stay out of exports;
            // the list is only parsed when system variables are included.
            var nonExportableSystemVariables = GetSystemVariable<string>(SystemVariableEnum.NonExportableSystemVariables);
            var nonExportableSystemVariablesList = new List<SystemVariableEnum>();
            if (!string.IsNullOrEmpty(nonExportableSystemVariables) && request.IncludeSystemVariables)
            {
                try
                {
                    // "3, 17" parses to ids 3 and 17, because int.Parse allows surrounding
                    // whitespace. An entry such as "3,,17" or "x" fails to parse, and that failure
                    // is reported as a configuration error.
                    nonExportableSystemVariablesList =
                        nonExportableSystemVariables.Trim().Split(',').Select(int.Parse).ToList()
                        .Select(x=> (SystemVariableEnum)x).ToList();
                }
                catch (Exception)
                {
                    throw new WorkBookServerException(
                        "The Exception List of Sys Variables for Export/Import is not configured properly. Please contact a WorkBook Administrator to fix this.");
                }
            }

            // System variables whose id is on the non-exportable list are left out of the export.
            foreach (var systemVariable in systemVariables)
            {
                if (!nonExportableSystemVariablesList.Contains(systemVariable.Id))
                {
                    exportObject.SystemVariables.Add(new ExportSystemVariable
                    {
                        Id = systemVariable.Id,
                        Value = systemVariable.Value
                    });
                }
            }
            
            // companyVariablesDict only has entries when company ids were requested, which is also
            // the only case in which activeCompanies is filled.
            foreach (var variablesByCompany in companyVariablesDict)
            {
                var systemVariablesObject = new List<ExportCompanyVariable>();
                foreach (var variable in variablesByCompany.Value)
                {
                    systemVariablesObject.Add(new ExportCompanyVariable
                    {
                        Id = variable.SettingId,
                        Value = variable.Value
                    });
                }

                // Name and initials start as the localized not-available text and are replaced by
                // the company's values when it is in activeCompanies.
                var setValues = (value:GetMessage(MessageEnum.Text_NotAvailable), initials:GetMessage(MessageEnum.Text_NotAvailable));
                if (activeCompanies.ContainsKey(variablesByCompany.Key))
                {
                    setValues.value = activeCompanies[variablesByCompany.Key].Name;
                    setValues.initials = activeCompanies[variablesByCompany.Key].Initials;
                }
                
                exportObject.CompanyVariables.Add(new ExportCompany
                {
                    Id = variablesByCompany.Key,
                    Name = setValues.value,
                    Initials = setValues.initials,
                    ExportCompanyVariables = systemVariablesObject
                });
            }
            // The snapshot is tagged "ExporzentaTecSettings", which the settings import checks
            // for.
            var result = await Upload(
                GetJSONFromObject("\"ExporzentaTecSettings\"", exportObject)
            );

            // The export key is stored on the object before the record is written, so the saved
            // record can be used to fetch the uploaded data later.
            exportObject.Key = result;
            // The settings record is inserted and the ExportSettingsUpdated channel is told its
            // new id and an Insert operation.
            await RunInProcessAsync(async () =>
            {
                var exportSetting = await ResolveAsync(new InsertExportSettingsRequest {ExportObject = exportObject}, "POST");
                SendToChannel("ExportSettingsUpdated",
                    new {ObjectId = exportSetting.Id, Operation = "Insert"});
            });
            return true;
        }

        /// <summary>
        /// Returns the downloaded settings snapshot with its key, without applying any of its
        /// values.
        /// </summary>
        public async Task<ExportSettingsObject> Post(ImporzentaTecSettingsRequest request)
        {
            var exportObject =
                DeserializeJSONContainer<ExportSettingsObject>(await Download(request.Key), "\"ExporzentaTecSettings\"", true);
            exportObject.Key = request.Key;
            return exportObject;
        }


        #region Convert Functions

        /// <summary>
        /// The payload is serialized on its own first and stored as a string inside the envelope,
        /// so the envelope can be read and checked before the payload's type is known.
        /// </summary>
        private string GetJSONFromObject<T>(string tableName, T item)
        {
            return JsonConvert.SerializeObject(new JSONContainer
            {
                WorkBookVersion = ApiVersion,
                TableName = tableName,
                Content = JsonConvert.SerializeObject(item)
            });
        }

        /// <summary>
        /// Rejects the envelope on an API version mismatch, unless told to skip that check, and on
        /// any tag mismatch. Only then is Content deserialized as T.
        /// </summary>
        private T DeserializeJSONContainer<T>(string JSONObject, string TableName, bool skipVersionCompatibilityCheck = false)
        {
            var deserializedData = JsonConvert.DeserializeObject<JSONContainer>(JSONObject);

            if (ApiVersion != deserializedData.WorkBookVersion && !skipVersionCompatibilityCheck)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportVersionMismatch),
                    MessageEnum.ImportExportVersionMismatch);

            if (TableName != deserializedData.TableName)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportIncorrectImportData),
                    MessageEnum.ImportExportIncorrectImportData);

            return JsonConvert.DeserializeObject<T>(deserializedData.Content);
        }

        #endregion

        #region Helper functions

        private async Task<JsonServiceClient> GetClient()
        {
            // The upload server's user name and password are both read from LicenseValue rows,
            // under the keys SubscriptionKey and UtilityServerPassword.
            var userNameRecord =
                await Db.SingleAsync<LicenseValue>(x => x.Key == "SubscriptionKey");
            var passwordRecord =
                await Db.SingleAsync<LicenseValue>(x => x.Key == "UtilityServerPassword");

            // A missing row or an empty value for either key stops the operation with a license
            // message before any network call.
            if (userNameRecord == null || userNameRecord.Value.IsNullOrEmpty() || passwordRecord == null ||
                passwordRecord.Value.IsNullOrEmpty())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportRetrieveLicenseInformationError), MessageEnum.ImportExportRetrieveLicenseInformationError);
            }

            // The server address comes from the application setting ImportExport:ServerEndPoint.
            var client = new JsonServiceClient(
                            _applicationSettings.Get("ImportExport:ServerEndPoint"))
            {
                UserName = userNameRecord.Value,
                Password = passwordRecord.Value
            };

            passwordRecord = null;

            return client;
        }

        /// <summary>
        /// Protects the JSON and uploads it, and returns the key "serverResult-identifier". The
        /// identifier is needed to unprotect the data, and it is not sent to the server outside the
        /// protected content.
        /// </summary>
        private async Task<string> Upload(string JSONObject)
        {
            using (var client = await GetClient())
            {
                string result = "";
                string identifier;
                using (RandomNumberGenerator rngCsp = new RNGCryptoServiceProvider())
                {
                    // 33 random bytes encode to exactly 44 Base64 characters with no padding.
                    // Base64 never uses '-', so the separator added below is the only '-' the
                    // identifier contributes.
                    var randomBytes = new byte[33];
                    rngCsp.GetBytes(randomBytes);
                    identifier = Convert.ToBase64String(randomBytes);
                }
                try
                {
                    // WebServiceException status codes are turned into WorkBookMessageException;
                    // codes without their own message use a general message that includes the
                    // status code and the error text.
                    result = client.Put<string>(new PutImportExportObjectRequest
                    {
                        Content = StringProtectHelper.Protect(JSONObject, identifier + EncryptionSalt)
                    });
                }
                catch (WebServiceException ex)
                {
                    if (ex.StatusCode == 401)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ItemSizeOutsideOfAllowedLimit), MessageEnum.ItemSizeOutsideOfAllowedLimit);

                    throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.UnknownHTTPStatusError), ex.StatusCode, ex.ErrorMessage), MessageEnum.UnknownHTTPStatusError);
                }

                // Surrounding double quotes are trimmed from the server's result before the
                // identifier is appended.
                return $"{result.Trim('"')}-{identifier}";
            }
        }

        /// <summary>
        /// Reverses Upload: splits the key, downloads by the server id and unprotects with the
        /// identifier, turning each failure into a WorkBookMessageException with a message code.
        /// </summary>
        private async Task<string> Download(string identifier)
        {
            using (var client = await GetClient())
            {
                if (identifier.IsNullOrEmpty())
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportRetrieveRequestError), MessageEnum.ImportExportRetrieveRequestError);
                var identifierInfos = identifier.Split('-');
                // The key must split into exactly two parts on '-', and the first part must parse
                // as a Guid. Anything else is reported as incorrect import data.
                if (identifierInfos.Length != 2 || !Guid.TryParse(identifierInfos[0], out var rimGuid))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportIncorrectImportData), MessageEnum.ImportExportIncorrectImportData);
                var salt = identifierInfos[1];

                string result = "";
                try
                {
                    result = client.Get<string>(new GetImportExportObjectRequest
                    {
                        Id = rimGuid
                    });
                }
                catch (WebServiceException ex)
                {
                    if (ex.StatusCode == 401)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ItemSizeOutsideOfAllowedLimit), MessageEnum.ItemSizeOutsideOfAllowedLimit);
                    // A 404 from the server is reported as expired import data.
                    if (ex.StatusCode == 404)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportDataHasExpired), MessageEnum.ImportExportDataHasExpired);

                    throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.UnknownHTTPStatusError), ex.StatusCode, ex.ErrorMessage), MessageEnum.UnknownHTTPStatusError);
                }

                try
                {
                    // A wrong identifier or altered content makes Unprotect throw a
                    // CryptographicException, which is reported as incorrect import data.
                    return StringProtectHelper.Unprotect(result.Trim('"'), salt + EncryptionSalt);
                }
                catch (CryptographicException)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ImportExportIncorrectImportData), MessageEnum.ImportExportIncorrectImportData);
                }
            }
        }

        #endregion

        #region Inner classes

        /// <summary>
        /// The envelope stored on the server. WorkBookVersion and TableName are checked on import,
        /// and Content holds the payload as a JSON string.
        /// </summary>
        protected class JSONContainer
        {
            public string WorkBookVersion { get; set; }
            public string TableName { get; set; }
            public string Content { get; set; }
        }

        #endregion
    }
}
