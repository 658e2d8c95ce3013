/*
 * Applies an uploaded settings export to the local database. The request carries the imported
 * items, and the staged export row in LMXImportExportData supplies the metadata returned in
 * ImportSettings. After validating the request and filling that metadata, one
 * CreateTransactionAsync callback processes setting types, tables, mapping data types, menus,
 * system variables and company variables in that order. The shared
 * MissingBackwardCompatibilityReferences map links imported ids to local ids: earlier sections add
 * to it, and the variable sections read it to set column defaults and TableSettingsId. The staged
 * export row is deleted as the callback's last step.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Security.Cryptography;
using ServiceStack.Text;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;
using WorkBook.Shared.ServiceModel.Requests.Integration;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Data.Type; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Data.Type; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.Requests.Localisation; (namespace held by no part)

namespace WorkBook.Settings.Module.Services;

/// <summary>
///     SettingsService Entity Type settings
/// </summary>
public partial class SettingsService
{
    /// <summary>
    ///     Insert System Variables from a import file.
    /// </summary>
    public async Task<ImportSettings> InsertImportSettings(InsertImportSettingsRequest request)
    {
        // Receives the key and the export and import metadata set below; the transaction sections
        // do not write to it.
        var impSettings = new ImportSettings();

        // Check request object is filled
        if (request.InsertSettingsObject == null)
            throw new WorkBookServerException($"{nameof(request.InsertSettingsObject)} is null");
        // The key must be non-empty, so a null or "" key fails with a message naming Key.
        if (string.IsNullOrEmpty(request.InsertSettingsObject.Key))
            throw new WorkBookServerException($"{nameof(request.InsertSettingsObject.Key)} is null");
        // Rejects a request with nothing in either variable list. Example: with SystemVariables
        // empty and CompanyVariables null, the second clause becomes !false && !(null ?? false),
        // which is true, so it throws. One non-empty list is enough to pass, even if the other is
        // null.
        if ((request.InsertSettingsObject.SystemVariables == null && request.InsertSettingsObject.CompanyVariables == null) 
            || (!(request.InsertSettingsObject.SystemVariables?.Any() ?? false) && !(request.InsertSettingsObject.CompanyVariables?.Any() ?? false)))
            throw new WorkBookServerException("Nothing to add");

        // Import settings isn't in the LMX format but rather a ServiceStack.DataMap and an object need to sent with the export.
        // Have done things in this strange way so as not affect the processes and so as not to have to edited an already export import file.
        // Also messy existing code was not touched in this way so it wont break anything.

        // Getting the sent DataMap export object that was uploaded.
        ExportImportObject? orgExportObject = null;
        // Reads the staged export row of type ExportImport. Without such a row the import stops
        // with Integration_ExportImport_01 before any data is changed.
        await RunInProcessAsync(async () => { orgExportObject = await Db.SingleAsync<ExportImportObject>("SELECT Data FROM LMXImportExportData WHERE [Type] = 'ExportImport';"); });
        if (orgExportObject == null)
            throw MessageException(MessageEnum.Integration_ExportImport_01);

        // Added details to be shown on the Import/Export screen page
        impSettings.Key = request.InsertSettingsObject.Key;
        // The ! is needed because the compiler cannot track the lambda's assignment; the null
        // check above ensures a value. These lines copy the export's metadata for the caller.
        impSettings.ExportComment = orgExportObject!.Comment;
        impSettings.ExportDate = orgExportObject.CreateDate;
        impSettings.ExportDomain = orgExportObject.Domain;
        impSettings.ExportResourceId = orgExportObject.ResourceId;
        impSettings.ExportResourceName = orgExportObject.ResourceName;
        impSettings.ExporzentaTecVersion = orgExportObject.WorkBookVersion;
        impSettings.ExportExpiryDate = orgExportObject.ExpiryDate;
        impSettings.ExportName = orgExportObject.Name;
        // These fields describe this run: the current UTC time, the session user and the running
        // ApiVersion.
        impSettings.ImportDate = DateTime.UtcNow;
        impSettings.ImportResourceId = UserSession.UserId;
        impSettings.ImporzentaTecVersion = ApiVersion;

        // Every section below, including the final delete of the staged row, runs inside this one
        // callback. The order matters because later sections read ids that earlier ones put into
        // the map.
        await CreateTransactionAsync(async () =>
        {
            //SettingTypes
            if (request.InsertSettingsObject!.SettingTypes != null && request.InsertSettingsObject!.SettingTypes.Any())
            {
                foreach (var importTypes in request.InsertSettingsObject!.SettingTypes!)
                {
                    // Setting types are matched by imported id alone, so a local row with that id
                    // is reused whatever its title; otherwise a type is created from the imported
                    // title. Either way, the imported id maps to the local id.
                    var settingType = Db.SingleById<SettingType>(importTypes.Id!) ?? (await CreateAsync(new SettingTypeRequest { Title = importTypes.Title! }))!;
                    MissingBackwardCompatibilityReferences.Add(importTypes.Id!, settingType.Id);
                }
            }

            //TableSettings
            if (request.InsertSettingsObject!.TableNames != null && request.InsertSettingsObject!.TableNames.Any())
            {
                foreach (var importTable in request.InsertSettingsObject!.TableNames!)
                {
                    // Tables are matched by name instead, and a missing table is created with the
                    // description "<New>". The id mapping added here is what the variable sections
                    // later look up by TableSettingsId or Key.
                    var table = await Db.SingleAsync<Table>(x => x.Name == importTable.Name)
                                ?? (await CreateAsync(new TableRequest { Name = importTable.Name, Description = "<New>" }))!;
                    MissingBackwardCompatibilityReferences.Add(importTable.Id!, table.Id);
                }
            }

            //MappingDataTypes
            if (request.InsertSettingsObject!.MappingDataType != null && request.InsertSettingsObject!.MappingDataType.MappingDataTypes!.Any())
            {
                // With ClearExisting set, every existing MappingDataType row is deleted before the
                // imported mappings are applied.
                if (request.InsertSettingsObject!.MappingDataType!.ClearExisting)
                {
                    var mappings = await Db.SelectAsync<MappingDataType>();
                    if (mappings!.Any())
                        await DeleteAsync(mappings.ToArray());
                }

                // One snapshot of companies, divisions, segments and mapping setting types serves
                // the whole loop. New companies are appended to it below so later mappings with
                // the same code find them; new divisions and segments are not added to it.
                var AllSegments = await GetAllSegments(new GetAllSegmentsRequest());
                // Sorting by CompanyCode and then TypeCode processes each company's mappings
                // together, in a repeatable order.
                var AllMappingDataTypes = request.InsertSettingsObject!.MappingDataType!.MappingDataTypes!.OrderBy(x => x.CompanyCode).ThenBy(x => x.TypeCode);
                foreach (var mapping in AllMappingDataTypes!)
                {
                    // A mapping whose company code, type code and WB code already exist as a rule
                    // is skipped entirely.
                    var exist = await CheckExistenceRuleMappingDataType(mapping.CompanyCode!, mapping.TypeCode!, mapping.WBTypeCode!);
                    if (!exist)
                    {
                        // Check and add Company if it doesn't exist. Needs to be done like this as its not using Company from DataMap
                        Company? newCompany = null;
                        // A company is created only when the snapshot has a company list and no
                        // entry with this code; if Companies is null, this step is skipped.
                        if (AllSegments!.Companies != null && !AllSegments.Companies.Any(x => x.CompanyCode == mapping.CompanyCode))
                        {
                            // The code must parse as an int: "12" creates company 12 titled "12
                            // ErpX", while "A1" throws and ends the whole import.
                            if (int.TryParse(mapping.CompanyCode, out var CompanyNumber))
                            {
                                newCompany = await AddCompanyAsync(new AddCompanyRequest { CompanyCode = CompanyNumber, Title = mapping.CompanyCode + " ErpX" });
                                if (newCompany != null)
                                    AllSegments!.Companies!.Add(newCompany);
                            }
                            else
                            {
                                throw new WorkBookServerException($@"Company Code {mapping.CompanyCode!}, is not a number and cannot be added");
                            }
                        }

                        // Check and adds the SettingsType if needed
                        var settingsType = await Db.SingleAsync<SettingType>(x => x.Title == mapping.TypeCode);
                        // The setting type is found by a title equal to the mapping's TypeCode and
                        // created when missing. Its id is needed by the generic branch below.
                        settingsType = settingsType == null ? (await CreateAsync(new SettingTypeRequest() { Title = mapping.TypeCode! })) : settingsType;
                        var settingTypeId = settingsType!.Id;
                        // CustDiv and CustSeg mappings create divisions or segments instead of
                        // per-company setting type values.
                        if (mapping.TypeCode == "CustDiv")
                        {
                            // Check to see if this division already exist and saves the number of it if it does.
                            var existingDiv = AllSegments!.Divisions!.Where(x => x.Name == mapping.WBTypeCode).FirstOrDefault();
                            // Divisions are matched by name against the snapshot. Example: WB code
                            // "N" for companies 1 and 2, with no existing division, creates one
                            // division for company 1; company 2 then finds the "DIVN" key and
                            // reuses it.
                            if (existingDiv?.Id != null)
                            {
                                // Divisions are not per company, so a repeated WB code maps to
                                // the same entry and is simply overwritten.
                                MissingBackwardCompatibilityReferences["DIV" + mapping.WBTypeCode] = (int)existingDiv!.Id!;
                            }
                            // A division created for an earlier company in this import is reused.
                            else if (!MissingBackwardCompatibilityReferences.ContainsKey("DIV" + mapping.WBTypeCode))
                            {
                                var newCustomerDivision = await Post(new SettingsDivisionPutRequest() { Name = mapping.WBTypeCode });
                                MissingBackwardCompatibilityReferences["DIV" + mapping.WBTypeCode] = newCustomerDivision.Id;
                            }
                        }
                        else if (mapping.TypeCode == "CustSeg")
                        {
                            // Check to see if this segment already exist and saves the number of it if it does.
                            var existingSeg = AllSegments!.CustomerSegments!.Where(x => x.Title == mapping.WBTypeCode).FirstOrDefault();
                            // Segments are matched by title against the snapshot. Their ids are
                            // stored under the same "DIV" prefix used for divisions, through Add
                            // rather than the indexer.
                            if (existingSeg != null)
                            {
                                MissingBackwardCompatibilityReferences.Add("DIV" + mapping.WBTypeCode, (int)existingSeg!.Id!);
                            }
                            else
                            {
                                // Post applies the same rules as a manual add, so a blank WB code
                                // becomes a segment named "<New>".
                                var newCustomerSegment = await Post(new SettingsSegmentPutRequest() { Name = mapping.WBTypeCode });
                                MissingBackwardCompatibilityReferences.Add("DIV" + mapping.WBTypeCode, newCustomerSegment.Id);
                            }
                        }
                        else if (!AllSegments!.MappingSettingsType!.Any(x => x.CompanyId == AllSegments!.Companies!.First(x => x.CompanyCode == mapping.CompanyCode).CompanyId
                            && x.SettingTypeId == settingTypeId && x.Value == mapping.WBTypeCode))
                        {
                            // Other type codes add a value for this company and setting type
                            // unless the snapshot already holds that company, type and value.
                            // First finds the company by code, including one appended above, and
                            // throws if none matches.
                            await AddSettingsTypeAsync(new AddSettingsTypeRequest() { CompanyId = AllSegments!.Companies!.First(x => x.CompanyCode == mapping.CompanyCode).CompanyId, SettingTypeId = settingTypeId, Value = mapping.WBTypeCode! });
                        }

                        // Records the rule so that the existence check above skips this mapping on
                        // later imports.
                        await AddRuleMappingDataTypeAsync(new AddRuleMappingDataTypeRequest() { CompanyCode = mapping.CompanyCode!, TypeCode = mapping.TypeCode!, WBTypeCode = mapping.WBTypeCode! });
                    }
                }
            }

            //Menus
            if (request.InsertSettingsObject!.Menus != null && request.InsertSettingsObject!.Menus!.Any())
            {
                foreach (var importTypes in request.InsertSettingsObject!.Menus!)
                {
                    // Menus are matched by id and otherwise created from the nested Menu's title
                    // and type. The map key is the id as a string.
                    var mainMenu = Db.SingleById<SystemMainMenu>(importTypes.Id!) ?? (await CreateAsync(new SystemMainMenuRequest { Title = importTypes!.Menu!.Title!, MainMenuType = importTypes!.Menu!.MainMenuType! }))!;
                    MissingBackwardCompatibilityReferences.Add(importTypes.Id!.ToString(), mainMenu.Id);
                }
            }

            //SystemVariables
            if (request.InsertSettingsObject?.SystemVariables != null && request.InsertSettingsObject!.SystemVariables.Any())
            {
                // The system variables table is reached through its TableById entry. The import's
                // own variable that points at it is fetched next.
                var systemVariablesImportTableCheck = Db.SingleById<TableById>((int)TableByIdEnum.System);
                var systemVariablesTableCheck = Db.SingleById<Table>(systemVariablesImportTableCheck!.TableId);

                // GetVar must find Import_SystemVariables_TableId, or the import fails with the
                // message shown.
                var systemVariablesTableColumnImportCheck = (await GetVar("Import_SystemVariables_TableId", "table_07800001", systemVariablesImportTableCheck.TableId, 0, 0)) ?? throw new Exception("Can't find System variables in system table IMPORT");
                // Takes the first column named Variable in the system table; an empty result makes
                // the [0] index throw.
                var systemVariablesTableColumnCheck = (await Db.SelectAsync<Column>(x => x.TableId == systemVariablesTableCheck!.Id && x.Name == "Variable"))![0];

                // A single entry whose Variable equals the import variable's ColumnId as text is
                // treated as a pointer, not as data. Example: with ColumnId 57 and one entry with
                // Variable "57", the import variable is re-pointed to the local Variable column id
                // and the system table id, and no columns are added.
                if (request.InsertSettingsObject!.SystemVariables!.Count == 1 && request.InsertSettingsObject!.SystemVariables[0].Variable == systemVariablesTableColumnImportCheck!.ColumnId.ToString())
                {
                    systemVariablesTableColumnImportCheck!.ColumnId = systemVariablesTableColumnCheck!.Id;
                    systemVariablesTableColumnImportCheck.DefaultValue = systemVariablesTableCheck!.Id.ToString();
                    await EditAsync(systemVariablesTableColumnImportCheck);
                }
                else
                {
                    foreach (var sysVar in request.InsertSettingsObject!.SystemVariables!)
                    {
                        // Check and get the correct table to import into
                        var table = await GetTableFromTableByIdAsync(new GetTableFromTableByIdRequest { TableByIdId = (int)TableByIdEnum.System });
                        // The table lookup repeats for every variable. TableSettingsId is looked
                        // up as text in the map; when it is absent, existingId keeps its default
                        // and that value is written as the column default.
                        MissingBackwardCompatibilityReferences.TryGetValue($"{sysVar.TableSettingsId!}", out var existingId);
                        // Check and adds Variable if it does not exist in table

                        if (!Db.Exists<Column>(x => x.TableId == table!.TableId! && x.Name == sysVar.Variable))
                        {
                            // A new column takes its default from the mapped id and its title from
                            // VariableTitle, falling back to Label.
                            await AddColumnAsync(new Column
                            {
                                TableId = table!.TableId!,
                                DefaultValue = existingId.ToString(),
                                Name = sysVar.Variable!,
                                Size = sysVar.Size!,
                                Title = sysVar.VariableTitle ?? sysVar.Label!,
                                DataTypeEnum = sysVar.Datatype,
                                Required = sysVar.Mandatory!,
                                Readonly = sysVar.Readonly!
                            });
                        }
                        else
                        {
                            // The two named project variables skip the full comparison and have
                            // only their title synced below.
                            if (sysVar.Variable != "projects_07800003" && sysVar.Variable != "projects_07800004")
                            {
                                // If variable exists check to see if its different and should be updated.
                                var columnRow = (await Db.SelectAsync<Column>(x => x.TableId == table!.TableId && x.Name == sysVar.Variable))![0];
                                // Any difference in default, size, title, data type, required or
                                // read-only triggers an update. Before AddOrUpdateVariablesAsync,
                                // the imported object is rewritten to carry the local column id as
                                // Variable, the System table id and the mapped TableSettingsId.
                                if (columnRow.DefaultValue != $"{existingId}" || columnRow.Size != sysVar.Size || columnRow.Title != sysVar.VariableTitle ||
                                    columnRow.DataTypeEnum != sysVar.Datatype || columnRow.Required != sysVar.Mandatory || columnRow.Readonly != sysVar.Readonly)
                                {
                                    sysVar.Variable = columnRow!.Id.ToString();
                                    sysVar.TableId = (int)TableByIdEnum.System;
                                    sysVar.TableSettingsId = existingId;
                                    await AddOrUpdateVariablesAsync(new AddOrUpdateVariablesRequest { Variables = new List<ImportSystemVariable>() { sysVar } });
                                }
                            }
                            else
                            {
                                // Update Variable Title because title is not setup correctly for project variables.
                                var columnRow = (await Db.SelectAsync<Column>(x => x.TableId == table!.TableId && x.Name == sysVar.Variable))![0];
                                // Only the title is compared here, and a changed title is saved
                                // through EditAsync.
                                if (columnRow.Title != sysVar.VariableTitle)
                                {
                                    columnRow.Title = sysVar.VariableTitle;
                                    await EditAsync(columnRow);
                                }
                            }
                        }
                    }
                }
            }

            //CompanyVariables
            if (request.InsertSettingsObject?.CompanyVariables != null && request.InsertSettingsObject!.CompanyVariables!.Any())
            {
                // Mirrors the system variables section for the company table, using
                // Import_CompanyVariables_TableId and the column named CompanyVariables.
                var companyVariablesImportTableCheck = Db.SingleById<TableById>((int)TableByIdEnum.Company);
                var companyVariablesTableCheck = Db.SingleById<Table>(companyVariablesImportTableCheck!.TableId);

                var companyVariablesTableColumnImportCheck = (await GetVar("Import_CompanyVariables_TableId", "table_078000002", companyVariablesImportTableCheck.TableId, 0, 0)) ?? throw new Exception("Can't find company variables in company table IMPORT");
                var companyVariablesTableColumnCheck = (await Db.SelectAsync<Column>(x => x.TableId == companyVariablesTableCheck!.Id && x.Name == "CompanyVariables"))![0];

                // The same single-entry pointer case applies: the import variable is re-pointed to
                // the local CompanyVariables column and the company table id.
                if (request.InsertSettingsObject!.CompanyVariables!.Count == 1 && request.InsertSettingsObject!.CompanyVariables![0].Variable == companyVariablesTableColumnImportCheck!.ColumnId.ToString())
                {
                    companyVariablesTableColumnImportCheck!.ColumnId = companyVariablesTableColumnCheck!.Id;
                    companyVariablesTableColumnImportCheck.DefaultValue = companyVariablesTableCheck!.Id.ToString();
                    await EditAsync(companyVariablesTableColumnImportCheck);
                }
                else
                {
                    // Each company entry holds its own Variables list; a null list throws, and
                    // each nested variable is processed on its own.
                    foreach (var compVar in request.InsertSettingsObject!.CompanyVariables!)
                    {
                        foreach (var compVarVar in compVar.Variables!)
                        {
                            // Check and get the correct table to import into

                            var table = await GetTableFromTableByIdAsync(new GetTableFromTableByIdRequest { TableByIdId = (int)TableByIdEnum.Company });
                            // Here the map is read with the variable's Key, not TableSettingsId;
                            // an absent key leaves existingId at its default.
                            MissingBackwardCompatibilityReferences.TryGetValue($"{compVarVar.Key!}", out var existingId);
                            // Check and adds Variable if it does not exist in table
                            if (!Db.Exists<Column>(x => x.TableId == table!.TableId! && x.Name == compVarVar.Variable))
                            {
                                // A variable without a name is added as a column named
                                // NonEditable.
                                await AddColumnAsync(new Column
                                {
                                    TableId = table!.TableId!,
                                    DefaultValue = existingId.ToString(),
                                    Name = compVarVar.Variable ?? "NonEditable",
                                    Size = compVarVar.Size!,
                                    Title = compVarVar.VariableTitle ?? compVarVar.Label!,
                                    DataTypeEnum = compVarVar.Datatype,
                                    Required = compVarVar.Mandatory!,
                                    Readonly = compVarVar.Readonly!
                                });
                            }
                            else
                            {
                                // The email variable skips the full comparison and has only its
                                // title synced.
                                if (compVarVar.Variable != "email")
                                {
                                    // If variable exists check to see if its different and should be updated.
                                    var columnRow = (await Db.SelectAsync<Column>(x => x.TableId == table!.TableId && x.Name == compVarVar.Variable))![0];
                                    // This is the same six-field comparison as for system
                                    // variables. On any difference, the object is rewritten to the
                                    // local column id and the Company table id before the update.
                                    if (!(columnRow.DefaultValue == $"{existingId}") || !(columnRow.Size == compVarVar.Size) || !(columnRow.Title == compVarVar.VariableTitle) ||
                                        !(columnRow.DataTypeEnum == compVarVar.Datatype ) || !(columnRow.Required == compVarVar.Mandatory ) || !(columnRow.Readonly == compVarVar.Readonly))
                                    {
                                        compVarVar.Variable = columnRow!.Id.ToString();
                                        compVarVar.TableId = (int)TableByIdEnum.Company;
                                        compVarVar.TableSettingsId = existingId;
                                        await AddOrUpdateVariablesAsync(new AddOrUpdateVariablesRequest { Variables = new List<ImportSystemVariable>() { compVarVar } });
                                    }
                                }
                                else
                                {
                                    // Update Variable Title because title is not setup correctly for email variable.
                                    var columnRow = (await Db.SelectAsync<Column>(x => x.TableId == table!.TableId && x.Name == compVarVar.Variable))![0];
                                    if (!(columnRow.Title == compVarVar.VariableTitle))
                                    {
                                        columnRow.Title = compVarVar.VariableTitle;
                                        await EditAsync(columnRow);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // As the callback's last step, the staged export row is removed only after every
            // section has run without throwing.
            await Db.DeleteAsync<ExportImportObject>(x => x.Type == ExportImportTypeOption.ExportImport);
        });

        // The metadata object was filled before the transaction, so nothing in it reflects what
        // the sections changed.
        return impSettings;
    }
}
