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
    /// Role "2" is required to grant access. Every costing code in the request is paired with every
    /// client in it.
    /// </summary>
    [RequiredRole("2")]
    public async Task<IList<CostingCodeClientAccess>> Put(CostingCodesClientsAccessInsertRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // An empty list of either ids is reported as ArgumentNullException, not as an empty
        // result, so nothing is written.
        if (!request.ClientIds.Any())
        {
            throw new ArgumentNullException(nameof(request.ClientIds));
        }

        if (!request.CostingCodeIds.Any())
        {
            throw new ArgumentNullException(nameof(request.CostingCodeIds));
        }

        // Generate requests
        Dictionary<WBMultiIds, CostingCodeClientAccess> dict = request.CostingCodeIds
                                                                    .SelectMany(costingCodeId =>
                                                                                    request.ClientIds.Select(clientId =>
                                                                                                                 new CostingCodeClientAccess
                                                                                                                 {
                                                                                                                     CostingCodeId = costingCodeId,
                                                                                                                     ClientId      = clientId
                                                                                                                 }
                                                                                                            )
                                                                               )
                                                                    .ToDictionary(x => new KeyValuePair<WBMultiIds, CostingCodeClientAccess>(new WBMultiIds
                                                                                  {
                                                                                      Id1 = x.CostingCodeId,
                                                                                      Id2 = x.ClientId
                                                                                  },
                                                                                  x)
                                                                                 );

        // Execute Add
        return await CreateTransactionAsync(async () =>
                                        {
                                            // The dictionary is keyed by the (CostingCodeId,
                                            // ClientId) pair, so each pair is added or updated
                                            // once. Two codes and three clients give six keys. A
                                            // repeated id in either list gives a repeated key, and
                                            // ToDictionary throws before the transaction starts.
                                            IReadOnlyList<CostingCodeClientAccess> addedCCAccesses = await Client.RAddOrUpdateConsecutivelyAsync(dict, transaction: trans);

                                            // The result has one entry per requested pair, in
                                            // dictionary order. A stored row returned by the
                                            // add/update is preferred. If none matches the pair,
                                            // the unsaved request object is returned instead.
                                            List<CostingCodeClientAccess> ccAccesses = new List<CostingCodeClientAccess>();
                                            foreach (var data in dict)
                                            {
                                                // The match is on both ids because the returned list
                                                // may be in a different order from the dictionary,
                                                // or shorter.
                                                var eh = addedCCAccesses.FirstOrDefault(x => x.ClientId == data.Value.ClientId && x.CostingCodeId == data.Value.CostingCodeId);

                                                if (eh is null)
                                                {
                                                    ccAccesses.Add(data.Value);
                                                }
                                                else
                                                {
                                                    ccAccesses.Add(eh);
                                                }
                                            }

                                            return ccAccesses;
                                        }
                                       );
    }

    /// <summary>
    /// Codes are looked up by both id and code. Repeats in the request are removed first, so each
    /// is fetched only once.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<CostingCodeValidation>> Get(CostingCodesValidationRequest request)
    {
        // Fetch cost codes
        var costingCodeIds = request.CostingCodes.Select(x => x.Id).Distinct().ToList();

        var costingCodeCodes = request.CostingCodes.Select(x => x.Code).Distinct().ToList();
        var costingCodes     = await _costingCodeLogic.FetchCachedAndFiltered(costingCodeIds, costingCodeCodes);

        // Build data
        var data = await _costingCodeLogic.BuildDataForCostingCodeValidation(costingCodes, Client.TableChangeLogRequestConfiguration);

        // Validate chosen cost codes (remember that at least one cost code is allways supplied - mandatory as always)
        List<ICostingCodeValidationError> errors = new List<ICostingCodeValidationError>();
        // requireActive and checkBillableAccess make inactive codes and codes without billable
        // access count as errors. throwIfNoError is false, so an empty list means every chosen
        // code passed.
        var                               setupCheckErrors =
            await _costingCodeLogic.CostingCodesSetupCheck(costingCodes, requireActive: true, checkBillableAccess: true, data, throwIfNoError: false);

        // Only setup-check errors are collected here. The list exists so that other error sources
        // can be appended before conversion.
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

        // Every error is cast to CostingCodeSetupFailure, so the setup check must only return that
        // type. ReferenceId points at the parent code when there is one, otherwise at the failing
        // code itself.
        return validationResults;
    }

    /// <summary>
    /// This log covers only the Account table. It is limited to accounts linked to the requested
    /// costing code through CostingCodeAccount, and each account id is counted once.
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
                                                 var subquery = db.From<CostingCodeAccount>()
                                                                  .Select(x => x.AccountId)
                                                                  .Where(x => x.CostingCodeId == request.Id)
                                                                  .Distinct();

                                                 changeLogsTypes.AddRange(await RequestHelperNew.ChangeLogConfigForList<CostingCodeService, Account>("AccountId")
                                                                                                .WhereIn(x => x.Id, subquery)
                                                                                                .TableChangeLogs(db, Client.TableChangeLogRequestConfiguration));
                                             }

                                             return changeLogsTypes;
                                         }
                                        );
    }

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogCodeRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             List<TableChangeLog> changeLogsRecords = await db.CostingCodeChangeLogs(request.Id, request.FromDate)
                                                                                              .ToList(db, Client.TableChangeLogRequestConfiguration);

                                             // Entries come back oldest first.
                                             return changeLogsRecords.OrderBy(x => x.LogDate).ToList();
                                         }
                                        );
    }

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogClientRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             List<TableChangeLog> returnLogs      = new();
                                             List<TableChangeLog> changeLogsReady = new();

                                             {
                                                 // This subquery yields the costing codes this client
                                                 // has access to. It is reused by several branches of
                                                 // the change-log filter.
                                                 var subQuery = db.From<CostingCodeClientAccess>()
                                                                  .Select<CostingCodeClientAccess>(x => x.CostingCodeId)
                                                                  .Where(x => x.ClientId == request.Id)
                                                                  .Distinct();

                                                 {
                                                     string name1     = TableChangeLogUtility.GetTableName<CostingCode>();
                                                     string name2     = TableChangeLogUtility.GetTableName<CostingCodeClientAccess>();
                                                     // This is the id of one access row for this client,
                                                     // converted to text so it can be compared with
                                                     // RecordId.
                                                     string includeId = db.From<CostingCodeClientAccess>().Where(x => x.ClientId == request.Id).Select(x => x.Id).First().ToString();

                                                     // The five branches are ORed together. A log row is
                                                     // kept if it matches any of them.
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

                                                     // Several log rows can share one RecordId. Only the
                                                     // first row of each record is kept, so one record
                                                     // gives one entry. The row kept depends on the order
                                                     // the query returns them in.
                                                     var groupedChangeLogs = tableChangeLogs.GroupBy(x => x.RecordId);

                                                     foreach (var grp in groupedChangeLogs)
                                                     {
                                                         changeLogsReady.Add(grp.First().ConvertToDTO<TableChangeLog>());
                                                     }
                                                 }
                                             }

                                             // ColumnName is replaced with a readable label. The
                                             // label depends only on whether the row came from the
                                             // CostingCode table or the access table.
                                             foreach (var cl in changeLogsReady)
                                             {
                                                 cl.ColumnName = cl.TableName == "CostingCode"
                                                                     ? "Costing Code - Client Allowed"
                                                                     : "Client - Costing Code Allowed";

                                                 switch (cl.Action)
                                                 {
                                                     // Deletions of a costing code are added here as they
                                                     // are, still carrying their old and new values.
                                                     // Because of the continue, the clearing below never
                                                     // applies to them.
                                                     case TableChangeLogAction.Deleted
                                                              when cl.TableName == "CostingCode":
                                                         returnLogs.Add(cl);
                                                         continue;

                                                     case TableChangeLogAction.Added:
                                                     {
                                                         // Add entire table write
                                                         string data;
                                                         // For an added row, the whole written record is
                                                         // moved into Data. It is taken from NewValue for
                                                         // CostingCode rows and from OldValue for access
                                                         // rows.
                                                         data    = cl.TableName == "CostingCode" ? cl.NewValue : cl.OldValue;
                                                         cl.Data = data;

                                                         break;
                                                     }
                                                 }

                                                 // The values are cleared so the later merge only
                                                 // reports the "Enabled" and "CostingCodeID" columns.
                                                 // Every other entry reaching this point loses them.
                                                 cl.NewValue = null;
                                                 cl.OldValue = null;

                                                 returnLogs.Add(cl);
                                             }

                                             // Entries are merged by primary key and action. The
                                             // "Enabled" column supplies the values, and
                                             // "CostingCodeID" supplies the key.
                                             var actual = TableChangeLogsConvert(returnLogs, "Enabled", "CostingCodeID");

                                             return actual;
                                         }
                                        );
    }

    /// <summary>
    /// This folds several column-level rows into one entry for each (PrimaryKeyId, Action) pair.
    /// Date, action, log type and resource are taken from the first row of the group. Values come
    /// from the column1 row, and the key comes from the column2 row. For example, rows for
    /// "Enabled" (0→1) and "CostingCodeID" (new 42) with the same key and action become one entry
    /// with values 0→1 and PrimaryKeyId 42. Columns other than these two add nothing.
    /// </summary>
    private static List<TableChangeLog> TableChangeLogsConvert(List<TableChangeLog> data, string column1, string column2)
    {
        List<TableChangeLog> converted = new List<TableChangeLog>();

        foreach (var grp in data.GroupBy(x => new { x.PrimaryKeyId, x.Action }))
        {
            var grpFirst = grp.First();

            TableChangeLog newEntry = new TableChangeLog();
            newEntry.LogDate   = grpFirst.LogDate;
            newEntry.Action    = grpFirst.Action;
            newEntry.LogType   = grpFirst.LogType;
            newEntry.RessourceId = grpFirst.RessourceId;

            foreach (var entry in grp)
            {
                if (entry.ColumnName == column1)
                {
                    // If the group holds several column1 rows, the last one wins.
                    newEntry.NewValue = entry.NewValue;
                    newEntry.OldValue = entry.OldValue;
                }

                if (entry.ColumnName == column2)
                {
                    // The new value is parsed if present, otherwise the old one. The key becomes
                    // the referenced costing code id instead of the log row's own key.
                    newEntry.PrimaryKeyId = int.Parse(entry.NewValue ?? entry.OldValue);
                }
            }

            converted.Add(newEntry);
        }

        // The result is sorted by date because grouping does not keep the order of time.
        return converted.OrderBy(x => x.LogDate).ToList();
    }

    public Task<List<TableChangeLog>> Get(CostingCodeChangeLogCompanyRequest request)
    {
        return DbConnectionFactory.NamedConnection(RequestContext)
                                  .Using(async db =>
                                         {
                                             // This is a subquery, not a list. It is run inside
                                             // the change-log query and matches every costing code
                                             // the company has access to.
                                             var ids = db.From<CostingCodeCompanyAccess>().Select(x => x.CostingCodeId).Where(x => x.CompanyId == request.Id);

                                             var changeLogs = await db.CostingCodeChangeLogs()
                                                                      .Where(x => x.PrimaryKeyId.In(ids))
                                                                      .ToList(db, Client.TableChangeLogRequestConfiguration);

                                             // Soft-delete rows on access tables are dropped. Rows
                                             // named "Deleted" on other tables, and any row from a
                                             // table whose name lacks "Access", are kept.
                                             changeLogs.RemoveAll(x => x.ColumnName == "Deleted" && x.TableName.Contains("Access"));
                                             return changeLogs;
                                         }
                                        );
    }
}
