/*
 * Serves costing-code requests: one handler validates a set of requested costing codes, and four
 * return change-log histories for a costing code, its linked accounts, a client or a company. The
 * validation handler passes the request through the shared _costingCodeLogic field in a fixed
 * order: fetch the codes, build their supporting data, run the setup check, then turn each failure
 * into a CostingCodeValidation. Each change-log handler opens a named connection from
 * DbConnectionFactory for the current RequestContext and runs its queries inside the Using
 * callback. Most of them read with Client.TableChangeLogRequestConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.Data.Legacy.Enumerations; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.StaticMethods; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
// using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodeIntegrations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Utility;
// using WorkBook.Utility.ExtensionMethods; (namespace held by no part)
using TableChangeLog = WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO.TableChangeLog;

namespace WorkBook.Settings.Module.Services.CostingCodes;

public partial class CostingCodeService : WorkBookService
{
    /// <summary>
    /// The steps run in order because each feeds the next: the fetched codes drive the data build,
    /// and both feed the setup check.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<CostingCodeValidation>> Get(CostingCodesValidationRequest request)
    {
        // Fetch cost codes
        var costingCodeIds = request.CostingCodes.Select(x => x.Id).Distinct().ToList();

        // Ids and codes are de-duplicated as separate lists, so the pairing between an id and its
        // code is lost. For example, entries {1,"A"}, {1,"A"} and {2,"A"} give ids [1,2] and codes
        // ["A"].
        var costingCodeCodes = request.CostingCodes.Select(x => x.Code).Distinct().ToList();
        // Both lists are handed to the logic layer, which decides how ids and codes combine to
        // pick the cached codes.
        var costingCodes     = await _costingCodeLogic.FetchCachedAndFiltered(costingCodeIds, costingCodeCodes);

        // Build data
        var data = await _costingCodeLogic.BuildDataForCostingCodeValidation(costingCodes, Client.TableChangeLogRequestConfiguration);

        // Validate chosen cost codes (remember that at least one cost code is allways supplied - mandatory as always)
        List<ICostingCodeValidationError> errors = new List<ICostingCodeValidationError>();
        // The check requires each code to be active and to have billable access, and it is given
        // the data built above instead of loading its own.
        var                               setupCheckErrors =
            await _costingCodeLogic.CostingCodesSetupCheck(costingCodes, requireActive: true, checkBillableAccess: true, data, throwIfNoError: false);

        // The error list holds only the setup-check failures, so when the check finds nothing the
        // handler returns an empty list. Every error must be a CostingCodeSetupFailure, because
        // the conversion below uses a direct cast, which throws InvalidCastException for any other
        // implementation.
        errors.AddRange(setupCheckErrors);

        // Convert errors to return type
        var validationResults = errors.Select(x => (CostingCodeSetupFailure)x)
                                      .Select(x =>
                                                  new CostingCodeValidation
                                                  {
                                                      Type        = (int)x.Type,
                                                      CodeId      = x.CostingCodeId,
                                                      ReferenceId = x.ParentCostingCodeId ?? x.CostingCodeId
                                                  })
                                      .ToList();

        // ReferenceId is the parent code's id when the failure has one, and the failing code's own
        // id otherwise. For example, child 12 under parent 5 reports ReferenceId 5, while a
        // top-level code 7 reports 7.
        return validationResults;
    }

    /// <summary>
    /// Returns change logs for the accounts linked to the costing code request.Id, not for the
    /// costing code row itself.
    /// </summary>
    [RequiredRole("2")]
    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogInternalRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             List<TableChangeLog> changeLogsTypes = new();
                                             // Account-Code
                                             {
                                                 // The subquery is built but not run here, and it
                                                 // becomes part of the account query's SQL. Distinct
                                                 // keeps each linked account once.
                                                 var subquery = db.From<CostingCodeAccount>()
                                                                  .Select(x => x.AccountId)
                                                                  .Where(x => x.CostingCodeId == request.Id)
                                                                  .Distinct();

                                                 // The change-log config is keyed on the "AccountId"
                                                 // column and limited to Account rows whose Id
                                                 // appears in the subquery.
                                                 changeLogsTypes.AddRange(await RequestHelperNew.ChangeLogConfigForList<CostingCodeService, Account>("AccountId")
                                                                                                .WhereIn(x => x.Id, subquery)
                                                                                                .TableChangeLogs(db, Client.TableChangeLogRequestConfiguration));
                                             }

                                             // Only the account block adds entries, so an unlinked
                                             // costing code gives an empty list.
                                             return changeLogsTypes;
                                         }
                                        );
    }

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogCodeRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             // The rows are read for one costing code, starting at
                                             // request.FromDate.
                                             List<TableChangeLog> changeLogsRecords = await db.CostingCodeChangeLogs(request.Id, request.FromDate)
                                                                                              .ToList(db, Client.TableChangeLogRequestConfiguration);

                                             // The rows are sorted by LogDate ascending, so the
                                             // oldest change comes first.
                                             return changeLogsRecords.OrderBy(x => x.LogDate).ToList();
                                         }
                                        );
    }

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogClientRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             // returnLogs holds the relabelled entries that are
                                             // returned, while changeLogsReady holds one entry per
                                             // RecordId before relabelling.
                                             List<TableChangeLog> returnLogs      = new();
                                             List<TableChangeLog> changeLogsReady = new();

                                             {
                                                 // The subquery gives the ids of costing codes that
                                                 // grant access to this client, and it is reused
                                                 // inside several predicates below.
                                                 var subQuery = db.From<CostingCodeClientAccess>()
                                                                  .Select<CostingCodeClientAccess>(x => x.CostingCodeId)
                                                                  .Where(x => x.ClientId == request.Id)
                                                                  .Distinct();

                                                 {
                                                     // The table names are resolved through the utility,
                                                     // so the string comparisons below match the names
                                                     // stored in the log table.
                                                     string name1     = TableChangeLogUtility.GetTableName<CostingCode>();
                                                     string name2     = TableChangeLogUtility.GetTableName<CostingCodeClientAccess>();
                                                     // ScalarAsync reads a single access-row Id for the
                                                     // client and turns it into the string form RecordId
                                                     // uses. When no row exists, the value becomes
                                                     // string.Empty.
                                                     string includeId = (await db.ScalarAsync<CostingCodeClientAccess, int?>(x => x.Id, x => x.ClientId == request.Id))?.ToString() ?? string.Empty;

                                                     // The Where predicate and each Or predicate join
                                                     // into one OR condition in a single query. The
                                                     // subqueries are embedded in the SQL, so the rows
                                                     // come back in one round trip. The branches can
                                                     // overlap; for example, a client-access insert can
                                                     // match both the first and third branches, and the
                                                     // grouping below collapses such duplicates.
                                                     var tableChangeLogs =
                                                         await db.From<TblChangeLog>()
                                                                 .Where(x =>
                                                                            x.TableName == name2
                                                                         && x.ColumnName == "ClientID"
                                                                         && x.Action == TableChangeLogAction.Added
                                                                         && (x.NewValue == request.Id.ToString() || x.OldValue == request.Id.ToString())
                                                                        ) // All CostingCode's added for this client.
                                                                 .Or(x =>
                                                                         x.TableName == name1
                                                                      && x.PrimaryKeyId.Value.In(subQuery)
                                                                      && x.ColumnName == "Deleted"
                                                                      && (x.NewValue == "0" || x.OldValue == "0")
                                                                    ) // All CostingCode's deleted for this client.
                                                                 .Or(x =>
                                                                         x.TableName == name2
                                                                      && x.ColumnName == "ClientID"
                                                                      && (x.NewValue == request.Id.ToString() || x.OldValue == request.Id.ToString())
                                                                      && x.RecordId == includeId
                                                                    ) // Label: Added Client x - On Exisiting CostingCode (ClientAccess) event.
                                                                 .Or(x =>
                                                                         x.TableName == name2
                                                                      && x.PrimaryKeyId != request.Id
                                                                      && x.ColumnName == "ClientID"
                                                                      && x.PrimaryKeyId.Value.In(subQuery)
                                                                      && x.NewValue != request.Id.ToString()
                                                                      && x.OldValue != request.Id.ToString()
                                                                    ) // ClientAccess added to other cost codes for events for Client.
                                                                 .Or(x =>
                                                                         x.TableName == name2
                                                                      && x.ColumnName == "CostingCodeID"
                                                                      && x.PrimaryKeyId.Value.In(db.From<CostingCodeClientAccess>().Where(x => x.ClientId == request.Id).Select(x => x.Id))
                                                                      && x.NewValue != request.Id.ToString()
                                                                      && x.OldValue != request.Id.ToString()
                                                                    ) // ClientAccess added to for this client for changes for other costing codes non Labels.
                                                                 .ToListAsync();

                                                     // Rows are grouped by RecordId, so several log rows
                                                     // written for the same record count as one event.
                                                     var groupedChangeLogs = tableChangeLogs.GroupBy(x => x.RecordId);

                                                     foreach (var grp in groupedChangeLogs)
                                                     {
                                                         // Only the first row of each group is kept and
                                                         // converted. With no ORDER BY in the query, which
                                                         // row is first depends on the order the database
                                                         // returns.
                                                         changeLogsReady.Add(grp.First().ConvertToDTO<TableChangeLog>());
                                                     }
                                                 }
                                             }

                                             foreach (var cl in changeLogsReady)
                                             {
                                                 // The label depends on the literal "CostingCode", so
                                                 // this only works while the stored name of the
                                                 // costing-code table is exactly that. Any other
                                                 // table, including the client-access table, gets the
                                                 // client-side label.
                                                 cl.ColumnName = cl.TableName == "CostingCode"
                                                                     ? "Costing Code - Client Allowed"
                                                                     : "Client - Costing Code Allowed";

                                                 // A delete on the costing-code table is returned
                                                 // unchanged and skips the clearing below. Other
                                                 // actions besides Added go straight to the clearing.
                                                 switch (cl.Action)
                                                 {
                                                     case TableChangeLogAction.Deleted
                                                              when cl.TableName == "CostingCode":
                                                         returnLogs.Add(cl);
                                                         continue;

                                                     // An added row moves one value into Data: NewValue
                                                     // for the costing-code table, OldValue for the
                                                     // access table.
                                                     case TableChangeLogAction.Added:
                                                     {
                                                         // Add entire table write
                                                         string data;
                                                         data    = cl.TableName == "CostingCode" ? cl.NewValue : cl.OldValue;
                                                         cl.Data = data;

                                                         break;
                                                     }
                                                 }

                                                 // The raw values are cleared, so the caller reads
                                                 // only Data and the relabelled column.
                                                 cl.NewValue = null;
                                                 cl.OldValue = null;

                                                 returnLogs.Add(cl);
                                             }

                                             // The entries pass through TableChangeLogsConvert
                                             // with the "Enabled" and "CostingCodeID" names before
                                             // they are returned.
                                             var actual = TableChangeLogsConvert(returnLogs, "Enabled", "CostingCodeID");

                                             return actual;
                                         }
                                        );
    }

    /// <summary>
    /// Returns change logs for every costing code that the company request.Id has access to.
    /// </summary>
    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogCompanyRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             // The subquery is not distinct, but as the right side
                                             // of an IN it gives the same match set either way.
                                             var ids = db.From<CostingCodeCompanyAccess>().Select(x => x.CostingCodeId).Where(x => x.CompanyId == request.Id);

                                             // Logs are matched where the changed row's primary
                                             // key is one of those costing code ids, with no date
                                             // filter and no sorting.
                                             var changeLogs = await db.CostingCodeChangeLogs()
                                                                      .Where(x => x.PrimaryKeyId.In(ids))
                                                                      .ToList(db, Client.TableChangeLogRequestConfiguration);

                                             // Entries for the "Deleted" column are dropped from
                                             // any table whose name contains "Access", such as a
                                             // client-access or company-access table. Deleted
                                             // entries on other tables are kept.
                                             changeLogs.RemoveAll(x => x.ColumnName == "Deleted" && x.TableName.Contains("Access"));
                                             return changeLogs;
                                         }
                                        );
    }
}
